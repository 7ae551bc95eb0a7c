/*
 * Kind of link stored in a call request's Mode field.
 */
using System.ComponentModel;

namespace Bradatra.Reception.Offline.Domain
{
	public enum ConnectionMode
	{
		[Description("Аудиосвязь")]
		Audio,

		[Description("Иные виды связи")]
		Other
	}
}
