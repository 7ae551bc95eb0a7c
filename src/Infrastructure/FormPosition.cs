/*
 * Pairs a window state with a bounds rectangle that describes where a form sits.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Bradatra.Reception.Offline.Infrastructure
{
	class FormPosition
	{
		public FormWindowState WindowState { get; set; }
		public Rectangle Bounds { get; set; }
	}
}
