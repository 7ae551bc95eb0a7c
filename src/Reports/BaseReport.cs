/*
 * Shared helpers for the report classes: point and millimetre units, a fixed reception day,
 * wording for each connection mode, a date writer, and RTF output of a finished MigraDoc document
 * to a file.
 */
using System;
using Bradatra.Reception.Offline.Domain;
using System.Collections.Generic;
using MigraDoc.DocumentObjectModel;
using MigraDoc.RtfRendering;

namespace Bradatra.Reception.Offline.Reports
{
	abstract class BaseReport
	{
		protected static Unit Pt(double v) { return new Unit(v, UnitType.Point); }
		protected static Unit Mm(double v) { return new Unit(v, UnitType.Millimeter); }

		protected DateTime DDay = new DateTime(2014, 12, 12);

		/// <summary>
		/// Only Audio and Other have entries, so indexing with any other mode throws
		/// KeyNotFoundException.
		/// </summary>
		protected Dictionary<ConnectionMode, string> ModeNames = new Dictionary<ConnectionMode, string> {
			{ ConnectionMode.Audio, "аудиосвязи" },
			{ ConnectionMode.Other, "иных видов связи" }
		};

		protected void RenderDate(DateTime d, Paragraph p) {
			p.AddText(d.ToShortDateString());
			// The non-breaking space keeps the date and its suffix on one line.
			p.AddCharacter(SymbolName.NonBreakableBlank);
			p.AddText("г.");
		}

		protected void Render(Document d, string fileName) {
			new RtfDocumentRenderer().Render(d, fileName, null);
		}
	}
}
