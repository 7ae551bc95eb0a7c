/*
 * Builds the card for an in-person reception and writes it as RTF. The layout matches the call
 * card without the registering-person block: title, applicant, annotation, numbered questions, the
 * receiving person taken from the request's own user, and a decision whose wording depends on the
 * response type.
 */
using System;
using MigraDoc.DocumentObjectModel;
using Bradatra.Reception.Offline.Domain;
using Bradatra.Reception.Offline.Infrastructure;

namespace Bradatra.Reception.Offline.Reports
{
	class PersonalReceptionReport: ReceptionReport 
	{
		public override void Render(ClientRequest r, String fileName)
		{
			var d = CreateDefaultDocument();
			var s = d.LastSection;

			s.AddParagraph("ОБЩЕРОССИЙСКИЙ ДЕНЬ ПРИЁМА ГРАЖДАН", "Title");
			s.AddParagraph(DDay.ToString("dd MMMM yyyy") + " года", "Title");
			s.AddParagraph(r.User.Department.Name, "Title");
			// This title carries no mode name, so ModeNames is consulted only in the
			// AuthorizedPersonReception branch below.
			s.AddParagraph("КАРТОЧКА ЛИЧНОГО ПРИЁМА №" + r.Number, "Title").Format.SpaceAfter = Pt(10);

			s.AddParagraph("ЗАЯВИТЕЛЬ, ПРИШЕДШИЙ НА ЛИЧНЫЙ ПРИЁМ:");

			s.AddParagraph("фамилия: ").AddFormattedText(r.LastName, "Data");
			s.AddParagraph("имя: ").AddFormattedText(r.FirstName, "Data");
			s.AddParagraph("отчество (при наличии): ").AddFormattedText(r.MiddleName, "Data");
			s.AddParagraph("социальное положение: ").AddFormattedText(r.SocialStatus, "Data");
			s.AddParagraph("почтовый адрес для ответа: ").AddFormattedText(r.GetFullAddress(), "Data");
			
			s.AddParagraph("КРАТКОЕ СОДЕРЖАНИЕ УСТНОГО ОБРАЩЕНИЯ (АННОТАЦИЯ):");
			s.AddParagraph(r.Comment, "Data");

			s.AddParagraph("КРАТКОЕ СОДЕРЖАНИЕ УСТНОГО ОБРАЩЕНИЯ (С УКАЗАНИЕМ КОДА ВОПРОСА В СООТВЕТСТВИИ С ТИПОВЫМ ОБЩЕРОССИЙСКИМ КЛАССИФИКАТОРОМ ОБРАЩЕНИЙ):");
			for (int i = 0; i < r.Questions.Count; i++) {
				s.AddParagraph(i + 1 + ". " + r.Questions[i], "Data");
			}

			s.AddParagraph("УПОЛНОМОЧЕННОЕ ЛИЦО, ОСУЩЕСТВЛЯЮЩЕЕ ЛИЧНЫЙ ПРИЁМ:");
			// The receiving person here is the request's own user, whereas the call card takes it
			// from the response's call request.
			var nameParts = SplitFullName(r.User.Name);
			s.AddParagraph("фамилия: ").AddFormattedText(nameParts[0], "Data");
			s.AddParagraph("имя: ").AddFormattedText(nameParts[1], "Data");
			s.AddParagraph("отчество (при наличии): ").AddFormattedText(nameParts[2], "Data");
			s.AddParagraph("должность: ").AddFormattedText(r.User.Position, "Data");

			// p is kept so the default branch can write the decision on the heading line itself.
			var p = s.AddParagraph("РЕШЕНИЕ, ПРИНЯТОЕ ПО УСТНОМУ ОБРАЩЕНИЮ: ");

			if (r.Response != null)
			{
				var resp = r.Response;
				switch (r.Response.Type)
				{
					case ResponseType.VerbalResponse:
						s.AddParagraph("содержание устного ответа по существу поставленных в устном обращении вопросов, данного с согласия заявителя, если изложенные факты и обстоятельства являются очевидными и не требуют дополнительной проверки: ").AddFormattedText(resp.Comment, "Data");
						break;
					case ResponseType.WrittenResponse:
						s.AddParagraph("содержание устного ответа, данного заявителю, с направлением письменного ответа: ").AddFormattedText(resp.Comment, "Data");
						break;
					// This case also prints who the applicant was put through to, read from the
					// response's CallRequest, so that request must be present for this type. A
					// null comment becomes an empty string.
					case ResponseType.AuthorizedPersonReception:
						s.AddParagraph("содержание разъяснения заявителю об обеспечении его приёма уполномоченным лицом, в компетенцию которого входит решение поставленных в устном обращении вопросов: ").AddFormattedText(resp.Comment ?? "", "Data");
						s.AddParagraph("фамилия, имя, отчество, должность уполномоченного лица органа, с которым обеспечен приём в режиме "
							+ ModeNames[resp.CallRequest.Mode]
							+ ": ")
						 .AddFormattedText(StringHelper.JoinStrings(new [] {resp.CallRequest.UserName, resp.CallRequest.Position }, ", "), "Data");
						break;
					case ResponseType.ScheduledPersonReception:
						s.AddParagraph("содержание разъяснения заявителю об обеспечении в течение 7 рабочих дней его приёма уполномоченным лицом, в компетенцию которого входит решение поставленных в устном обращении вопросов, с направлением ответа заявителю в течение 3 рабочих дней о дате и времени приёма: ").AddFormattedText(resp.Comment, "Data");
						break;
					// Types without a case here, such as AdditionalReceptionRequired, print their
					// description on the decision heading line.
					default:
						p.AddFormattedText(r.Response.Type.GetDescription(), "Data");
						break;
				}
			}
			Render(d, fileName);
		}
	}
}
