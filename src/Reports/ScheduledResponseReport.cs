/*
 * Writes two letters into one section: first a cover letter to req.Response.SelectedDepartment
 * asking it to agree a time for the applicant's reception over a link, then, after a page break, a
 * letter to the citizen with the usual header. The parenthesised italic phrases (date, hours and
 * minutes, link type, address) are blanks printed as prompts, not data from the request. Both
 * letters are signed by req.User.
 */
using MigraDoc.DocumentObjectModel;

using Bradatra.Reception.Offline.Domain;

namespace Bradatra.Reception.Offline.Reports
{
    class ScheduledResponseReport : ResponseReport
    {
        protected override void RenderContent(ClientRequest req, Section s, ReportType reportType)
        {
            // The cover letter has no RenderHeader; instead the addressee's name is the first
            // paragraph in the "Right" style.
            var p = s.AddParagraph(req.Response.SelectedDepartment.Name, "Right");
            // The 60 pt gap separates the addressee line from the body text below it.
            p.Format.SpaceAfter = Pt(60);
            // The space above depends on reportType, so the corner and line blanks position the
            // addressee differently.
            p.Format.SpaceBefore = GetTopMargin(reportType);

            // SelectedDepartment and req.User.Department are formatted through ToString, while
            // req.FullName appears in both this and the next paragraph as the applicant's name.
            var p2 = s.AddParagraph(string.Format("Направляем в адрес {0} карточку личного приёма {1}, принятого(ой) на личном приёме в {2} в ходе общероссийского дня приёма граждан ", req.Response.SelectedDepartment, req.FullName, req.User.Department), "Content");
            RenderDate(DDay, p2);
            p2.AddText(" и поставившего в устном обращении вопрос(ы), решение которого(ых) входит в Вашу компетенцию.");

            var p3 = s.AddParagraph("Просим в соответствии с подпунктом «б» пункта 10.3 Методических рекомендаций по проведению общероссийского дня приёма граждан согласовать приём заявителя " + req.FullName + " ", "Content");
            p3.AddFormattedText("(Дата. Месяц. Год.)", TextFormat.Italic);
            p3.AddText(" в ");
            p3.AddFormattedText("(часов минут)", TextFormat.Italic);
            p3.AddText(" московского времени в режиме ");
            p3.AddFormattedText("(видео-конференц-связи, видеосвязи, аудиосвязи и иных видов связи)", TextFormat.Italic);
            p3.AddText(" из " + req.User.Department + ".");

            RenderSignature(s, req.User);

            // The page break ends the cover letter, so the citizen's letter built below always
            // starts on a fresh page.
            s.AddParagraph();
            s.AddPageBreak();

            RenderHeader(s, req, reportType);
            var p4 = s.AddParagraph("В ходе проведения общероссийского дня приёма граждан ", "Content");
            RenderDate(DDay, p4);
            p4.AddText(" в целях обеспечения Вашего конституционного права на личное обращение в государственные органы и органы местного самоуправления, Вы приняты на личном приёме в ");
            p4.AddFormattedText(req.User.Department.Name, TextFormat.Italic);
            p4.AddText(".");

            var p5 = s.AddParagraph("Решение поставленного(ых) в Вашем устном обращении вопроса(ов) входит в компетенцию ", "Content");
            p5.AddFormattedText(req.Response.SelectedDepartment.Name, TextFormat.Italic);
            p5.AddText(".");

            // Unlike the cover letter, this part tells the citizen the reception is already
            // agreed, with the mode still left as a blank to fill in.
            var p6 = s.AddParagraph("По результатам личного приёма согласован Ваш приём в режиме ", "Content");
            p6.AddFormattedText("(видео-конференц-связи, видеосвязи, аудиосвязи, иных видов связи)", TextFormat.Italic);
            p6.AddText(" уполномоченным лицом " + req.Response.SelectedDepartment + ", в компетенцию которого входит решение поставленного(ых) в Вашем устном обращении вопроса(ов).");

            var p7 = s.AddParagraph("Для обеспечения Вашего приёма в режиме ", "Content");
            p7.AddFormattedText("(видео-конференц-связи, видеосвязи, аудиосвязи, иных видов связи)", TextFormat.Italic);
            p7.AddText(" уполномоченным лицом " + req.Response.SelectedDepartment + ", в компетенцию которого входит решение поставленного(ых) в Вашем устном обращении вопроса(ов), просим Вас прибыть ");
            p7.AddFormattedText("(Дата. Месяц. Год.)", TextFormat.Italic);
            p7.AddText(" к ");
            p7.AddFormattedText("(часов минут)", TextFormat.Italic);
            p7.AddText(" московского времени в ");
            p7.AddFormattedText(req.User.Department.Name, TextFormat.Italic);
            p7.AddText(" по адресу: ");
            p7.AddFormattedText("(юридический адрес местонахождения)", TextFormat.Italic);
            p7.AddText(".");
            RenderSignature(s, req.User);
        }
    }
}
