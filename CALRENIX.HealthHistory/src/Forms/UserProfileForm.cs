/*
 * Collects a participant's personal details (first and last name, a birth date from three
 * drop-downs, gender and race/ethnic group) and saves them to XML through the UserData and
 * UserListData datasets. On load it replaces the designer texts with resource strings, fills the
 * day, month and year lists, and fills the fields from T_Participant when GetParticipantID is not
 * -1. The month and year handlers rebuild the day list to match the month length. ProcessSave
 * validates the fields, then either inserts a new participant or updates the stored one, and
 * passes the resulting ID to the parent form.
 */
namespace CALRENIX.HealthHistory.Forms
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Data;
	using System.Windows.Forms;
	using System.Resources ;
    using System.Resources.Tools;
    using System.Globalization;
	using System.Media;

	/// <summary>
	/// ProcessSave returns -1 after showing a message when validation fails, and 0 once the data is
	/// written.
	/// </summary>
	public class UserProfileForm : BaseForm
	{
		private System.Windows.Forms.Panel pnlUserProfile;
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Label lblText;
		private System.Windows.Forms.Panel pnlTitle;
		private System.Windows.Forms.Panel pnlText;
		private System.Windows.Forms.Panel pnlDate;
		private System.Windows.Forms.Label lblDateValue;
		private System.Windows.Forms.Label lblDate;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.TextBox txtFirstName;
		private System.Windows.Forms.Label lblFirstName;
		private System.Windows.Forms.TextBox txtLastName;
		private System.Windows.Forms.Label lblLastName;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Label lblYear;
		private System.Windows.Forms.ComboBox cmbxYear;
		private System.Windows.Forms.Label lblDay;
		private System.Windows.Forms.ComboBox cmbxDay;
		private System.Windows.Forms.Label lblMonth;
		private System.Windows.Forms.ComboBox cmbxMonth;
		private System.Windows.Forms.Label lblDateOfBirth;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Label lblGender;
		private System.Windows.Forms.RadioButton rbtnFemale;
		private System.Windows.Forms.RadioButton rbtnMale;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.TextBox txtRaceEthnicGrp;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Label label3;
		/// <summary>
		/// Its LinkClicked handler shows a help popup; the label text is loaded from resources.
		/// </summary>
		private System.Windows.Forms.LinkLabel lnklblRaceEthnic;
		/// <summary>
		/// Sits at the same place as lblTitle; SetFontandColors hides lblTitle, so this link label
		/// shows the title in the title font and colour.
		/// </summary>
		private System.Windows.Forms.LinkLabel linkLabel1;
		/// <summary>
		/// Overlaps lblText at the same location and size; lblText is hidden at load, so this link
		/// label carries the intro text.
		/// </summary>
		private System.Windows.Forms.LinkLabel lnklblText;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public UserProfileForm()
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
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(CALRENIX.HealthHistory.Forms.UserProfileForm));
            this.pnlUserProfile = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lnklblRaceEthnic = new System.Windows.Forms.LinkLabel();
            this.txtRaceEthnicGrp = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblGender = new System.Windows.Forms.Label();
            this.rbtnFemale = new System.Windows.Forms.RadioButton();
            this.rbtnMale = new System.Windows.Forms.RadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblYear = new System.Windows.Forms.Label();
            this.cmbxYear = new System.Windows.Forms.ComboBox();
            this.lblDay = new System.Windows.Forms.Label();
            this.cmbxDay = new System.Windows.Forms.ComboBox();
            this.lblMonth = new System.Windows.Forms.Label();
            this.cmbxMonth = new System.Windows.Forms.ComboBox();
            this.lblDateOfBirth = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtLastName = new System.Windows.Forms.TextBox();
            this.lblLastName = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtFirstName = new System.Windows.Forms.TextBox();
            this.lblFirstName = new System.Windows.Forms.Label();
            this.pnlDate = new System.Windows.Forms.Panel();
            this.lblDateValue = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.pnlText = new System.Windows.Forms.Panel();
            this.lnklblText = new System.Windows.Forms.LinkLabel();
            this.lblText = new System.Windows.Forms.Label();
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pnlUserProfile.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlDate.SuspendLayout();
            this.pnlText.SuspendLayout();
            this.pnlTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlUserProfile
            // 
            this.pnlUserProfile.BackColor = System.Drawing.Color.Transparent;
            this.pnlUserProfile.Controls.Add(this.panel6);
            this.pnlUserProfile.Controls.Add(this.panel5);
            this.pnlUserProfile.Controls.Add(this.panel4);
            this.pnlUserProfile.Controls.Add(this.panel3);
            this.pnlUserProfile.Controls.Add(this.panel2);
            this.pnlUserProfile.Controls.Add(this.panel1);
            this.pnlUserProfile.Controls.Add(this.pnlDate);
            this.pnlUserProfile.Controls.Add(this.pnlText);
            this.pnlUserProfile.Controls.Add(this.pnlTitle);
            this.pnlUserProfile.DockPadding.Left = 10;
            this.pnlUserProfile.DockPadding.Top = 5;
            this.pnlUserProfile.Location = new System.Drawing.Point(0, 0);
            this.pnlUserProfile.Name = "pnlUserProfile";
            this.pnlUserProfile.Size = new System.Drawing.Size(514, 421);
            this.pnlUserProfile.TabIndex = 0;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.label3);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(10, 387);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(504, 34);
            this.panel6.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Verdana", 7.25F, System.Drawing.FontStyle.Italic);
            this.label3.Location = new System.Drawing.Point(2, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(268, 24);
            this.label3.TabIndex = 51;
            this.label3.Text = "*Required Fields";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.lnklblRaceEthnic);
            this.panel5.Controls.Add(this.txtRaceEthnicGrp);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(10, 252);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(504, 42);
            this.panel5.TabIndex = 7;
            // 
            // lnklblRaceEthnic
            // 
            this.lnklblRaceEthnic.Location = new System.Drawing.Point(1, 7);
            this.lnklblRaceEthnic.Name = "lnklblRaceEthnic";
            this.lnklblRaceEthnic.Size = new System.Drawing.Size(158, 32);
            this.lnklblRaceEthnic.TabIndex = 0;
            this.lnklblRaceEthnic.TabStop = true;
            this.lnklblRaceEthnic.Text = "Race/Ethnic Group:";
            this.lnklblRaceEthnic.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lnklblRaceEthnic.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblRaceEthnic_LinkClicked);
            // 
            // txtRaceEthnicGrp
            // 
            this.txtRaceEthnicGrp.AccessibleDescription = "Race/EthnicGroup,This is the last form field Press ALT C to continue after completin" +
                "g";
            this.txtRaceEthnicGrp.AccessibleName = "Race/EthnicGroup,This is the last form field Press ALT C to continue after completin" +
                "g";
            this.txtRaceEthnicGrp.CausesValidation = false;
            this.txtRaceEthnicGrp.Location = new System.Drawing.Point(172, 8);
            this.txtRaceEthnicGrp.Name = "txtRaceEthnicGrp";
            this.txtRaceEthnicGrp.TabIndex = 1;
            this.txtRaceEthnicGrp.Text = "";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.lblGender);
            this.panel4.Controls.Add(this.rbtnFemale);
            this.panel4.Controls.Add(this.rbtnMale);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(10, 216);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(504, 36);
            this.panel4.TabIndex = 6;
            // 
            // lblGender
            // 
            this.lblGender.Location = new System.Drawing.Point(2, 3);
            this.lblGender.Name = "lblGender";
            this.lblGender.Size = new System.Drawing.Size(158, 32);
            this.lblGender.TabIndex = 0;
            this.lblGender.Text = "Gender*:";
            this.lblGender.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rbtnFemale
            // 
            this.rbtnFemale.CausesValidation = false;
            this.rbtnFemale.Location = new System.Drawing.Point(272, 3);
            this.rbtnFemale.Name = "rbtnFemale";
            this.rbtnFemale.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rbtnFemale.Size = new System.Drawing.Size(90, 32);
            this.rbtnFemale.TabIndex = 2;
            this.rbtnFemale.TabStop = true;
            this.rbtnFemale.Text = "Female";
            this.rbtnFemale.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rbtnMale
            // 
            this.rbtnMale.CausesValidation = false;
            this.rbtnMale.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rbtnMale.Location = new System.Drawing.Point(172, 3);
            this.rbtnMale.Name = "rbtnMale";
            this.rbtnMale.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rbtnMale.Size = new System.Drawing.Size(90, 32);
            this.rbtnMale.TabIndex = 1;
            this.rbtnMale.TabStop = true;
            this.rbtnMale.Text = "Male";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblYear);
            this.panel3.Controls.Add(this.cmbxYear);
            this.panel3.Controls.Add(this.lblDay);
            this.panel3.Controls.Add(this.cmbxDay);
            this.panel3.Controls.Add(this.lblMonth);
            this.panel3.Controls.Add(this.cmbxMonth);
            this.panel3.Controls.Add(this.lblDateOfBirth);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(10, 180);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(504, 36);
            this.panel3.TabIndex = 5;
            // 
            // lblYear
            // 
            this.lblYear.Location = new System.Drawing.Point(389, 7);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(41, 23);
            this.lblYear.TabIndex = 5;
            this.lblYear.Text = "Year";
            this.lblYear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbxYear
            // 
            this.cmbxYear.AccessibleDescription = "DateOfBirthYear";
            this.cmbxYear.AccessibleName = "DateOfBirthYear";
            this.cmbxYear.CausesValidation = false;
            this.cmbxYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxYear.Location = new System.Drawing.Point(430, 7);
            this.cmbxYear.Name = "cmbxYear";
            this.cmbxYear.Size = new System.Drawing.Size(64, 21);
            this.cmbxYear.TabIndex = 6;
            this.cmbxYear.SelectedIndexChanged += new System.EventHandler(this.cmbxYear_SelectedIndexChanged);
            // 
            // lblDay
            // 
            this.lblDay.Location = new System.Drawing.Point(291, 7);
            this.lblDay.Name = "lblDay";
            this.lblDay.Size = new System.Drawing.Size(34, 23);
            this.lblDay.TabIndex = 3;
            this.lblDay.Text = "Day";
            this.lblDay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbxDay
            // 
            this.cmbxDay.AccessibleDescription = "DateOfBirthDay";
            this.cmbxDay.AccessibleName = "DateOfBirthDay";
            this.cmbxDay.CausesValidation = false;
            this.cmbxDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxDay.Location = new System.Drawing.Point(325, 7);
            this.cmbxDay.Name = "cmbxDay";
            this.cmbxDay.Size = new System.Drawing.Size(56, 21);
            this.cmbxDay.TabIndex = 4;
            this.cmbxDay.SelectedIndexChanged += new System.EventHandler(this.cmbxDay_SelectedIndexChanged);
            // 
            // lblMonth
            // 
            this.lblMonth.Location = new System.Drawing.Point(172, 7);
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.Size = new System.Drawing.Size(49, 23);
            this.lblMonth.TabIndex = 1;
            this.lblMonth.Text = "Month";
            this.lblMonth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbxMonth
            // 
            this.cmbxMonth.AccessibleDescription = "DateOfBirthMonth";
            this.cmbxMonth.AccessibleName = "DateOfBirthMonth";
            this.cmbxMonth.CausesValidation = false;
            this.cmbxMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxMonth.Items.AddRange(new object[] {
                                                           "Jan",
                                                           "Feb",
                                                           "Mar",
                                                           "Apr",
                                                           "May",
                                                           "Jun",
                                                           "Jul",
                                                           "Aug",
                                                           "Sep",
                                                           "Oct",
                                                           "Nov",
                                                           "Dec"});
            this.cmbxMonth.Location = new System.Drawing.Point(221, 7);
            this.cmbxMonth.Name = "cmbxMonth";
            this.cmbxMonth.Size = new System.Drawing.Size(64, 21);
            this.cmbxMonth.TabIndex = 2;
            this.cmbxMonth.SelectedIndexChanged += new System.EventHandler(this.cmbxMonth_SelectedIndexChanged);
            // 
            // lblDateOfBirth
            // 
            this.lblDateOfBirth.Location = new System.Drawing.Point(2, 3);
            this.lblDateOfBirth.Name = "lblDateOfBirth";
            this.lblDateOfBirth.Size = new System.Drawing.Size(158, 32);
            this.lblDateOfBirth.TabIndex = 0;
            this.lblDateOfBirth.Text = "Date Of  Birth:";
            this.lblDateOfBirth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txtLastName);
            this.panel2.Controls.Add(this.lblLastName);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(10, 144);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(504, 36);
            this.panel2.TabIndex = 4;
            // 
            // txtLastName
            // 
            this.txtLastName.Location = new System.Drawing.Point(172, 11);
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.TabIndex = 1;
            this.txtLastName.Text = "";
            this.txtLastName.TextChanged += new System.EventHandler(this.txtLastName_TextChanged);
            // 
            // lblLastName
            // 
            this.lblLastName.Location = new System.Drawing.Point(2, 3);
            this.lblLastName.Name = "lblLastName";
            this.lblLastName.Size = new System.Drawing.Size(158, 32);
            this.lblLastName.TabIndex = 0;
            this.lblLastName.Text = "Last Name:";
            this.lblLastName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtFirstName);
            this.panel1.Controls.Add(this.lblFirstName);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(10, 108);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(504, 36);
            this.panel1.TabIndex = 3;
            // 
            // txtFirstName
            // 
            this.txtFirstName.Location = new System.Drawing.Point(172, 11);
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.TabIndex = 1;
            this.txtFirstName.Text = "";
            this.txtFirstName.TextChanged += new System.EventHandler(this.txtFirstName_TextChanged);
            // 
            // lblFirstName
            // 
            this.lblFirstName.Location = new System.Drawing.Point(2, 3);
            this.lblFirstName.Name = "lblFirstName";
            this.lblFirstName.Size = new System.Drawing.Size(158, 32);
            this.lblFirstName.TabIndex = 0;
            this.lblFirstName.Text = "First Name*:";
            this.lblFirstName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlDate
            // 
            this.pnlDate.Controls.Add(this.lblDateValue);
            this.pnlDate.Controls.Add(this.lblDate);
            this.pnlDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDate.Location = new System.Drawing.Point(10, 68);
            this.pnlDate.Name = "pnlDate";
            this.pnlDate.Size = new System.Drawing.Size(504, 40);
            this.pnlDate.TabIndex = 2;
            // 
            // lblDateValue
            // 
            this.lblDateValue.CausesValidation = false;
            this.lblDateValue.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDateValue.Location = new System.Drawing.Point(169, 5);
            this.lblDateValue.Name = "lblDateValue";
            this.lblDateValue.Size = new System.Drawing.Size(208, 32);
            this.lblDateValue.TabIndex = 1;
            this.lblDateValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(3, 3);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(158, 32);
            this.lblDate.TabIndex = 0;
            this.lblDate.Text = "Today\'s Date:";
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlText
            // 
            this.pnlText.Controls.Add(this.lnklblText);
            this.pnlText.Controls.Add(this.lblText);
            this.pnlText.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlText.Location = new System.Drawing.Point(10, 37);
            this.pnlText.Name = "pnlText";
            this.pnlText.Size = new System.Drawing.Size(504, 31);
            this.pnlText.TabIndex = 1;
            // 
            // lnklblText
            // 
            this.lnklblText.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnklblText.Location = new System.Drawing.Point(4, 5);
            this.lnklblText.Name = "lnklblText";
            this.lnklblText.Size = new System.Drawing.Size(454, 21);
            this.lnklblText.TabIndex = 1;
            this.lnklblText.TabStop = true;
            this.lnklblText.Text = "linkLabel2";
            // 
            // lblText
            // 
            this.lblText.Location = new System.Drawing.Point(4, 5);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(454, 21);
            this.lblText.TabIndex = 0;
            // 
            // pnlTitle
            // 
            this.pnlTitle.Controls.Add(this.linkLabel1);
            this.pnlTitle.Controls.Add(this.lblTitle);
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTitle.ForeColor = System.Drawing.Color.Black;
            this.pnlTitle.Location = new System.Drawing.Point(10, 5);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(504, 32);
            this.pnlTitle.TabIndex = 0;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AccessibleDescription = "My Profile - Personal Information";
            this.linkLabel1.AccessibleName = "My Profile - Personal Information";
            this.linkLabel1.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            this.linkLabel1.ForeColor = System.Drawing.Color.Transparent;
            this.linkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabel1.Location = new System.Drawing.Point(0, 0);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(394, 23);
            this.linkLabel1.TabIndex = 0;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "My Profile - Personal Information";
            // 
            // lblTitle
            // 
            this.lblTitle.AccessibleDescription = "My Profile - Personal Information";
            this.lblTitle.AccessibleName = "Header";
            this.lblTitle.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(95, 21);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "My Profile - Personal Information";
            // 
            // UserProfileForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(522, 452);
            this.Controls.Add(this.pnlUserProfile);
            this.DockPadding.Left = 10;
            this.DockPadding.Top = 10;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "UserProfileForm";
            this.Load += new System.EventHandler(this.UserProfileForm_Load);
            this.pnlUserProfile.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pnlDate.ResumeLayout(false);
            this.pnlText.ResumeLayout(false);
            this.pnlTitle.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

		/// <summary>
		/// The order matters: the lists must hold items before GetParticipantData_ReturningUsers
		/// selects values in them. The designer's English month abbreviations are swapped for
		/// resource strings. The year list runs from 2004 down to 1900, so index 0 is 2004 and the
		/// list has 105 entries. The day list starts with 31 entries.
		/// </summary>
		private void UserProfileForm_Load(object sender, System.EventArgs e)
		{
			

			SetFontandColors();

			cmbxMonth.Items.Clear();
			
			cmbxMonth.Items.AddRange(new object[] {
						ResStrings.GetString ("cmbxMonth.Jan.Text"),
						ResStrings.GetString ("cmbxMonth.Feb.Text"),
						ResStrings.GetString ("cmbxMonth.Mar.Text"),
						ResStrings.GetString ("cmbxMonth.Apr.Text"),
						ResStrings.GetString ("cmbxMonth.May.Text"),
						ResStrings.GetString ("cmbxMonth.Jun.Text"),
						ResStrings.GetString ("cmbxMonth.Jul.Text"),
						ResStrings.GetString ("cmbxMonth.Aug.Text"),
						ResStrings.GetString ("cmbxMonth.Sep.Text"),
						ResStrings.GetString ("cmbxMonth.Oct.Text"),
						ResStrings.GetString ("cmbxMonth.Nov.Text"),
						ResStrings.GetString ("cmbxMonth.Dec.Text")});

			for (int i=2004; i >= 1900 ; i--)
				cmbxYear.Items.Add (i);

			for (int i=1;i<=31 ; i++)
				cmbxDay.Items.Add (i);

			if (GetParticipantID() != -1) 
			{
				GetParticipantData_ReturningUsers();
			}
		}

		/// <summary>
		/// The day label and box are moved left of the month label and box, so the visible order
		/// becomes Day, Month, Year instead of the designer's Month, Day, Year. Today's date is
		/// formatted with the "es" culture, so the month name is Spanish whatever the current
		/// culture is.
		/// </summary>
		private void SetFontandColors()
		{
			lblDay.Left = 172;
			lblDay.Top = 7;
			cmbxDay.Left = 205;
			cmbxDay.Top = 7;
			lblMonth.Left = 275;
			lblMonth.Top = 7;
			lblMonth.Width = 35;
			cmbxMonth.Left = 315;
			cmbxMonth.Top = 7;
			lblDateValue.Text = DateTime.Now.ToString( "dd MMMM, yyyy",CultureInfo.CreateSpecificCulture("es").DateTimeFormat);

			linkLabel1.Text = ResStrings.GetString ("UserProfileForm.linkLabel1.Text");
			lnklblText.Text = ResStrings.GetString ("UserProfileForm.lnklblText.Text");
			lblDate.Text = ResStrings.GetString ("UserProfileForm.lblDate.Text");
			lblFirstName.Text = ResStrings.GetString ("UserProfileForm.lblFirstName.Text");
			lblLastName.Text = ResStrings.GetString ("UserProfileForm.lblLastName.Text");
			lblDateOfBirth.Text = ResStrings.GetString ("UserProfileForm.lblDateOfBirth.Text");
			lblMonth.Text = ResStrings.GetString ("UserProfileForm.lblMonth.Text");
			lblDay.Text = ResStrings.GetString ("UserProfileForm.lblDay.Text");
			lblYear.Text = ResStrings.GetString ("UserProfileForm.lblYear.Text");
			lblGender.Text = ResStrings.GetString ("UserProfileForm.lblGender.Text");
			rbtnMale.Text = ResStrings.GetString ("UserProfileForm.rbtnMale.Text");
			rbtnFemale.Text = ResStrings.GetString ("UserProfileForm.rbtnFemale.Text");
			lnklblRaceEthnic.Text = ResStrings.GetString ("UserProfileForm.lnklblRaceEthnic.Text");
			label3.Text = ResStrings.GetString ("UserProfileForm.label3.Text");
			txtRaceEthnicGrp.AccessibleDescription = ResStrings.GetString ("UserProfileForm.txtRaceEthnicGrp.AccessibleDescriptionAndName");
			txtRaceEthnicGrp.AccessibleName = ResStrings.GetString ("UserProfileForm.txtRaceEthnicGrp.AccessibleDescriptionAndName");
						cmbxYear.AccessibleDescription = ResStrings.GetString ("UserProfileForm.cmbxYear.AccessibleDescriptionAndName");
						cmbxYear.AccessibleName = ResStrings.GetString ("UserProfileForm.cmbxYear.AccessibleDescriptionAndName");
						cmbxDay.AccessibleDescription = ResStrings.GetString ("UserProfileForm.cmbxDay.AccessibleDescriptionAndName");
						cmbxDay.AccessibleName = ResStrings.GetString ("UserProfileForm.cmbxDay.AccessibleDescriptionAndName");
						cmbxMonth.AccessibleDescription = ResStrings.GetString ("UserProfileForm.cmbxMonth.AccessibleDescriptionAndName");
						cmbxMonth.AccessibleName = ResStrings.GetString ("UserProfileForm.cmbxMonth.AccessibleDescriptionAndName");
						linkLabel1.AccessibleDescription = ResStrings.GetString ("UserProfileForm.linkLabel1.AccessibleDescriptionAndName");
						linkLabel1.AccessibleName = ResStrings.GetString ("UserProfileForm.linkLabel1.AccessibleDescriptionAndName");
						lblTitle.AccessibleDescription = ResStrings.GetString ("UserProfileForm.lblTitle.AccessibleDescription");
						lblTitle.AccessibleName = ResStrings.GetString ("UserProfileForm.lblTitle.AccessibleName");


						linkLabel1.ForeColor = System.Drawing.ColorTranslator.FromHtml(CLR_FORMTITLETEXT); 
						linkLabel1.Font = FONT_FORMTITLE; 
			linkLabel1.LinkColor = System.Drawing.ColorTranslator.FromHtml(CLR_FORMTITLETEXT);
			// The title and intro text are shown by the overlapping link labels, so the plain
			// labels are hidden.
			lblTitle.Visible = false;
			lblTitle.ForeColor = System.Drawing.ColorTranslator.FromHtml(CLR_FORMTITLETEXT); 
			lblText.Visible = false;	 
			lnklblText.Font = FONT_FORMTEXT;
			lnklblText.ForeColor = System.Drawing.ColorTranslator.FromHtml(CLR_FORMTEXT); 
			lnklblText.LinkColor =	System.Drawing.ColorTranslator.FromHtml(CLR_FORMTEXT); 
			lblDate.Font = FONT_FORMTEXT;
			lblDateValue.Font = FONT_FORMTEXT;
			lblFirstName.Font = FONT_FORMTEXT;
			lblLastName.Font = FONT_FORMTEXT;
			lblDateOfBirth.Font = FONT_FORMTEXT;
			lblMonth.Font = FONT_FORMTEXT;
			lblDay.Font = FONT_FORMTEXT;
			lblYear.Font = FONT_FORMTEXT;
			lblGender.Font = FONT_FORMTEXT;
			lnklblRaceEthnic.Font = FONT_FORMTEXT;
			label3.Font = FONT_FORMTEXT;
			rbtnMale.Font = FONT_FORMTEXT;
			rbtnFemale.Font = FONT_FORMTEXT;
			txtFirstName.Font = FONT_FORMTEXT;
			txtLastName.Font = FONT_FORMTEXT;
			cmbxMonth.Font = FONT_FORMTEXT;
			cmbxDay.Font = FONT_FORMTEXT;
			cmbxYear.Font = FONT_FORMTEXT;			
			txtRaceEthnicGrp.Font = FONT_FORMTEXT;
			// This runs after the shared FONT_FORMTEXT assignment to label3, so the footer label
			// ends with FONT_FOOTER.
			label3.Font = FONT_FOOTER ;



		      
		}

		/// <summary>
		/// Every row in T_Participant is applied in turn, so the last row's values are the ones
		/// left on screen. Any gender text other than "Female" checks the Male button.
		/// </summary>
		private void GetParticipantData_ReturningUsers()
		{
		
		
			string gender;
			string	tempDate;
			int first = 0, second = 0 ;
			DataRow[] r = UserData.Tables["T_Participant"].Select();
			foreach(DataRow dr in r)
			{

		
				txtFirstName.Text = Convert.ToString(dr["ParticipantFirstName"]);
				txtLastName.Text = Convert.ToString(dr["ParticipantLastName"]);
                gender = Convert.ToString(dr["ParticipantGenderType"]);
				
				if (gender == "Female")
				{
					rbtnFemale.Checked = true;
				}
				else
				{
					rbtnMale.Checked = true;
								
				}
				
				// The stored birth date is read back as invariant-culture text, in month/day/year
				// order whatever the user's culture. The year is the four characters after the last
				// slash, so time text after it is ignored.
				tempDate = Convert.ToString(dr["ParticipantBirthDate"], System.Globalization.CultureInfo.InvariantCulture);
				// In the example string, first is 2 and second is 5, so the day is Substring(3,
				// 2), which is "07".
				first = tempDate.IndexOf('/');
				second = tempDate.LastIndexOf('/');
				

				string datePart;
				int month;
				int day;
				int year;

				// Example: "03/07/1950 00:00:00" gives month 3, day 7 and year 1950.
				datePart = tempDate.Substring(0,first);
				month = Convert.ToInt32(datePart);
				datePart = tempDate.Substring(first+1,second-(first+1));
				day = Convert.ToInt32(datePart);

				// This needs at least four characters after the last slash, or Substring throws.
				datePart = tempDate.Substring(second+1,4);

				year = Convert.ToInt32(datePart);

					 
				// set month and day and year of birth
				//Feb
				if (month == 2 )
				{
				// The day list is sized to the stored month before a day is selected. February
				// always gets 29 entries here, whatever the year.
				cmbxDay.Items.Clear();
				for (int counter1 = 1; counter1 <= 29; counter1++)
					cmbxDay.Items.Add(counter1);
				}
				else if (month == 4 || month == 6 ||  month == 9 || month == 11)
				{
				cmbxDay.Items.Clear();
				for (int counter1 = 1; counter1 <= 30; counter1++)
					cmbxDay.Items.Add(counter1);

				}
				else
				{
				cmbxDay.Items.Clear();
				for (int counter1 = 1; counter1 <= 31; counter1++)
					cmbxDay.Items.Add(counter1);

				}

				// Year 1111 is the value that InsertNewUser and UpdateExistingUser store when no
				// birth date was chosen, so all three boxes are left blank.
				if (year == 1111)
				{
					cmbxMonth.SelectedIndex = - 1;
					cmbxDay.SelectedIndex = - 1 ;
					cmbxYear.SelectedIndex = - 1 ;
				}
				else
				{
					// Setting the month index raises cmbxMonth_SelectedIndexChanged, which
					// rebuilds the day list again. The day and year are then matched by value
					// against the boxed ints in the lists. A year outside 1900–2004 matches
					// nothing and leaves the year blank. Setting the year also runs
					// cmbxYear_Change, which trims February to 28 days in a non-leap year.
					cmbxMonth.SelectedIndex = month - 1;
					cmbxDay.SelectedItem = day;
					cmbxYear.SelectedItem = year;
				}
				
				
				txtRaceEthnicGrp.Text = Convert.ToString(dr["ParticipantRaceEthnicName"]);


			
			}
		}

		/// <summary>
		/// SelectedIndex is zero-based, so 1 is February and 3, 5, 8, 10 are Apr, Jun, Sep, Nov.
		/// Clearing Items drops the day selection, so the old day is read first and reselected
		/// afterwards. With no day selected, day is 0, which matches no item and leaves the box
		/// empty. February then takes its length from the selected year through cmbxYear_Change.
		/// </summary>
		private void cmbxMonth_Change()
		{
			int month = cmbxMonth.SelectedIndex;

			int day = Convert.ToInt32(cmbxDay.SelectedItem);

			// if month is feb

			if(  (month == 1) )
			{
				cmbxDay.Items.Clear();
				
				for (int i=1;i<=29;i++)
					cmbxDay.Items.Add(i);
				if (day<=29)
					cmbxDay.SelectedItem = day;
				else
				{
					// After this message the final SelectedItem assignment below sets a day that
					// is not in the list, so the day box ends up empty.
					MessageBox.Show(ResMessages.GetString ("userProfileForm.ValidDate.Message"),ResMessages.GetString ("MyFamilyHealthPortrait.Title"));
				}

			}

				// if month is apr,jun,sep,nov
			else if (month == 3 || month == 5 ||  month == 8 || month == 10)
			{
				cmbxDay.Items.Clear();
				
				for (int i=1;i<=30 ;i++)
					cmbxDay.Items.Add(i);
				if (day<=30)
					cmbxDay.SelectedItem = day;
				else
				{
					MessageBox.Show(ResMessages.GetString ("userProfileForm.ValidDate.Message"),ResMessages.GetString ("MyFamilyHealthPortrait.Title"));
				}
			}
			else
			{
				// This branch covers the 31-day months and also the case where no month is
				// selected (index -1).
				cmbxDay.Items.Clear();
				
				for (int i=1;i<=31 ; i++)
					cmbxDay.Items.Add(i);
			}

			// The 31-day branch relies on this line to restore the day. In the other branches it
			// repeats the selection already made, or clears it when the day was too large.
			cmbxDay.SelectedItem = day;
			// February was first given 29 days, and here it is narrowed to 28 if the selected year
			// is not a leap year.
			if (month == 1)
				cmbxYear_Change();
		}
		/// <summary>
		/// Only changes anything when February is selected. A leap year (divisible by 4, but not by
		/// 100 unless by 400, so 1900 is not) gets 29 days, any other year gets 28. With no year
		/// selected, year is 0, which counts as a leap year.
		/// </summary>
		private void cmbxYear_Change()
		{
			int day = Convert.ToInt32(cmbxDay.SelectedItem);
			int year = Convert.ToInt32(cmbxYear.SelectedItem);

			if(cmbxMonth.SelectedIndex == 1)
			{
				// if year is leap year
				if (((year % 4 ) == 0 && (year % 100) != 0) || (year % 400) == 0)
				{
					cmbxDay.Items.Clear();			
					for (int i=1;i<=29;i++)
						cmbxDay.Items.Add(i);

					// Example: day 29 is selected and year 1999 is chosen; the list shrinks to 28,
					// the message shows, and no day stays selected.
					if (day<=29)
						cmbxDay.SelectedItem = day;
					else
						MessageBox.Show(ResMessages.GetString ("userProfileForm.ValidDate.Message"),ResMessages.GetString ("MyFamilyHealthPortrait.Title"));
				}
					//if year is not leap year
				else
				{
					cmbxDay.Items.Clear();			
					for (int i=1;i<=28;i++)
						cmbxDay.Items.Add(i);
					if (day<=28)
						cmbxDay.SelectedItem = day;
					else
						MessageBox.Show(ResMessages.GetString ("userProfileForm.ValidDate.Message"),ResMessages.GetString ("MyFamilyHealthPortrait.Title"));
				}
			}
		}
		
		private void InsertNewUser()
		{
			// Sorting IDs in descending order makes the first row the highest ID. The new ID is
			// that value plus 1, or 1 when the list is empty. ToInt16 throws for an ID above
			// 32767.
			DataRow[] r = UserListData.Tables["T_ParticipantList"].Select("","ParticipantID DESC");

			DataRow dr;
			string gender, birthDate;
			int id = 1;
			foreach (DataRow dr2 in r)
			{
				id = Convert.ToInt16(dr2["ParticipantID"]);
				id++;
				break;
			}

            SetParticipantID(id);

			if (rbtnFemale.Checked)
				gender =  "Female";
			else
				gender = "Male";

			// Using & evaluates all three tests, and each must be true. ProcessSave has already
			// required that the three boxes are all empty or all set.
			if (cmbxYear.SelectedIndex < 0 & cmbxMonth.SelectedIndex < 0 & cmbxDay.SelectedIndex < 0)
			{
				birthDate = "1111/1/1";
			}
			else
			{ 
				// Builds year/month/day text, e.g. "1950/3/7", with the month index turned back to
				// a 1-based number.
				birthDate = cmbxYear.SelectedItem + "/" + (cmbxMonth.SelectedIndex + 1) + "/" + cmbxDay.SelectedItem;
			} 

			// Clearing the dataset first means the data file written below holds only this
			// participant.
			UserData.Clear();
			dr = UserData.Tables["T_Participant"].NewRow();

			dr["ParticipantID"] = id;
			dr["ParticipantGenderType"] = gender;
			dr["ParticipantFirstName"] = txtFirstName.Text;
			dr["ParticipantBirthDate"] = Convert.ToDateTime(birthDate);
			dr["ParticipantLastName"] = txtLastName.Text;
			dr["ParticipantCreateDate"] = DateTime.Now;
			dr["ParticipantLastUpdateTimestamp"] = DateTime.Now;
			dr["ParticipantRaceEthnicName"] = txtRaceEthnicGrp.Text;
			UserData.Tables["T_Participant"].Rows.Add(dr);
			UserData.WriteXml(UserDataFile);

			DataRow dr1;
			// Registers the new participant's file name and path in the participant list, and
			// saves that list to its own file.
			dr1 = UserListData.Tables["T_ParticipantList"].NewRow();

			dr1["ParticipantID"] =id;
			dr1["ParticipantFileName"] = UserDataFile;
			dr1["ParticipantFilePath"] = USER_DATA_PATH;
			UserListData.Tables["T_ParticipantList"].Rows.Add(dr1);
			UserListData.WriteXml(UserListDataFile);

			DataRow drFamilyMember;
			// Adds family member 1, named with the first name. UpdateExistingUser looks up this
			// row by FamilyMemberID 1 to keep the name the same. UserData is written a second time
			// so the file includes this row.
			drFamilyMember = UserData.Tables["T_FamilyMember"].NewRow();

			drFamilyMember["FamilyMemberID"] = 1;	
			drFamilyMember["FamilyMemberParticipantID"] = id;
			drFamilyMember["FamilyMemberName"] = txtFirstName.Text;
			drFamilyMember["FamilyMemberTypeID"] =  1;
			drFamilyMember["FamilyMemberNoKnowledgeInd"] = "N";
			drFamilyMember["FamilyMemberCompleteInd"] = "N";
			drFamilyMember["FamilyMemberAliveInd"] = "Y";
			UserData.Tables["T_FamilyMember"].Rows.Add(drFamilyMember);
			UserData.WriteXml(UserDataFile);
			

		}

		private void UpdateExistingUser()
		{
			string gender, birthDate;
			DataRow[] r;

	        if (cmbxYear.SelectedIndex < 0 & cmbxMonth.SelectedIndex < 0 & cmbxDay.SelectedIndex < 0)
			{
			birthDate = "1111/1/1";
		   }
			else
			{ 
			birthDate = cmbxYear.SelectedItem + "/" + (cmbxMonth.SelectedIndex + 1) + "/" + cmbxDay.SelectedItem;
		   } 

			if (rbtnFemale.Checked)
				gender = "Female";
			else
				gender = "Male";

            UserData.Clear();
            // The dataset is reloaded from the participant's file, which drops any unsaved changes
            // in memory, and the edits are then applied to the fresh copy.
            UserData.ReadXml(UserDataFile, XmlReadMode.IgnoreSchema);
	
            r = UserData.Tables["T_FamilyMember"].Select("FamilyMemberID = 1");
            // This assumes the file has a family member with ID 1; if it does not, r[0] throws.
            DataRow dr1 = r[0];
            dr1["FamilyMemberName"] = txtFirstName.Text;
            UserData.Tables["T_FamilyMember"].AcceptChanges();
		   

			// The update changes only the row whose ParticipantID matches the current ID.
			r = UserData.Tables["T_Participant"].Select("ParticipantID = " + GetParticipantID());
			foreach(DataRow dr in r)
			{
				dr["ParticipantGenderType"] = gender;
				dr["ParticipantFirstName"] = txtFirstName.Text;
				dr["ParticipantBirthDate"] = Convert.ToDateTime(birthDate);
				dr["ParticipantLastName"] = txtLastName.Text;
				// Round-tripping through ToLongDateString keeps only the date, so the stored time
				// is midnight.
				dr["ParticipantLastUpdateTimestamp"] = Convert.ToDateTime(DateTime.Now.ToLongDateString());
				dr["ParticipantRaceEthnicName"] = txtRaceEthnicGrp.Text;
				// AcceptChanges only marks the rows as unchanged. WriteXml below still writes the
				// current values.
				UserData.Tables["T_Participant"].AcceptChanges();
			}

		    UserData.WriteXml(UserDataFile);
		
		}



		private void cmbxDay_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
		}

		private void rbtnMale_CheckedChanged(object sender, System.EventArgs e)
		{
		
		}

		private void label5_Click(object sender, System.EventArgs e)
		{
			
		}

		private void rbtnFemale_CheckedChanged(object sender, System.EventArgs e)
		{
		

		}

		private void lblFirstName_Click(object sender, System.EventArgs e)
		{
		
		}

		private void txtFirstName_TextChanged(object sender, System.EventArgs e)
		{
			// Names are capped at 15 characters. Setting Text raises TextChanged again, but the
			// length is then 15, so the handler does not repeat.
			if(txtFirstName.Text.Length > 15)
			{
				MessageBox.Show(ResMessages.GetString ("UserProfileForm.Username.Message"),ResMessages.GetString ("MyFamilyHealthPortrait.Title"));
				txtFirstName.Text = txtFirstName.Text.Substring(0,15);
			}
		}

		private void txtLastName_TextChanged(object sender, System.EventArgs e)
		{
			if(txtLastName.Text.Length > 15)
			{
				MessageBox.Show(ResMessages.GetString ("UserProfileForm.Username.Message"),ResMessages.GetString ("MyFamilyHealthPortrait.Title"));
				txtLastName.Text = txtLastName.Text.Substring(0,15);
			}
		}

		private void lblLastName_Click(object sender, System.EventArgs e)
		{
		
		}

		private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
		
		}

		private void cmbxMonth_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			cmbxMonth_Change();
		}

		private void cmbxYear_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			cmbxYear_Change();
		}

		private void lnklblRaceEthnic_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			string helpText =  ResMessages.GetString ("lnklabelRaceEthnic.Help.PopUpText");
		
			// Shows the resource help text in a popup at the mouse position, not anchored to the
			// link.
			Help.ShowPopup(this, helpText, Cursor.Position);

		}

		/// <summary>
		/// The checks run in order, and the first failure shows its message and returns -1: the
		/// first name must not be empty, the birth date must be fully chosen or left fully blank,
		/// and one gender must be checked. The last name and race/ethnic group may be empty.
		/// </summary>
		public override int ProcessSave(ActionType action)
		{
			if (txtFirstName.Text == "")
			{
				MessageBox.Show(ResMessages.GetString ("UserProfileForm.Firstname.Message"),ResMessages.GetString ("MyFamilyHealthPortrait.Title"));
				return -1;
			} 
			else if ( (cmbxYear.SelectedIndex < 0 & cmbxMonth.SelectedIndex < 0 & cmbxDay.SelectedIndex < 0 )||( (cmbxYear.SelectedIndex >= 0  & cmbxMonth.SelectedIndex >= 0  & cmbxDay.SelectedIndex >= 0 ))) 

			{

			}
			
			else 
			{
				MessageBox.Show(ResMessages.GetString ("userProfileForm.ValidDate.Message"),ResMessages.GetString ("MyFamilyHealthPortrait.Title"));
				return -1;

			}
			
			if (rbtnMale.Checked == false && rbtnFemale.Checked == false)
			{
				MessageBox.Show(ResMessages.GetString ("UserProfileForm.Gender.Message"),ResMessages.GetString ("MyFamilyHealthPortrait.Title"));
				return -1;
			}

			// An ID of -1 means no participant yet, so a new record is created. Any other ID
			// updates the stored record.
			if (GetParticipantID() == -1)
			{
				InsertNewUser();
			}
			else
			{
				UpdateExistingUser();
			}
			((MainForm)this.ParentForm).ChangeUserName ( GetParticipantID() );
			return 0; 
		}

		

	}
}
