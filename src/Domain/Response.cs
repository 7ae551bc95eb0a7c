/*
 * Records how a request was answered: its type, a comment, a selected department and a call
 * request.
 */
using Bradatra.Reception.Offline.Infrastructure;

namespace Bradatra.Reception.Offline.Domain
{
	class Response
	{
		public ResponseType Type { get; set; }
		public string Comment { get; set; }
		public Department SelectedDepartment { get; set; }
		public CallRequest CallRequest { get; set; }
    }
}
