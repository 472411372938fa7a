/*
 * Builds the start screen, which has a photo panel, an intro panel with new-user and
 * returning-user buttons, and a footer link to a help page. On load, the text comes from
 * ResStrings resource keys and the fonts and colours from shared constants. The returning-user
 * button is shown only when the participant list table has rows. Both buttons hand control to the
 * MainForm that hosts this form as an MDI child, and the footer link opens the help file.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace CALRENIX.HealthHistory.Forms
{
	/// <summary>
	/// Start form for new and returning users.
	/// </summary>
	public class WelcomeForm : BaseForm
	{
		private System.Windows.Forms.Panel pnlFooter;	
		private System.Windows.Forms.LinkLabel lnkFooter;
		private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlImage;
		private System.Windows.Forms.PictureBox pbxPhoto;
		private System.Windows.Forms.Panel pnlText;
        private System.Windows.Forms.Label lblWelcomeFormHeader;
		private System.Windows.Forms.Label lblIntro;
		private System.Windows.Forms.Button btnReturningUser;
        private System.Windows.Forms.Button btnNewUser;
        private System.Windows.Forms.Panel pnlSeparator;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.LinkLabel linkLabel1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;


		public WelcomeForm()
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
			// Only managed disposal releases the designer container, while the base form's cleanup
			// runs in both cases.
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(WelcomeForm));
			this.pnlFooter = new System.Windows.Forms.Panel();
			this.lnkFooter = new System.Windows.Forms.LinkLabel();
			this.pnlTop = new System.Windows.Forms.Panel();
			this.pnlText = new System.Windows.Forms.Panel();
			this.lblWelcomeFormHeader = new System.Windows.Forms.Label();
			this.lblIntro = new System.Windows.Forms.Label();
			this.btnReturningUser = new System.Windows.Forms.Button();
			this.btnNewUser = new System.Windows.Forms.Button();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.pnlImage = new System.Windows.Forms.Panel();
			this.pbxPhoto = new System.Windows.Forms.PictureBox();
			this.pnlSeparator = new System.Windows.Forms.Panel();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pnlFooter.SuspendLayout();
			this.pnlTop.SuspendLayout();
			this.pnlText.SuspendLayout();
			this.pnlImage.SuspendLayout();
			this.pnlSeparator.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlFooter
			// 
			this.pnlFooter.Controls.Add(this.lnkFooter);
			this.pnlFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlFooter.DockPadding.Bottom = 25;
			this.pnlFooter.DockPadding.Left = 25;
			this.pnlFooter.DockPadding.Right = 25;
			this.pnlFooter.Location = new System.Drawing.Point(0, 405);
			this.pnlFooter.Name = "pnlFooter";
			this.pnlFooter.Size = new System.Drawing.Size(792, 118);
			this.pnlFooter.TabIndex = 1;
			// 
			// lnkFooter
			// 
			this.lnkFooter.Dock = System.Windows.Forms.DockStyle.Top;
			this.lnkFooter.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lnkFooter.Location = new System.Drawing.Point(25, 0);
			this.lnkFooter.Name = "lnkFooter";
			this.lnkFooter.Size = new System.Drawing.Size(742, 43);
			this.lnkFooter.TabIndex = 4;
			this.lnkFooter.TabStop = true;
			this.lnkFooter.Text = "linkLabel1";
			this.lnkFooter.Click += new System.EventHandler(this.lnkFooter_Click);
			// 
			// pnlTop
			// 
			this.pnlTop.Controls.Add(this.pnlText);
			this.pnlTop.Controls.Add(this.pnlImage);
			this.pnlTop.Controls.Add(this.pnlSeparator);
			this.pnlTop.Location = new System.Drawing.Point(0, 0);
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.Size = new System.Drawing.Size(788, 343);
			this.pnlTop.TabIndex = 0;
			// 
			// pnlText
			// 
			this.pnlText.AccessibleDescription = "Introduction Panel";
			this.pnlText.AccessibleName = "Panel";
			this.pnlText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlText.Controls.Add(this.lblWelcomeFormHeader);
			this.pnlText.Controls.Add(this.lblIntro);
			this.pnlText.Controls.Add(this.btnReturningUser);
			this.pnlText.Controls.Add(this.btnNewUser);
			this.pnlText.Controls.Add(this.linkLabel1);
			this.pnlText.DockPadding.All = 20;
			this.pnlText.Location = new System.Drawing.Point(201, 0);
			this.pnlText.Name = "pnlText";
			this.pnlText.Size = new System.Drawing.Size(580, 328);
			this.pnlText.TabIndex = 0;
			this.pnlText.TabStop = true;
			// 
			// lblWelcomeFormHeader
			// 
			this.lblWelcomeFormHeader.Location = new System.Drawing.Point(10, 32);
			this.lblWelcomeFormHeader.Name = "lblWelcomeFormHeader";
			this.lblWelcomeFormHeader.Size = new System.Drawing.Size(425, 22);
			this.lblWelcomeFormHeader.TabIndex = 1;
			this.lblWelcomeFormHeader.Text = "labelWelcomeFormHeader";
			// 
			// lblIntro
			// 
			this.lblIntro.AccessibleDescription = "Intorduction Text";
			this.lblIntro.AccessibleName = "Intorduction Text";
			this.lblIntro.Location = new System.Drawing.Point(15, 71);
			this.lblIntro.Name = "lblIntro";
			this.lblIntro.Size = new System.Drawing.Size(545, 161);
			this.lblIntro.TabIndex = 1;
			this.lblIntro.Text = "label1";
			this.lblIntro.Click += new System.EventHandler(this.lblIntro_Click);
			// 
			// btnReturningUser
			// 
			this.btnReturningUser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnReturningUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnReturningUser.Image = ((System.Drawing.Image)(resources.GetObject("btnReturningUser.Image")));
			this.btnReturningUser.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnReturningUser.Location = new System.Drawing.Point(15, 272);
			this.btnReturningUser.Name = "btnReturningUser";
			this.btnReturningUser.Size = new System.Drawing.Size(281, 23);
			this.btnReturningUser.TabIndex = 2;
			this.btnReturningUser.Text = "         &Returning Users ";
			this.btnReturningUser.Click += new System.EventHandler(this.btnReturningUser_Click);
			// 
			// btnNewUser
			// 
			this.btnNewUser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnNewUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnNewUser.Image = ((System.Drawing.Image)(resources.GetObject("btnNewUser.Image")));
			this.btnNewUser.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnNewUser.Location = new System.Drawing.Point(15, 240);
			this.btnNewUser.Name = "btnNewUser";
			this.btnNewUser.Size = new System.Drawing.Size(281, 23);
			this.btnNewUser.TabIndex = 1;
			this.btnNewUser.Text = "&New Users Start  Here ";
			this.btnNewUser.Click += new System.EventHandler(this.btnNewUser_Click);
			// 
			// linkLabel1
			// 
			this.linkLabel1.AccessibleRole = System.Windows.Forms.AccessibleRole.Pane;
			this.linkLabel1.ForeColor = System.Drawing.Color.Transparent;
			this.linkLabel1.LinkArea = new System.Windows.Forms.LinkArea(0, 10);
			this.linkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.linkLabel1.Location = new System.Drawing.Point(312, 240);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(192, 16);
			this.linkLabel1.TabIndex = 0;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "linkLabel1";
			// 
			// pnlImage
			// 
			this.pnlImage.Controls.Add(this.pbxPhoto);
			this.pnlImage.Location = new System.Drawing.Point(0, 0);
			this.pnlImage.Name = "pnlImage";
			this.pnlImage.Size = new System.Drawing.Size(200, 328);
			this.pnlImage.TabIndex = 5;
			// 
			// pbxPhoto
			// 
			this.pbxPhoto.Dock = System.Windows.Forms.DockStyle.Left;
			this.pbxPhoto.Image = ((System.Drawing.Image)(resources.GetObject("pbxPhoto.Image")));
			this.pbxPhoto.Location = new System.Drawing.Point(0, 0);
			this.pbxPhoto.Name = "pbxPhoto";
			this.pbxPhoto.Size = new System.Drawing.Size(200, 328);
			this.pbxPhoto.TabIndex = 0;
			this.pbxPhoto.TabStop = false;
			// 
			// pnlSeparator
			// 
			this.pnlSeparator.Controls.Add(this.pictureBox2);
			this.pnlSeparator.Location = new System.Drawing.Point(0, 329);
			this.pnlSeparator.Name = "pnlSeparator";
			this.pnlSeparator.Size = new System.Drawing.Size(788, 9);
			this.pnlSeparator.TabIndex = 7;
			// 
			// pictureBox2
			// 
			this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Top;
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(0, 0);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(788, 5);
			this.pictureBox2.TabIndex = 5;
			this.pictureBox2.TabStop = false;
			// 
			// WelcomeForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(792, 523);
			this.Controls.Add(this.pnlTop);
			this.Controls.Add(this.pnlFooter);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "WelcomeForm";
			this.Text = "WelcomeForm";
			this.Load += new System.EventHandler(this.WelcomeForm_Load);
			this.pnlFooter.ResumeLayout(false);
			this.pnlTop.ResumeLayout(false);
			this.pnlText.ResumeLayout(false);
			this.pnlImage.ResumeLayout(false);
			this.pnlSeparator.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void WelcomeForm_Load(object sender, System.EventArgs e)
		{
			SetupFormFontsAndLabels();
			btnNewUser.Focus();
			btnReturningUser.Visible = UserListData.Tables["T_ParticipantList"].Rows.Count > 0;
			// hide Button for returning user if there is no list
		}

		private void SetupFormFontsAndLabels()
		{
			int len = 0;

			lblWelcomeFormHeader.Text = ResStrings.GetString("WelcomeForm.lblWelcomeFormHeader.Text");
			lblIntro.Text = ResStrings.GetString("WelcomeForm.lblIntro.1.Text") 
				+ "\n\n" + ResStrings.GetString("WelcomeForm.lblIntro.2.Text");	
			btnNewUser.Text = ResStrings.GetString("WelcomeForm.btnNewUser.Text");
			btnReturningUser.Text = ResStrings.GetString("WelcomeForm.btnReturningUser.Text");
			lnkFooter.Text = ResStrings.GetString("WelcomeForm.lnkFooter.Text");

			lblWelcomeFormHeader.Font = FONT_FORMTITLE;
			lblWelcomeFormHeader.ForeColor = ColorTranslator.FromHtml(CLR_FORMTITLETEXT);

			btnNewUser.BackColor = ColorTranslator.FromHtml(CLR_BTNBACK);
			btnNewUser.ForeColor = ColorTranslator.FromHtml(CLR_BTNTEXT);
			btnReturningUser.BackColor = ColorTranslator.FromHtml(CLR_BTNBACK);
			btnReturningUser.ForeColor = ColorTranslator.FromHtml(CLR_BTNTEXT);
			btnNewUser.Font = FONT_BUTTONS;
			btnReturningUser.Font = FONT_BUTTONS;
			
			lblIntro.Font = FONT_WELCOMEFORMTEXT;
			lblIntro.ForeColor = ColorTranslator.FromHtml(CLR_FORMTEXT);
			lnkFooter.Font = FONT_FOOTER;
			len = lnkFooter.Text.Length;
			string text = lnkFooter.Text;
			// The footer text must contain at least two periods, and the length of the third
			// period-separated piece sets how many trailing characters become the link. For "A. B.
			// Privacy", len is 13 and the third piece " Privacy" is 8 long, so LinkArea(5, 8)
			// covers " Privacy".
			string[] footerWords = text.Split('.');
			int privacyLen = footerWords[2].Length;
			lnkFooter.LinkArea = new LinkArea( len - privacyLen, privacyLen);


			//Ensuring a text link is available for assistive technology to access
			linkLabel1.Text = lblIntro.Text;
			linkLabel1.AccessibleDescription = lblIntro.Text;
			linkLabel1.LinkArea = new LinkArea( len + 10 , 1 );

			// Gives assistive technology the full footer text and announces the label as a link.
			lnkFooter.AccessibleDescription = lnkFooter.Text;
			lnkFooter.AccessibleRole = AccessibleRole.Link;

		}
		
		private void btnNewUser_Click(object sender, System.EventArgs e)
		{
			// MdiParent is null when the form is opened on its own, and the click then does
			// nothing; a parent of any other type makes the cast throw.
			MainForm mainForm = (MainForm) this.MdiParent;
			if (mainForm !=null)
				mainForm.CreateNewUser();
		}

		private void btnReturningUser_Click(object sender, System.EventArgs e)
		{
			// Uses the same MDI-parent lookup as the new-user button, but calls SelectUser
			// instead.
			MainForm mainForm = (MainForm) this.MdiParent;
			if (mainForm !=null)
				mainForm.SelectUser();
		}


		private void lnkFooter_Click(object sender, System.EventArgs e)
		{
			lnkFooter.LinkVisited = true;
			// Opens the security page inside the help file, which is expected in the application's
			// startup folder.
			Help.ShowHelp(this, Application.StartupPath + "\\"+ HelpFileName, "Source\\security.htm");
		

		}

		private void lblIntro_Click(object sender, System.EventArgs e)
		{
      
		}
      

	}
}
