using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using CALRENIX.HealthHistory.BusinessService;

namespace CALRENIX.HealthHistory.Forms
{
	/// <summary>
	/// The text report: TextReportGenerator's pages, the personal information first and then the
	/// family table over as many pages as it needs.
	/// </summary>
	public class TextReportForm : BaseForm
	{
		private System.Windows.Forms.Panel pnlReport;
		private TextReportGenerator report;
		private int printedPages;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public TextReportForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
				foreach (Control control in pnlReport.Controls)
				{
					PictureBox page = control as PictureBox;
					if (page != null)
					{
						page.Image.Dispose();
					}
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.pnlReport = new System.Windows.Forms.Panel();
			this.SuspendLayout();
			// 
			// pnlReport
			// 
			this.pnlReport.AutoScroll = true;
			this.pnlReport.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlReport.Location = new System.Drawing.Point(0, 0);
			this.pnlReport.Name = "pnlReport";
			this.pnlReport.Size = new System.Drawing.Size(515, 480);
			this.pnlReport.TabIndex = 0;
			// 
			// TextReportForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(515, 480);
			this.Controls.Add(this.pnlReport);
			this.Name = "TextReportForm";
			this.Text = "TextReportForm";
			this.Load += new System.EventHandler(this.TextReportForm_Load);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Each page is drawn into an image of a landscape letter page at a hundred pixels an inch,
		/// the unit of the generator's layout, and the images are shown one below the other.
		/// </summary>
		private void TextReportForm_Load(object sender, System.EventArgs e)
		{
			DataSet reportData = UserData.Copy();
			reportData.Merge(RefData);
			report = new TextReportGenerator(reportData);

			bool morePages = true;
			for (int page = 0; morePages; page++)
			{
				Bitmap image = new Bitmap(1100, 850);
				Graphics g = Graphics.FromImage(image);
				g.Clear(Color.White);
				morePages = DrawPage(g, page);
				g.Dispose();

				PictureBox pageBox = new PictureBox();
				pageBox.Image = image;
				pageBox.SizeMode = PictureBoxSizeMode.AutoSize;
				pageBox.BorderStyle = BorderStyle.FixedSingle;
				pageBox.Location = new Point(0, page * (image.Height + 10));
				pnlReport.Controls.Add(pageBox);
			}
		}

		/// <summary>
		/// Draws the report's page given, counted from 0; true while another page follows.
		/// </summary>
		private bool DrawPage(Graphics g, int page)
		{
			if (page == 0)
			{
				report.DrawPersonalInfo(g);
				return true;
			}
			return report.DrawFamilyInfo(g);
		}

		/// <summary>
		/// Prints the same pages on landscape paper.
		/// </summary>
		public override void ProcessPrint()
		{
			PrintDocument document = new PrintDocument();
			document.DefaultPageSettings.Landscape = true;
			document.PrintPage += new PrintPageEventHandler(this.document_PrintPage);
			printedPages = 0;
			document.Print();
		}

		private void document_PrintPage(object sender, PrintPageEventArgs e)
		{
			// Hundredths of an inch, the printer's own unit, set through points: Mono's printer
			// graphics misplace text in the Display unit, and keep their transform from page to page.
			e.Graphics.PageUnit = GraphicsUnit.Point;
			e.Graphics.Transform = new System.Drawing.Drawing2D.Matrix(0.72f, 0, 0, 0.72f, 0, 0);
			e.HasMorePages = DrawPage(e.Graphics, printedPages++);
		}
	}
}
