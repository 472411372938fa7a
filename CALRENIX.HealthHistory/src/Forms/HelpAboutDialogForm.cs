/*
 * Shows the program's name and version in a fixed dialog. On Load, resource strings replace the
 * designer's placeholder texts, and the application's version is appended to the version label.
 * Fonts and colors come from shared values. OK is both the accept and the cancel button, so Enter
 * and Escape both close the dialog with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CALRENIX.HealthHistory.Forms
{
	/// <summary>
	/// Help > About: the program's name and version.
	/// </summary>
	public class HelpAboutDialogForm : BaseForm
	{
		private System.Windows.Forms.Label lblProductName;
		private System.Windows.Forms.Label lblVersion;
		private System.Windows.Forms.Button btnOK;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public HelpAboutDialogForm()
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
			this.lblProductName = new System.Windows.Forms.Label();
			this.lblVersion = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblProductName
			// 
			this.lblProductName.Location = new System.Drawing.Point(20, 20);
			this.lblProductName.Name = "lblProductName";
			this.lblProductName.Size = new System.Drawing.Size(300, 20);
			this.lblProductName.TabIndex = 0;
			this.lblProductName.Text = "lblProductName";
			// 
			// lblVersion
			// 
			this.lblVersion.Location = new System.Drawing.Point(20, 45);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new System.Drawing.Size(300, 20);
			this.lblVersion.TabIndex = 1;
			this.lblVersion.Text = "lblVersion";
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnOK.Location = new System.Drawing.Point(245, 80);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "OK";
			// 
			// HelpAboutDialogForm
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnOK;
			this.ClientSize = new System.Drawing.Size(340, 115);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.lblVersion);
			this.Controls.Add(this.lblProductName);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "HelpAboutDialogForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "HelpAboutDialogForm";
			this.Load += new System.EventHandler(this.HelpAboutDialogForm_Load);
			this.ResumeLayout(false);

		}
		#endregion

		private void HelpAboutDialogForm_Load(object sender, System.EventArgs e)
		{
			this.Text = ResStrings.GetString("HelpAboutDialogForm.Text");
			lblProductName.Text = ResStrings.GetString("LeftNav.MyFamilyHealthPortrait.Text");
			// The resource label, one space, then Application.ProductVersion, the version the
			// assembly reports.
			lblVersion.Text = ResStrings.GetString("HelpAboutDialogForm.lblVersion.Text") + " " + Application.ProductVersion;
			btnOK.Text = ResStrings.GetString("HelpAboutDialogForm.btnOK.Text");

			lblProductName.Font = FONT_ABOUTLABEL;
			lblVersion.Font = FONT_ABOUTLABEL;
			btnOK.Font = FONT_BUTTONS;
			// The color values are HTML-style strings, turned into Color by
			// ColorTranslator.FromHtml.
			btnOK.BackColor = ColorTranslator.FromHtml(CLR_BTNBACK);
			btnOK.ForeColor = ColorTranslator.FromHtml(CLR_BTNTEXT);
		}
	}
}
