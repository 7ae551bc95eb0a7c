/*
 * Base for reply letters. Render builds the document, has the subclass fill the section through
 * RenderContent, and writes it as RTF. Subclasses call RenderHeader first and RenderSignature
 * last. Unlike the cards, the Normal style is not bold and has 6 points of space after, and the
 * Content, Right and Title styles are added.
 */
using System;
using MigraDoc.DocumentObjectModel;
using MigraDoc.DocumentObjectModel.Tables;
using MigraDoc.RtfRendering;
using Bradatra.Reception.Offline.Domain;
using Bradatra.Reception.Offline.Infrastructure;

namespace Bradatra.Reception.Offline.Reports
{
	abstract class ResponseReport: BaseReport
	{
		protected abstract void RenderContent(ClientRequest req, Section s, ReportType reportType);

		protected Unit GetTopMargin(ReportType t) {
			// Dispatch letters start 25 mm down; any other report type leaves 80 mm above the
			// addressee block.
			return t == ReportType.Dispatch ? Mm(25) : Mm(80);
		}

		protected void RenderHeader(Section s, ClientRequest r, ReportType reportType)
		{
			var p = s.AddParagraph(r.FullName, "Right");
			p.Format.SpaceBefore = GetTopMargin(reportType);
			// The 60 points after the address push the greeting well below the addressee block.
			s.AddParagraph(r.GetFullAddress(), "Right").Format.SpaceAfter = Pt(60);

			// The greeting uses only the first name and patronymic, set in italics.
			var addresseeName = StringHelper.JoinStrings(new[] { r.FirstName, r.MiddleName });
			var p1 = s.AddParagraph("Уважаемый(ая) ", "Title");
			p1.AddFormattedText(addresseeName, TextFormat.Italic);
			p1.AddText("!");
		}

		protected void RenderSignature(Section s, User u) 
		{
			// Adds 40 points of space before the signature table; this step is skipped when the
			// section has no paragraph yet.
			if (s.LastParagraph != null)
				s.LastParagraph.Format.SpaceAfter = Pt(40);
			Table t = s.AddTable();
			t.Borders.Style = BorderStyle.None;
			
			var ps = s.PageSetup;
			// For an A4 width of 210 mm and this class's 30 mm and 15 mm margins, this gives 165
			// mm: 99 mm for the position and 66 mm for the abbreviated name.
			Unit tw = ps.PageWidth - 
				      ps.LeftMargin -
				      ps.RightMargin;

			Column c1 = t.AddColumn();
			c1.Format.Alignment = ParagraphAlignment.Left;
			c1.Width = 0.6 * tw;

			Column c2 = t.AddColumn();
			c2.Format.Alignment = ParagraphAlignment.Right;
			c2.Width = 0.4 * tw;

			Row r = t.AddRow();
			r.Cells[0].AddParagraph(u.Position);
			r.Cells[1].AddParagraph(u.GetAbbreviatedFirstLastName());
		}

		protected Document CreateDefaultDocument()
		{
			Document d = new Document();
			PageSetup ps = d.DefaultPageSetup.Clone();
			ps.PageFormat = PageFormat.A4;
			ps.TopMargin = Mm(20);
			ps.RightMargin = Mm(15);
			ps.BottomMargin = Mm(20);
			ps.LeftMargin = Mm(30);

			Style defaultStyle = d.Styles["Normal"];
			defaultStyle.Font.Name = "Times New Roman";
			defaultStyle.Font.Size = 14;
			defaultStyle.ParagraphFormat.SpaceAfter = Pt(6);

			Style contentStyle = d.AddStyle("Content", "Normal");
			contentStyle.ParagraphFormat.FirstLineIndent = Mm(12.5);
			contentStyle.ParagraphFormat.Alignment = ParagraphAlignment.Justify;

			Style rightStyle = d.AddStyle("Right", "Normal");
			rightStyle.ParagraphFormat.Alignment = ParagraphAlignment.Right;

			Style titleStyle = d.AddStyle("Title", "Normal");
			titleStyle.ParagraphFormat.Alignment = ParagraphAlignment.Center;

			Section s = d.AddSection();
			s.PageSetup = ps;
			s.PageSetup.PageFormat = PageFormat.A4;
			
			return d;
		}

		public void Render(ClientRequest req, ReportType reportType, String fileName)
		{
			var d = CreateDefaultDocument();
			RenderContent(req, d.LastSection, reportType);
			Render(d, fileName);
		}
	}
}
