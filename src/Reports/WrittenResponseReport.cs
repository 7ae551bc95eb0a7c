/*
 * Builds the letter for a citizen whose spoken request was answered during the reception itself:
 * the header, the date and the user's department, then the answer text from req.Response.Comment,
 * and the user's signature.
 */
using Bradatra.Reception.Offline.Domain;

using MigraDoc.DocumentObjectModel;

namespace Bradatra.Reception.Offline.Reports
{
    class WrittenResponseReport : ResponseReport
    {
        protected override void RenderContent(ClientRequest req, Section s, ReportType reportType)
        {
            RenderHeader(s, req, reportType);
            var p = s.AddParagraph("В ходе проведения общероссийского дня приёма граждан ", "Content");
            RenderDate(DDay, p);
            p.AddText(
                " в целях обеспечения Вашего конституционного права на личное обращение в государственные органы и органы местного самоуправления, Ваше устное обращение рассмотрено в ходе личного приёма в "
                );
            p.AddFormattedText(req.User.Department.Name, TextFormat.Italic);
            p.AddText(".");

            // Comment is inserted as typed with a period added after it; a null Comment
            // concatenates as an empty string and leaves only the period.
            s.AddParagraph("По существу поставленного(ых) в Вашем устном обращении вопроса(ов) сообщаем " + req.Response.Comment + ".", "Content");
            RenderSignature(s, req.User);
        }
    }
}
