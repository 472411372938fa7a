using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace CALRENIX.HealthHistory.Forms
{
	/// <summary>
	/// Introduces the family profile; its text can be printed to gather the family's answers.
	/// </summary>
	public class FamilyProfileIntroForm : BaseForm
	{
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Label lblText;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FamilyProfileIntroForm()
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
			this.lblTitle = new System.Windows.Forms.Label();
			this.lblText = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lblTitle
			// 
			this.lblTitle.Location = new System.Drawing.Point(10, 10);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(500, 25);
			this.lblTitle.TabIndex = 0;
			this.lblTitle.Text = "lblTitle";
			// 
			// lblText
			// 
			this.lblText.Location = new System.Drawing.Point(10, 45);
			this.lblText.Name = "lblText";
			this.lblText.Size = new System.Drawing.Size(500, 300);
			this.lblText.TabIndex = 1;
			this.lblText.Text = "lblText";
			// 
			// FamilyProfileIntroForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(515, 400);
			this.Controls.Add(this.lblText);
			this.Controls.Add(this.lblTitle);
			this.Name = "FamilyProfileIntroForm";
			this.Text = "FamilyProfileIntroForm";
			this.Load += new System.EventHandler(this.FamilyProfileIntroForm_Load);
			this.ResumeLayout(false);

		}
		#endregion

		private void FamilyProfileIntroForm_Load(object sender, System.EventArgs e)
		{
			lblTitle.Text = ResStrings.GetString("FamilyProfileIntroForm.lblTitle.Text");
			lblText.Text = ResStrings.GetString("FamilyProfileIntroForm.lblText.Text");

			lblTitle.Font = FONT_FORMTITLE;
			lblTitle.ForeColor = ColorTranslator.FromHtml(CLR_FORMTITLETEXT);
			lblText.Font = FONT_FORMTEXT;
			lblText.ForeColor = ColorTranslator.FromHtml(CLR_FORMTEXT);
		}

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
