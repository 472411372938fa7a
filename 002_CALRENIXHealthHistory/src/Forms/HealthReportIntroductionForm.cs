using System;
using System.Drawing;
using System.Windows.Forms;

namespace CALRENIX.HealthHistory.Forms
{
	/// <summary>
	/// Introduces the graphic and text reports.
	/// </summary>
	public class HealthReportIntroductionForm : BaseForm
	{
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Label lblText;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public HealthReportIntroductionForm()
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
			// HealthReportIntroductionForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(515, 400);
			this.Controls.Add(this.lblText);
			this.Controls.Add(this.lblTitle);
			this.Name = "HealthReportIntroductionForm";
			this.Text = "HealthReportIntroductionForm";
			this.Load += new System.EventHandler(this.HealthReportIntroductionForm_Load);
			this.ResumeLayout(false);

		}
		#endregion

		private void HealthReportIntroductionForm_Load(object sender, System.EventArgs e)
		{
			lblTitle.Text = ResStrings.GetString("HealthReportIntroductionForm.lblTitle.Text");
			lblText.Text = ResStrings.GetString("HealthReportIntroductionForm.lblText.Text");

			lblTitle.Font = FONT_FORMTITLE;
			lblTitle.ForeColor = ColorTranslator.FromHtml(CLR_FORMTITLETEXT);
			lblText.Font = FONT_FORMTEXT;
			lblText.ForeColor = ColorTranslator.FromHtml(CLR_FORMTEXT);
		}
	}
}
