/*
 * Builds the letter for a citizen received over a call: the header, a sentence naming the
 * department that took the call, the call mode and the user's department, the competent
 * department, a notice of the extra reception that will follow, and a signature.
 */
using Bradatra.Reception.Offline.Domain;

using MigraDoc.DocumentObjectModel;

namespace Bradatra.Reception.Offline.Reports
{
    class CallReceptionAdditionalReceptionReport : ResponseReport
    {
        protected override void RenderContent(ClientRequest req, Section s, ReportType reportType)
        {
            RenderHeader(s, req, reportType);
            var callRequest = req.Response.CallRequest;
            var p = s.AddParagraph("В ходе проведения общероссийского дня приёма граждан ", "Content");
            RenderDate(DDay, p);
            p.AddText(
                string.Format(
                    " в целях обеспечения Вашего конституционного права на личное обращение в государственные органы и органы местного самоуправления Вы приняты в {0} в режиме {1} из {2}.",
                    callRequest.Department.Name,
                    ModeNames[callRequest.Mode],
                    req.User.Department
                    ));

            // SelectedDepartment is concatenated directly, so its text comes from Department's
            // string conversion rather than from Name.
            s.AddParagraph("Решение поставленного(ых) в Вашем устном обращении вопроса(ов) входит в компетенцию " + req.Response.SelectedDepartment + ".", "Content");
            p = s.AddParagraph(string.Format("По результатам приёма в режиме {0} из {1} Вам будет обеспечен дополнительный приём в режиме ", ModeNames[callRequest.Mode], req.User.Department), "Content");
            p.AddFormattedText("(видео-конференц-связи, видеосвязи, аудиосвязи, иных видов связи)", TextFormat.Italic);
            p.AddText(" уполномоченным лицом " + req.Response.SelectedDepartment + ", в компетенцию которого(ых) входит решение поставленного(ых) в Вашем устном обращении вопроса(ов).");

            // The signature belongs to the user returned by callRequest.GetUser(), not to
            // req.User, so the letter is signed by the side that ran the call.
            RenderSignature(s, callRequest.GetUser());
        }
    }
}
