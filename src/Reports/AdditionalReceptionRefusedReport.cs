/*
 * Builds the letter for a citizen seen in person whose questions belong to another body: the
 * header, a sentence with the reception date and the receiving department, a sentence naming
 * req.Response.SelectedDepartment and the ways the citizen may apply there, then the receiving
 * user's signature.
 */
using MigraDoc.DocumentObjectModel;

using Bradatra.Reception.Offline.Domain;

namespace Bradatra.Reception.Offline.Reports
{
    class AdditionalReceptionRefusedReport : ResponseReport
    {
        protected override void RenderContent(ClientRequest req, Section s, ReportType reportType)
        {
            RenderHeader(s, req, reportType);
            var p = s.AddParagraph("В ходе проведения общероссийского дня приёма граждан ", "Content");
            // RenderDate appends DDay to the same paragraph, so the date sits inside the opening
            // sentence rather than on its own line.
            RenderDate(DDay, p);
            p.AddText(" в целях обеспечения Вашего конституционного права на личное обращение в государственные органы и органы местного самоуправления Вы приняты на личном приёме в ");
            p.AddFormattedText(req.User.Department.Name, TextFormat.Italic);
            p.AddText(".");

            p = s.AddParagraph("Информируем Вас, что решение поставленного(ых) в Вашем устном обращении вопроса(ов) входит в компетенцию ", "Content");
            p.AddFormattedText(req.Response.SelectedDepartment.Name, TextFormat.Italic);
            p.AddText(", в который Вы вправе обратиться с обращением в письменной форме, в форме электронного документа, а также в устной форме на личном приёме.");

            RenderSignature(s, req.User);
        }
    }
}
