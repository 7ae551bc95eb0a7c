/*
 * Drives a filled ProcessForm through its print buttons and checks the RTF files written to the
 * temp directory: the reception card, whose heading and receiving official depend on the reception
 * mode, and the reply letter, whose wording depends on both mode and response type. Each test
 * takes its form from FilledForm in the ProgramTest base and clicks a handler by name. Page
 * geometry is checked on the raw RTF markup, where control words such as \marglsxn appear, and
 * wording on the text RtfText extracts. The last test checks that a verbal response, or a
 * cancelled choice in the type dialog, leaves the temp directory empty.
 */
using System.IO;
using System.Windows.Forms;

using Xunit;

using Bradatra.Reception.Offline.Domain;

namespace Bradatra.Reception.Offline.Tests
{
	public class PrintingTests : ProgramTest
	{
		/// <summary>
		/// These are declared const so the InlineData attributes below can use them; Transport is
		/// the body named in the scheduled-reception and refusal letters.
		/// </summary>
		const ReceptionMode Personal = ReceptionMode.PersonalReception;
		const ReceptionMode Remote = ReceptionMode.VideoConferenceCall;
		const string Transport = "Министерство транспорта и дорожного хозяйства Новосибирской области";

		/// <summary>
		/// Each row pairs a mode with a response type that mode offers, and gives a fragment of the
		/// decision that the card must contain, ending in the comment FilledForm enters.
		/// </summary>
		[Theory]
		[InlineData(Personal, ResponseType.VerbalResponse, "данного с согласия заявителя, если изложенные факты и обстоятельства являются очевидными и не требуют дополнительной проверки: дорога будет отремонтирована")]
		[InlineData(Personal, ResponseType.WrittenResponse, "данного заявителю, с направлением письменного ответа: дорога будет отремонтирована")]
		[InlineData(Personal, ResponseType.AuthorizedPersonReception, "решение поставленных в устном обращении вопросов: дорога будет отремонтирована")]
		[InlineData(Personal, ResponseType.ScheduledPersonReception, "о дате и времени приёма: дорога будет отремонтирована")]
		[InlineData(Personal, ResponseType.AdditionalReceptionRefused, "ОБРАЩЕНИЮ: Разъяснено право обращения в орган, в компетенцию которого входит решение вопроса")]
		[InlineData(Remote, ResponseType.VerbalResponse, "не требуют дополнительной проверки: дорога будет отремонтирована")]
		[InlineData(Remote, ResponseType.WrittenResponse, "с направлением письменного ответа: дорога будет отремонтирована")]
		[InlineData(Remote, ResponseType.AdditionalReceptionRequired, "об обеспечении его дополнительного приёма уполномоченным лицом, в компетенцию которого входит решение поставленных в устном обращении вопросов: дорога будет отремонтирована")]
		public void PrintCard_SavesAndRendersTheCardOfTheMode_WithTheResponseOfItsType(ReceptionMode mode, ResponseType type, string response)
		{
			ProcessForm f = FilledForm(mode, type);
			// Printing the card also saves the request, which is why the data file must exist
			// afterwards.
			Answer(() => Click(f, "cmdPrintCard_Click"));
			Assert.True(File.Exists(DataPath));

			// The card's left margin of 16 mm, in twips.
			Assert.Contains(@"\marglsxn907", File.ReadAllText(Temp("Карточка приёма 1.rtf")));
			string card = RtfText(Temp("Карточка приёма 1.rtf"));
			Assert.Contains(mode == Personal ? "КАРТОЧКА ЛИЧНОГО ПРИЁМА №1" : "КАРТОЧКА ПРИЁМА В РЕЖИМЕ ИНЫХ ВИДОВ СВЯЗИ №1", card);
			Assert.Contains("фамилия: Петров", card);
			Assert.Contains("социальное положение: пенсионер", card);
			Assert.Contains("почтовый адрес для ответа: Новосибирская область, Искитимский район, село Лебедевка, улица Садовая, 12-2-5, 633200", card);
			Assert.Contains("Просит отремонтировать дорогу", card);
			// The two questions FilledForm adds are listed in order, numbered from 1, each with
			// its dotted code before its name.
			Assert.Contains("1. 0003.0009.0099.0591 Ремонт автомобильных дорог", card);
			Assert.Contains("2. 0005.0005.0055.1126 Капитальный ремонт многоквартирных домов", card);
			// Line breaks are stripped because the heading and the official's surname sit on
			// separate lines of the card; a personal reception names the form's user, a remote one
			// the official of the call request.
			Assert.Contains(mode == Personal ? "ОСУЩЕСТВЛЯЮЩЕЕ ЛИЧНЫЙ ПРИЁМ:фамилия: Иванов" : "ОСУЩЕСТВЛЯЮЩЕЕ ПРИЁМ:фамилия: Кузнецов", card.Replace("\r\n", ""));
			Assert.Contains(response, card);
			// Only an authorized-person reception also names, in the card, the official who will
			// receive the applicant remotely.
			if (type == ResponseType.AuthorizedPersonReception)
				Assert.Contains("в режиме иных видов связи: Кузнецов Игорь Павлович, заместитель главы", card);
		}

		/// <summary>
		/// Each row gives a phrase of the letter and the signer's initials: the form's user signs
		/// personal-reception letters, the call-request official signs remote ones.
		/// </summary>
		[Theory]
		[InlineData(Personal, ResponseType.WrittenResponse, "рассмотрено в ходе личного приёма в Министерство образования Новосибирской области.", "И.И.Иванов")]
		[InlineData(Personal, ResponseType.AuthorizedPersonReception, "обеспечен Ваш приём в режиме иных видов связи уполномоченным лицом Администрация города Бердска,", "И.И.Иванов")]
		[InlineData(Personal, ResponseType.ScheduledPersonReception, "Направляем в адрес " + Transport + " карточку личного приёма Петров Пётр Сергеевич", "И.И.Иванов")]
		[InlineData(Personal, ResponseType.AdditionalReceptionRefused, "входит в компетенцию " + Transport + ", в который Вы вправе обратиться", "И.И.Иванов")]
		[InlineData(Remote, ResponseType.WrittenResponse, "рассмотрено в Администрация города Бердска в ходе приёма в режиме иных видов связи из Министерство образования", "И.П.Кузнецов")]
		[InlineData(Remote, ResponseType.AdditionalReceptionRequired, "Вы приняты в Администрация города Бердска в режиме иных видов связи из Министерство образования", "И.П.Кузнецов")]
		public void PrintResponse_RendersTheLetterOfTheModeAndType(ReceptionMode mode, ResponseType type, string text, string signature)
		{
			ProcessForm f = FilledForm(mode, type);
			// The print button opens ReportTypeSelectorForm, and the handler presses its print
			// button, so the letter is written as "Ответ 1.rtf".
			Answer<ReportTypeSelectorForm>(() => Click(f, "cmdPrintResponse_Click"), d => Click(d, "cmdPrint_Click"));

			// The letter's left margin of 30 mm, and the signature table across its 165 mm of text, in twips.
			string rtf = File.ReadAllText(Temp("Ответ 1.rtf"));
			// 30 / 25.4 × 1440 ≈ 1701 twips.
			Assert.Contains(@"\marglsxn1701", rtf);
			Assert.Contains(@"\cellx9286", rtf);
			string letter = RtfText(Temp("Ответ 1.rtf"));
			Assert.Contains("Петров Пётр Сергеевич", letter);
			// The greeting uses the first name and patronymic only, while the address block above
			// it carries the full name.
			Assert.Contains("Уважаемый(ая) Пётр Сергеевич!", letter);
			Assert.Contains(text, letter);
			Assert.Contains(signature, letter);
			Assert.Contains(mode == Personal ? "начальник отдела" : "заместитель главы", letter);
			// Only some types add a paragraph: a written response quotes the comment, and a
			// required additional reception promises a further remote reception.
			if (type == ResponseType.WrittenResponse)
				Assert.Contains("сообщаем дорога будет отремонтирована.", letter);
			if (type == ResponseType.AdditionalReceptionRequired)
				Assert.Contains("Вам будет обеспечен дополнительный приём в режиме", letter);
		}

		/// <summary>
		/// A verbal response is refused with a message before any dialog opens; after switching to
		/// a written response, cancelling the type dialog must write nothing either.
		/// </summary>
		[Fact]
		public void PrintResponse_PrintsNothingForAVerbalResponseOrACancelledChoice()
		{
			ProcessForm f = FilledForm(Personal, ResponseType.VerbalResponse);
			Assert.Equal(new[] { "При устном ответе письменный ответ не печатается" }, Answer(() => Click(f, "cmdPrintResponse_Click")));

			SelectType(f, ResponseType.WrittenResponse);
			Answer<ReportTypeSelectorForm>(() => Click(f, "cmdPrintResponse_Click"), d => Click(d, "cmdCancel_Click"));
			// One check covers both attempts, since neither may leave any file in the temp
			// directory.
			Assert.Empty(Directory.GetFiles(Program.TempDirectory));
		}
	}
}
