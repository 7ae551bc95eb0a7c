/*
 * Lists three report kinds as an enum: Corner, Line and Dispatch.
 */
namespace Bradatra.Reception.Offline.Reports
{
	public enum ReportType
	{
		Corner,
		Line,
		Dispatch
	}
}
