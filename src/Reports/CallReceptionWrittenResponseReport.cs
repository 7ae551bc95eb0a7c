/*
 * Fills a written reply for a request answered through a call reception. It writes the addressee
 * header, then a paragraph naming the reception day, the call request's department, the connection
 * mode and the requester's department. The answer text comes from the response comment, and the
 * signature belongs to the call request's user.
 */
using System;
using MigraDoc.DocumentObjectModel;
using MigraDoc.RtfRendering;
using Bradatra.Reception.Offline.Domain;

namespace Bradatra.Reception.Offline.Reports
{
	class CallReceptionWrittenResponseReport: ResponseReport
	{
		protected override void RenderContent(ClientRequest r, Section s, ReportType reportType)
		{
			RenderHeader(s, r, reportType);
			var cr = r.Response.CallRequest;
			var p = s.AddParagraph("В ходе проведения общероссийского дня приёма граждан ", "Content");
			RenderDate(DDay, p);
			p.AddText(String.Format(" в целях обеспечения Вашего конституционного права на личное обращение в государственные органы и органы местного самоуправления Ваше устное обращение рассмотрено в {0} в ходе приёма в режиме {1} из {2}.",
			                        cr.Department.Name,
			                        ModeNames[cr.Mode],
			                        r.User.Department));
			s.AddParagraph("По существу поставленного(ых) в Вашем устном обращении вопроса(ов) сообщаем " + r.Response.Comment + ".", "Content");
			RenderSignature(s, cr.GetUser());
		}
	}
}
