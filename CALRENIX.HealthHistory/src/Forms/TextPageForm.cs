using System;
using System.Drawing;
using System.Windows.Forms;

namespace CALRENIX.HealthHistory.Forms
{
	/// <summary>
	/// A page of a title and a text, both read from the Strings resource under the page's class
	/// name ("FamilyProfileIntroForm.lblTitle.Text").
	/// </summary>
	public class TextPageForm : BaseForm
	{
		protected System.Windows.Forms.Label lblTitle;
		protected System.Windows.Forms.Label lblText;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public TextPageForm()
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
			// TextPageForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(515, 400);
			this.Controls.Add(this.lblText);
			this.Controls.Add(this.lblTitle);
			this.Name = "TextPageForm";
			this.Text = "TextPageForm";
			this.Load += new System.EventHandler(this.TextPageForm_Load);
			this.ResumeLayout(false);

		}
		#endregion

		private void TextPageForm_Load(object sender, System.EventArgs e)
		{
			lblTitle.Text = ResStrings.GetString(GetType().Name + ".lblTitle.Text");
			lblText.Text = ResStrings.GetString(GetType().Name + ".lblText.Text");

			lblTitle.Font = FONT_FORMTITLE;
			lblTitle.ForeColor = ColorTranslator.FromHtml(CLR_FORMTITLETEXT);
			lblText.Font = FONT_FORMTEXT;
			lblText.ForeColor = ColorTranslator.FromHtml(CLR_FORMTEXT);
		}
	}
}
