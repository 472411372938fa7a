using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace CALRENIX.HealthHistory.Forms
{
	/// <summary>
	/// Page shown after a returning user is selected: greets the user and points to the pages on
	/// the left.
	/// </summary>
	public class WelcomeBackForm : BaseForm
	{
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Label lblText;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public WelcomeBackForm()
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
			// WelcomeBackForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(515, 400);
			this.Controls.Add(this.lblText);
			this.Controls.Add(this.lblTitle);
			this.Name = "WelcomeBackForm";
			this.Text = "WelcomeBackForm";
			this.Load += new System.EventHandler(this.WelcomeBackForm_Load);
			this.ResumeLayout(false);

		}
		#endregion

		private void WelcomeBackForm_Load(object sender, System.EventArgs e)
		{
			string name = "";
			foreach(DataRow row in UserData.Tables["T_Participant"].Select("ParticipantID = " + GetParticipantID()))
			{
				name = row["ParticipantFirstName"] + " " + row["ParticipantLastName"];
			}
			lblTitle.Text = String.Format(ResStrings.GetString("WelcomeBackForm.lblTitle.Text"), name.Trim());
			lblText.Text = ResStrings.GetString("WelcomeBackForm.lblText.Text");

			lblTitle.Font = FONT_FORMTITLE;
			lblTitle.ForeColor = ColorTranslator.FromHtml(CLR_FORMTITLETEXT);
			lblText.Font = FONT_FORMTEXT;
			lblText.ForeColor = ColorTranslator.FromHtml(CLR_FORMTEXT);
		}
	}
}
