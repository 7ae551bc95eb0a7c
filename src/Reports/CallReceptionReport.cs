/*
 * Builds the card for a reception held in audio or another connection mode and writes it as RTF.
 * It takes the styled document from ReceptionReport.CreateDefaultDocument and fills its single
 * section from top to bottom: title block, the person who registered the applicant, the applicant,
 * the annotation, the numbered questions, the person who held the call reception, and the
 * decision. It then calls BaseReport.Render.
 */
using System;
using MigraDoc.DocumentObjectModel;
using Bradatra.Reception.Offline.Domain;
using Bradatra.Reception.Offline.Infrastructure;

namespace Bradatra.Reception.Offline.Reports
{
	class CallReceptionReport: ReceptionReport 
	{
		public override void Render(ClientRequest req, String fileName)
		{
			var d = CreateDefaultDocument();
			var s = d.LastSection;
			// The connection mode in the title and the receiving-person block both come from the
			// call request attached to the response.
			var cr = req.Response.CallRequest;

			s.AddParagraph("ОБЩЕРОССИЙСКИЙ ДЕНЬ ПРИЁМА ГРАЖДАН", "Title");
			// The "MMMM" month name follows the current culture's date format.
			s.AddParagraph(DDay.ToString("dd MMMM yyyy") + " года", "Title");
			s.AddParagraph(req.User.Department.Name, "Title");
			// The 10-point space after the last title line separates the title block from the
			// body.
			s.AddParagraph("КАРТОЧКА ПРИЁМА В РЕЖИМЕ " 
				+ ModeNames[cr.Mode].ToUpper() 
				+ " №" + req.Number, "Title").Format.SpaceAfter = Pt(10);

			s.AddParagraph("УПОЛНОМОЧЕННОЕ ЛИЦО, ЗАПИСАВШЕЕ ЗАЯВИТЕЛЯ НА ПРИЁМ:");
			// SplitFullName always returns three entries, so indexes 0 to 2 are valid. A one-word
			// name fills only the surname line and leaves the other two blank.
			var nameParts = SplitFullName(req.User.Name);
			s.AddParagraph("фамилия: ").AddFormattedText(nameParts[0], "Data");
			s.AddParagraph("имя: ").AddFormattedText(nameParts[1], "Data");
			s.AddParagraph("отчество (при наличии): ").AddFormattedText(nameParts[2], "Data");
			s.AddParagraph("должность: ").AddFormattedText(req.User.Position, "Data");
			s.AddParagraph("наименование органа: ").AddFormattedText(req.User.Department.Name, "Data");
			
			s.AddParagraph("ЗАЯВИТЕЛЬ, ПРИШЕДШИЙ НА ЛИЧНЫЙ ПРИЁМ:");
			s.AddParagraph("фамилия: ").AddFormattedText(req.LastName, "Data");
			s.AddParagraph("имя: ").AddFormattedText(req.FirstName, "Data");
			s.AddParagraph("отчество (при наличии): ").AddFormattedText(req.MiddleName, "Data");
			s.AddParagraph("социальное положение: ").AddFormattedText(req.SocialStatus, "Data");
			s.AddParagraph("почтовый адрес для ответа: ").AddFormattedText(req.GetFullAddress(), "Data");

			s.AddParagraph("КРАТКОЕ СОДЕРЖАНИЕ УСТНОГО ОБРАЩЕНИЯ (АННОТАЦИЯ):");
			s.AddParagraph(req.Comment, "Data");

			s.AddParagraph("КРАТКОЕ СОДЕРЖАНИЕ УСТНОГО ОБРАЩЕНИЯ (С УКАЗАНИЕМ КОДА ВОПРОСА В СООТВЕТСТВИИ С ТИПОВЫМ ОБЩЕРОССИЙСКИМ КЛАССИФИКАТОРОМ ОБРАЩЕНИЙ):");
			// Because + is left-associative and both leading operands are ints, i + 1 is added
			// before concatenation. The first question therefore prints as "1. ..." and not "01.
			// ...".
			for (int i=0; i < req.Questions.Count; i++) {
				s.AddParagraph(i + 1 + ". " + req.Questions[i], "Data");
			}

			s.AddParagraph("УПОЛНОМОЧЕННОЕ ЛИЦО, ОСУЩЕСТВЛЯЮЩЕЕ ПРИЁМ:");
			nameParts = SplitFullName(cr.UserName);
			s.AddParagraph("фамилия: ").AddFormattedText(nameParts[0], "Data");
			s.AddParagraph("имя: ").AddFormattedText(nameParts[1], "Data");
			s.AddParagraph("отчество (при наличии): ").AddFormattedText(nameParts[2], "Data");
			s.AddParagraph("должность: ").AddFormattedText(cr.Position, "Data");

			// p is kept so the default branch can append the decision text to this heading line;
			// the other branches add their own paragraphs instead.
			var p = s.AddParagraph("РЕШЕНИЕ, ПРИНЯТОЕ ПО УСТНОМУ ОБРАЩЕНИЮ: ");

			if (req.Response != null)
			{
				var r = req.Response;
				// Only three response types get an explanatory paragraph here.
				// AuthorizedPersonReception, ScheduledPersonReception and any other type fall to
				// default, which prints the type's description.
				switch (req.Response.Type)
				{
					case ResponseType.VerbalResponse:
						s.AddParagraph("содержание устного ответа по существу поставленных в устном обращении вопросов, данного с согласия заявителя, если изложенные факты и обстоятельства являются очевидными и не требуют дополнительной проверки: ")
						 .AddFormattedText(r.Comment, "Data");
						break;
					case ResponseType.WrittenResponse:
						s.AddParagraph("содержание устного ответа, данного заявителю, с направлением письменного ответа: ")
						 .AddFormattedText(r.Comment, "Data");
						break;
					case ResponseType.AdditionalReceptionRequired:
						s.AddParagraph("содержание разъяснения заявителю об обеспечении его дополнительного приёма уполномоченным лицом, в компетенцию которого входит решение поставленных в устном обращении вопросов: ")
						 .AddFormattedText(r.Comment, "Data");
						break;
					default:
						p.AddFormattedText(req.Response.Type.GetDescription(), "Data");
						break;
				}
			}
			Render(d, fileName);
		}
	}
}
