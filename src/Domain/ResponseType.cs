/*
 * Decision recorded for a request; each value picks which fields the form enables and which reply
 * letter is printed, and VerbalResponse prints none.
 */
using System.ComponentModel;

namespace Bradatra.Reception.Offline.Domain
{
	public enum ResponseType
	{
		[Description("Дан устный ответ по существу")]
		VerbalResponse,

		[Description("Дан устный ответ с направлением письменного ответа")]
		WrittenResponse,

		/// <summary>
		/// Offered only in call mode; requires a selected department.
		/// </summary>
		[Description("Будет обеспечен дополнительный приём уполномоченным лицом")]
		AdditionalReceptionRequired,

		[Description("Обеспечен приём уполномоченным лицом в режиме связи")]
		AuthorizedPersonReception,

		[Description("Приём уполномоченным лицом будет обеспечен в течение 7 рабочих дней")]
		ScheduledPersonReception,

		[Description("Разъяснено право обращения в орган, в компетенцию которого входит решение вопроса")]
		AdditionalReceptionRefused
	}
}
