/*
 * Base for reception cards. Subclasses implement Render and start from CreateDefaultDocument,
 * which makes one A4 section with narrow margins, a bold 14-point Times New Roman Normal style, a
 * centred Title style and a non-bold Data style.
 */
using System;
using MigraDoc.DocumentObjectModel;
using Bradatra.Reception.Offline.Domain;
using System.Collections.Generic;

namespace Bradatra.Reception.Offline.Reports
{
	abstract class ReceptionReport: BaseReport
	{
		public abstract void Render(ClientRequest req, String fileName);

		protected Document CreateDefaultDocument()
		{
			Document d = new Document();
			// The margins are set on a clone that is then assigned to the section, leaving
			// DefaultPageSetup as it was.
			PageSetup ps = d.DefaultPageSetup.Clone();
			ps.PageFormat = PageFormat.A4;
			ps.TopMargin = Mm(7);
			ps.RightMargin = Mm(6);
			ps.BottomMargin = Mm(7);
			ps.LeftMargin = Mm(16);

			Style defaultStyle = d.Styles["Normal"];
			defaultStyle.Font.Name = "Times New Roman";
			defaultStyle.Font.Size = 14;
			defaultStyle.Font.Bold = true;
			defaultStyle.ParagraphFormat.SpaceBefore = Pt(6);

			Style titleStyle = d.AddStyle("Title", "Normal");
			titleStyle.ParagraphFormat.Alignment = ParagraphAlignment.Center;

			Style dataStyle = d.AddStyle("Data", "Normal");
			dataStyle.Font.Bold = false;

			Section s = d.AddSection();
			s.PageSetup = ps;
			s.PageSetup.PageFormat = PageFormat.A4;
			return d;
		}


		/// <summary>
		/// Splits on spaces into at most three parts, so "A B C D" gives "A", "B" and "C D". It
		/// then pads with empty strings so callers can index 0 to 2. A null name throws.
		/// </summary>
		protected List<string> SplitFullName(String name) {
			var parts = new List<String>(name.Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries));
			while (parts.Count < 3)
				parts.Add("");
			return parts;
		}
	}
}
