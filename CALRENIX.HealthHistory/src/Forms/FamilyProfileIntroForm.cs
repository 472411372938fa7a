using System.Drawing;
using System.Drawing.Printing;

namespace CALRENIX.HealthHistory.Forms
{
	/// <summary>
	/// Introduces the family profile; its text can be printed to gather the family's answers.
	/// </summary>
	public class FamilyProfileIntroForm : TextPageForm
	{
		/// <summary>
		/// Prints the page's title and text on one page.
		/// </summary>
		public override void ProcessPrint()
		{
			PrintDocument document = new PrintDocument();
			document.PrintPage += new PrintPageEventHandler(this.document_PrintPage);
			document.Print();
		}

		private void document_PrintPage(object sender, PrintPageEventArgs e)
		{
			// Hundredths of an inch, the printer's own unit, set through points: Mono's printer
			// graphics misplace text in the Display unit, and keep their transform from page to page.
			e.Graphics.PageUnit = GraphicsUnit.Point;
			e.Graphics.Transform = new System.Drawing.Drawing2D.Matrix(0.72f, 0, 0, 0.72f, 0, 0);
			RectangleF area = e.MarginBounds;
			e.Graphics.DrawString(lblTitle.Text, FONT_FORMTITLE, Brushes.Black, area);
			area.Y += 2 * FONT_FORMTITLE.GetHeight(e.Graphics);
			e.Graphics.DrawString(lblText.Text, FONT_FORMTEXT, Brushes.Black, area);
		}
	}
}
