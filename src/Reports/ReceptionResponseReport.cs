/*
 * Builds the letter for a citizen seen in person and then passed on to a call reception: the
 * header, the reception date and the user's department, the department on req.Response.CallRequest
 * as the competent body, and the mode in which that department received them, signed by req.User.
 */
using Bradatra.Reception.Offline.Domain;

using MigraDoc.DocumentObjectModel;

namespace Bradatra.Reception.Offline.Reports
{
    class ReceptionResponseReport : ResponseReport
    {
        protected override void RenderContent(ClientRequest req, Section s, ReportType reportType)
        {
            RenderHeader(s, req, reportType);
            var p = s.AddParagraph("В ходе проведения общероссийского дня приёма граждан ", "Content");
            RenderDate(DDay, p);
            p.AddText(" в целях обеспечения Вашего конституционного права на личное обращение в государственные органы и органы местного самоуправления, Вы приняты на личном приёме в ");
            p.AddFormattedText(req.User.Department.Name, TextFormat.Italic);
            p.AddText(".");

            var p2 = s.AddParagraph("Решение поставленного(ых) в Вашем устном обращении вопроса(ов) входит в компетенцию ", "Content");
            // Here the competent body comes from Response.CallRequest rather than
            // SelectedDepartment, so CallRequest must be set or this line throws
            // NullReferenceException.
            p2.AddFormattedText(req.Response.CallRequest.Department.Name, TextFormat.Italic);
            p2.AddText(".");

            var p3 = s.AddParagraph("По результатам личного приёма обеспечен Ваш приём в режиме ", "Content");
            // The mode text is taken from ModeNames keyed by the call request's Mode and set in
            // italics.
            p3.AddFormattedText(ModeNames[req.Response.CallRequest.Mode], TextFormat.Italic);
            p3.AddText(" уполномоченным лицом ");
            p3.AddFormattedText(req.Response.CallRequest.Department.Name, TextFormat.Italic);
            p3.AddText(", в компетенцию которого входит решение поставленного(ых) в Вашем устном обращении вопроса(ов).");
            RenderSignature(s, req.User);
        }
    }
}
