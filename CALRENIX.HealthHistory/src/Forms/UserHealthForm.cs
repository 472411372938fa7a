/*
 * Shows and saves the participant's own history for six listed diseases and up to two free-text
 * diseases, held in the UserData data set and its XML file. The Load handler styles the form,
 * reads gender and name, binds every age combo to onset categories below 9, and then has
 * ShowExistingUserHealthInfo reload the file and set the radios and combos from saved rows.
 * Checking a Yes radio, or typing an additional disease name, shows the matching age combo.
 * ProcessSave runs ValidatingUserHealthFormData, which checks each row in screen order and, if all
 * pass, calls UpdateExistingUserHealthInfo to update or insert rows and write the file. Each
 * listed disease stores one code: the combo's selected index for Yes, 9 for No and 10 for Don't
 * know.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;

namespace CALRENIX.HealthHistory.Forms
{
	/// <summary>
	/// Every medical-history select, insert and update in this form uses family member ID 1, so the
	/// form only reads and edits that member's rows in T_MedicalHistory and
	/// T_MedicalHistoryUserEntered.
	/// </summary>
	public class UserHealthForm : CALRENIX.HealthHistory.Forms.BaseForm
	{
		/// <summary>
		/// Set in the Load handler from ParticipantGenderType. The exact strings decide how the
		/// ovarian cancer row behaves: Male hides it, Female turns on its validation and the
		/// insertion of its row, and any other value shows the row but neither validates it nor
		/// inserts a row for it.
		/// </summary>
		public System.String gender;

		#region  Private members
		/// <summary>
		/// Each listed disease row uses the same set of controls: a help link, three radios in one
		/// panel and an age combo. The Yes radio has the bare disease name (for example
		/// rblstStroke), while the other two end in No and DontKnow. The two additional-disease
		/// rows use a text box and a combo instead of radios.
		/// </summary>
		private System.Windows.Forms.Panel pnlDisease2;
		private System.Windows.Forms.ComboBox cmbxDisease2;
		private System.Windows.Forms.Panel panel27;
		private System.Windows.Forms.LinkLabel linkLabel2;
		private System.Windows.Forms.TextBox txtDisease2;
		private System.Windows.Forms.Panel pnlDisease1;
		private System.Windows.Forms.ComboBox cmbxDisease1;
		private System.Windows.Forms.Panel panel25;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.TextBox txtDisease1;
		private System.Windows.Forms.Panel pnlcmbxColCan;
		private System.Windows.Forms.ComboBox cmbxColonCancer;
		private System.Windows.Forms.Panel pnlcmbxStroke;
		private System.Windows.Forms.ComboBox cmbxStroke;
		private System.Windows.Forms.Panel pnlCmbxOC;
		private System.Windows.Forms.ComboBox cmbxOvarianCancer;
		private System.Windows.Forms.Panel pnlRblstOC;
		private System.Windows.Forms.RadioButton rblstOvarianCancerDontKnow;
		private System.Windows.Forms.RadioButton rblstOvarianCancerNo;
		private System.Windows.Forms.RadioButton rblstOvarianCancer;
		private System.Windows.Forms.Panel pnlrblstColcan;
		private System.Windows.Forms.RadioButton rblstColonCancerDontKnow;
		private System.Windows.Forms.RadioButton rblstColonCancerNo;
		private System.Windows.Forms.RadioButton rblstColonCancer;
		private System.Windows.Forms.Panel pnlrblstStroke;
		private System.Windows.Forms.RadioButton rblstStrokeDontKnow;
		private System.Windows.Forms.RadioButton rblstStrokeNo;
		private System.Windows.Forms.RadioButton rblstStroke;
		private System.Windows.Forms.Panel pnlOvarianCancer;
		private System.Windows.Forms.LinkLabel lnklblOvarianCancer;
		private System.Windows.Forms.Panel pnlBreastCancer;
		private System.Windows.Forms.ComboBox cmbxBreastCancer;
		private System.Windows.Forms.Panel panel20;
		private System.Windows.Forms.RadioButton rblstBreastCancerDontKnow;
		private System.Windows.Forms.RadioButton rblstBreastCancerNo;
		private System.Windows.Forms.RadioButton rblstBreastCancer;
		private System.Windows.Forms.LinkLabel lnklblBreastCancer;
		private System.Windows.Forms.Panel pnlColonCancer;
		private System.Windows.Forms.LinkLabel lnklblColonCancer;
		private System.Windows.Forms.Panel pnlDiabetes;
		private System.Windows.Forms.ComboBox cmbxDiabetes;
		private System.Windows.Forms.Panel panel18;
		private System.Windows.Forms.RadioButton rblstDiabetesDontKnow;
		private System.Windows.Forms.RadioButton rblstDiabetesNo;
		private System.Windows.Forms.RadioButton rblstDiabetes;
		private System.Windows.Forms.LinkLabel lnklblDiabetes;
		private System.Windows.Forms.Panel pnlStroke;
		private System.Windows.Forms.LinkLabel lnklblStroke;
		private System.Windows.Forms.Panel pnlCoronaryHeartDisease;
		private System.Windows.Forms.Panel panel10;
		private System.Windows.Forms.ComboBox cmbxCorHeartDisease;
		private System.Windows.Forms.Panel panel11;
		private System.Windows.Forms.RadioButton rblstCorHeartDiseaseDontKnow;
		private System.Windows.Forms.RadioButton rblstCorHeartDiseaseNo;
		private System.Windows.Forms.RadioButton rblstCorHeartDisease;
		private System.Windows.Forms.LinkLabel lnklblCorHeartDisease;
		private System.Windows.Forms.Panel pnlAgeEstimation;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Panel pnlYNDont;
		private System.Windows.Forms.Label lblDontKnow;
		private System.Windows.Forms.Label lblNo;
		private System.Windows.Forms.Label lblYes;
		private System.Windows.Forms.Panel pnlDisease;
		private System.Windows.Forms.Label lblDisease;
		private System.Windows.Forms.Panel pnlDGHeader;
		private System.Windows.Forms.Label lblDGHeader;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Label lblHorizontalRule;
		private System.Windows.Forms.Panel pnlFamilyMemberRelName;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label lblMyFamilyProfile;
		private System.Windows.Forms.Panel panel3;
		/// <summary>
		/// Holds every row panel docked Top. The panels are added bottom row first, so the last one
		/// added ends up at the top, as the Location values show: panel2 at y 5 and panel8 at y
		/// 363. Inside each row the columns are 148 wide for the name, 145 for the radios, and an
		/// age column starting at x 293, which is 148 plus 145.
		/// </summary>
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.Panel panel8;
		private System.Windows.Forms.LinkLabel lnklblTitle;
		private System.Windows.Forms.LinkLabel lnklblName;
		private System.Windows.Forms.LinkLabel lnklblDGHeader;
		/// <summary>
		/// Stays null with this designer code, because nothing creates it; Dispose checks for null
		/// before disposing it.
		/// </summary>
		private System.ComponentModel.Container components = null;
		#endregion


		#region Constructor
		public UserHealthForm()
		{
			// Only builds the controls. Data binding and loading of saved answers happen in
			// UserHealthForm_Load, so RefData and UserData are first read when the form loads.
			InitializeComponent();
		}

		#endregion 

		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The component container is released only on an explicit dispose. The base call still
			// runs in both cases and disposes the form and its child controls.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(UserHealthForm));
			this.pnlMain = new System.Windows.Forms.Panel();
			this.panel8 = new System.Windows.Forms.Panel();
			this.panel27 = new System.Windows.Forms.Panel();
			this.linkLabel2 = new System.Windows.Forms.LinkLabel();
			this.txtDisease2 = new System.Windows.Forms.TextBox();
			this.pnlDisease2 = new System.Windows.Forms.Panel();
			this.cmbxDisease2 = new System.Windows.Forms.ComboBox();
			this.panel7 = new System.Windows.Forms.Panel();
			this.pnlDisease1 = new System.Windows.Forms.Panel();
			this.cmbxDisease1 = new System.Windows.Forms.ComboBox();
			this.panel25 = new System.Windows.Forms.Panel();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.txtDisease1 = new System.Windows.Forms.TextBox();
			this.panel6 = new System.Windows.Forms.Panel();
			this.pnlRblstOC = new System.Windows.Forms.Panel();
			this.rblstOvarianCancerDontKnow = new System.Windows.Forms.RadioButton();
			this.rblstOvarianCancerNo = new System.Windows.Forms.RadioButton();
			this.rblstOvarianCancer = new System.Windows.Forms.RadioButton();
			this.pnlCmbxOC = new System.Windows.Forms.Panel();
			this.cmbxOvarianCancer = new System.Windows.Forms.ComboBox();
			this.pnlOvarianCancer = new System.Windows.Forms.Panel();
			this.lnklblOvarianCancer = new System.Windows.Forms.LinkLabel();
			this.pnlBreastCancer = new System.Windows.Forms.Panel();
			this.cmbxBreastCancer = new System.Windows.Forms.ComboBox();
			this.panel20 = new System.Windows.Forms.Panel();
			this.rblstBreastCancerDontKnow = new System.Windows.Forms.RadioButton();
			this.rblstBreastCancerNo = new System.Windows.Forms.RadioButton();
			this.rblstBreastCancer = new System.Windows.Forms.RadioButton();
			this.lnklblBreastCancer = new System.Windows.Forms.LinkLabel();
			this.panel5 = new System.Windows.Forms.Panel();
			this.pnlcmbxColCan = new System.Windows.Forms.Panel();
			this.cmbxColonCancer = new System.Windows.Forms.ComboBox();
			this.pnlrblstColcan = new System.Windows.Forms.Panel();
			this.rblstColonCancerDontKnow = new System.Windows.Forms.RadioButton();
			this.rblstColonCancerNo = new System.Windows.Forms.RadioButton();
			this.rblstColonCancer = new System.Windows.Forms.RadioButton();
			this.pnlColonCancer = new System.Windows.Forms.Panel();
			this.lnklblColonCancer = new System.Windows.Forms.LinkLabel();
			this.pnlDiabetes = new System.Windows.Forms.Panel();
			this.cmbxDiabetes = new System.Windows.Forms.ComboBox();
			this.panel18 = new System.Windows.Forms.Panel();
			this.rblstDiabetesDontKnow = new System.Windows.Forms.RadioButton();
			this.rblstDiabetesNo = new System.Windows.Forms.RadioButton();
			this.rblstDiabetes = new System.Windows.Forms.RadioButton();
			this.lnklblDiabetes = new System.Windows.Forms.LinkLabel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.pnlcmbxStroke = new System.Windows.Forms.Panel();
			this.cmbxStroke = new System.Windows.Forms.ComboBox();
			this.pnlrblstStroke = new System.Windows.Forms.Panel();
			this.rblstStrokeDontKnow = new System.Windows.Forms.RadioButton();
			this.rblstStrokeNo = new System.Windows.Forms.RadioButton();
			this.rblstStroke = new System.Windows.Forms.RadioButton();
			this.pnlStroke = new System.Windows.Forms.Panel();
			this.lnklblStroke = new System.Windows.Forms.LinkLabel();
			this.pnlCoronaryHeartDisease = new System.Windows.Forms.Panel();
			this.panel10 = new System.Windows.Forms.Panel();
			this.cmbxCorHeartDisease = new System.Windows.Forms.ComboBox();
			this.panel11 = new System.Windows.Forms.Panel();
			this.rblstCorHeartDiseaseDontKnow = new System.Windows.Forms.RadioButton();
			this.rblstCorHeartDiseaseNo = new System.Windows.Forms.RadioButton();
			this.rblstCorHeartDisease = new System.Windows.Forms.RadioButton();
			this.lnklblCorHeartDisease = new System.Windows.Forms.LinkLabel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.pnlYNDont = new System.Windows.Forms.Panel();
			this.lblDontKnow = new System.Windows.Forms.Label();
			this.lblNo = new System.Windows.Forms.Label();
			this.lblYes = new System.Windows.Forms.Label();
			this.pnlDisease = new System.Windows.Forms.Panel();
			this.lblDisease = new System.Windows.Forms.Label();
			this.pnlAgeEstimation = new System.Windows.Forms.Panel();
			this.label5 = new System.Windows.Forms.Label();
			this.pnlDGHeader = new System.Windows.Forms.Panel();
			this.lnklblDGHeader = new System.Windows.Forms.LinkLabel();
			this.lblDGHeader = new System.Windows.Forms.Label();
			this.panel4 = new System.Windows.Forms.Panel();
			this.lblHorizontalRule = new System.Windows.Forms.Label();
			this.pnlFamilyMemberRelName = new System.Windows.Forms.Panel();
			this.lnklblName = new System.Windows.Forms.LinkLabel();
			this.lblName = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.lnklblTitle = new System.Windows.Forms.LinkLabel();
			this.lblMyFamilyProfile = new System.Windows.Forms.Label();
			this.pnlMain.SuspendLayout();
			this.panel8.SuspendLayout();
			this.panel27.SuspendLayout();
			this.pnlDisease2.SuspendLayout();
			this.panel7.SuspendLayout();
			this.pnlDisease1.SuspendLayout();
			this.panel25.SuspendLayout();
			this.panel6.SuspendLayout();
			this.pnlRblstOC.SuspendLayout();
			this.pnlCmbxOC.SuspendLayout();
			this.pnlOvarianCancer.SuspendLayout();
			this.pnlBreastCancer.SuspendLayout();
			this.panel20.SuspendLayout();
			this.panel5.SuspendLayout();
			this.pnlcmbxColCan.SuspendLayout();
			this.pnlrblstColcan.SuspendLayout();
			this.pnlColonCancer.SuspendLayout();
			this.pnlDiabetes.SuspendLayout();
			this.panel18.SuspendLayout();
			this.panel1.SuspendLayout();
			this.pnlcmbxStroke.SuspendLayout();
			this.pnlrblstStroke.SuspendLayout();
			this.pnlStroke.SuspendLayout();
			this.pnlCoronaryHeartDisease.SuspendLayout();
			this.panel10.SuspendLayout();
			this.panel11.SuspendLayout();
			this.panel3.SuspendLayout();
			this.pnlYNDont.SuspendLayout();
			this.pnlDisease.SuspendLayout();
			this.pnlAgeEstimation.SuspendLayout();
			this.pnlDGHeader.SuspendLayout();
			this.panel4.SuspendLayout();
			this.pnlFamilyMemberRelName.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.BackColor = System.Drawing.Color.Transparent;
			this.pnlMain.Controls.Add(this.panel8);
			this.pnlMain.Controls.Add(this.panel7);
			this.pnlMain.Controls.Add(this.panel6);
			this.pnlMain.Controls.Add(this.pnlBreastCancer);
			this.pnlMain.Controls.Add(this.panel5);
			this.pnlMain.Controls.Add(this.pnlDiabetes);
			this.pnlMain.Controls.Add(this.panel1);
			this.pnlMain.Controls.Add(this.pnlCoronaryHeartDisease);
			this.pnlMain.Controls.Add(this.panel3);
			this.pnlMain.Controls.Add(this.pnlDGHeader);
			this.pnlMain.Controls.Add(this.panel4);
			this.pnlMain.Controls.Add(this.pnlFamilyMemberRelName);
			this.pnlMain.Controls.Add(this.panel2);
			this.pnlMain.DockPadding.Left = 10;
			this.pnlMain.DockPadding.Top = 5;
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(525, 421);
			this.pnlMain.TabIndex = 0;
			// 
			// panel8
			// 
			this.panel8.BackColor = System.Drawing.Color.Transparent;
			this.panel8.Controls.Add(this.panel27);
			this.panel8.Controls.Add(this.pnlDisease2);
			this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel8.Location = new System.Drawing.Point(10, 363);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(515, 48);
			this.panel8.TabIndex = 11;
			// 
			// panel27
			// 
			this.panel27.Controls.Add(this.linkLabel2);
			this.panel27.Controls.Add(this.txtDisease2);
			this.panel27.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel27.Location = new System.Drawing.Point(0, 0);
			this.panel27.Name = "panel27";
			this.panel27.Size = new System.Drawing.Size(148, 48);
			this.panel27.TabIndex = 0;
			// 
			// linkLabel2
			// 
			this.linkLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.linkLabel2.LinkColor = System.Drawing.Color.RoyalBlue;
			this.linkLabel2.Location = new System.Drawing.Point(8, 8);
			this.linkLabel2.Name = "linkLabel2";
			this.linkLabel2.Size = new System.Drawing.Size(136, 16);
			this.linkLabel2.TabIndex = 0;
			this.linkLabel2.TabStop = true;
			this.linkLabel2.Text = "Additional Disease";
			this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
			// 
			// txtDisease2
			// 
			this.txtDisease2.Location = new System.Drawing.Point(8, 24);
			this.txtDisease2.Name = "txtDisease2";
			this.txtDisease2.Size = new System.Drawing.Size(128, 20);
			this.txtDisease2.TabIndex = 1;
			this.txtDisease2.Text = "";
			this.txtDisease2.TextChanged += new System.EventHandler(this.txtDisease2_TextChanged);
			// 
			// pnlDisease2
			// 
			this.pnlDisease2.Controls.Add(this.cmbxDisease2);
			this.pnlDisease2.Location = new System.Drawing.Point(293, 0);
			this.pnlDisease2.Name = "pnlDisease2";
			this.pnlDisease2.Size = new System.Drawing.Size(219, 48);
			this.pnlDisease2.TabIndex = 1;
			// 
			// cmbxDisease2
			// 
			this.cmbxDisease2.AccessibleDescription = "AdditionalDiseaseAge, This is the last form field Press ALT C to continue after " +
				"completing";
			this.cmbxDisease2.AccessibleName = "AdditionalDiseaseAge, This is the last form field Press ALT C to continue after " +
				"completing";
			this.cmbxDisease2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbxDisease2.Location = new System.Drawing.Point(0, 22);
			this.cmbxDisease2.MaxDropDownItems = 9;
			this.cmbxDisease2.Name = "cmbxDisease2";
			this.cmbxDisease2.Size = new System.Drawing.Size(221, 21);
			this.cmbxDisease2.TabIndex = 0;
			this.cmbxDisease2.Visible = false;
			// 
			// panel7
			// 
			this.panel7.BackColor = System.Drawing.Color.Transparent;
			this.panel7.Controls.Add(this.pnlDisease1);
			this.panel7.Controls.Add(this.panel25);
			this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel7.Location = new System.Drawing.Point(10, 315);
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(515, 48);
			this.panel7.TabIndex = 10;
			// 
			// pnlDisease1
			// 
			this.pnlDisease1.Controls.Add(this.cmbxDisease1);
			this.pnlDisease1.Location = new System.Drawing.Point(293, 0);
			this.pnlDisease1.Name = "pnlDisease1";
			this.pnlDisease1.Size = new System.Drawing.Size(219, 48);
			this.pnlDisease1.TabIndex = 1;
			// 
			// cmbxDisease1
			// 
			this.cmbxDisease1.AccessibleDescription = "AdditionalDiseaseAge";
			this.cmbxDisease1.AccessibleName = "AdditionalDiseaseAge";
			this.cmbxDisease1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbxDisease1.Location = new System.Drawing.Point(0, 22);
			this.cmbxDisease1.MaxDropDownItems = 9;
			this.cmbxDisease1.Name = "cmbxDisease1";
			this.cmbxDisease1.Size = new System.Drawing.Size(221, 21);
			this.cmbxDisease1.TabIndex = 0;
			this.cmbxDisease1.Visible = false;
			// 
			// panel25
			// 
			this.panel25.Controls.Add(this.linkLabel1);
			this.panel25.Controls.Add(this.txtDisease1);
			this.panel25.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel25.Location = new System.Drawing.Point(0, 0);
			this.panel25.Name = "panel25";
			this.panel25.Size = new System.Drawing.Size(148, 48);
			this.panel25.TabIndex = 0;
			// 
			// linkLabel1
			// 
			this.linkLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.linkLabel1.LinkColor = System.Drawing.Color.RoyalBlue;
			this.linkLabel1.Location = new System.Drawing.Point(8, 8);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(136, 16);
			this.linkLabel1.TabIndex = 0;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "Additional Disease";
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// txtDisease1
			// 
			this.txtDisease1.Location = new System.Drawing.Point(8, 24);
			this.txtDisease1.Name = "txtDisease1";
			this.txtDisease1.Size = new System.Drawing.Size(128, 20);
			this.txtDisease1.TabIndex = 1;
			this.txtDisease1.Text = "";
			this.txtDisease1.TextChanged += new System.EventHandler(this.txtDisease1_TextChanged);
			// 
			// panel6
			// 
			this.panel6.BackColor = System.Drawing.Color.Transparent;
			this.panel6.Controls.Add(this.pnlRblstOC);
			this.panel6.Controls.Add(this.pnlCmbxOC);
			this.panel6.Controls.Add(this.pnlOvarianCancer);
			this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel6.Location = new System.Drawing.Point(10, 287);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(515, 28);
			this.panel6.TabIndex = 9;
			// 
			// pnlRblstOC
			// 
			this.pnlRblstOC.Controls.Add(this.rblstOvarianCancerDontKnow);
			this.pnlRblstOC.Controls.Add(this.rblstOvarianCancerNo);
			this.pnlRblstOC.Controls.Add(this.rblstOvarianCancer);
			this.pnlRblstOC.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlRblstOC.Location = new System.Drawing.Point(148, 0);
			this.pnlRblstOC.Name = "pnlRblstOC";
			this.pnlRblstOC.Size = new System.Drawing.Size(145, 28);
			this.pnlRblstOC.TabIndex = 1;
			// 
			// rblstOvarianCancerDontKnow
			// 
			this.rblstOvarianCancerDontKnow.AccessibleDescription = "OvarianCancerDontKnow";
			this.rblstOvarianCancerDontKnow.AccessibleName = "OvarianCancerDontKnow";
			this.rblstOvarianCancerDontKnow.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rblstOvarianCancerDontKnow.Location = new System.Drawing.Point(96, 3);
			this.rblstOvarianCancerDontKnow.Name = "rblstOvarianCancerDontKnow";
			this.rblstOvarianCancerDontKnow.Size = new System.Drawing.Size(20, 24);
			this.rblstOvarianCancerDontKnow.TabIndex = 2;
			this.rblstOvarianCancerDontKnow.TabStop = true;
			// 
			// rblstOvarianCancerNo
			// 
			this.rblstOvarianCancerNo.AccessibleDescription = "OvarianCancerNo";
			this.rblstOvarianCancerNo.AccessibleName = "OvarianCancerNo";
			this.rblstOvarianCancerNo.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rblstOvarianCancerNo.Location = new System.Drawing.Point(54, 3);
			this.rblstOvarianCancerNo.Name = "rblstOvarianCancerNo";
			this.rblstOvarianCancerNo.Size = new System.Drawing.Size(20, 24);
			this.rblstOvarianCancerNo.TabIndex = 1;
			this.rblstOvarianCancerNo.TabStop = true;
			// 
			// rblstOvarianCancer
			// 
			this.rblstOvarianCancer.AccessibleDescription = "OvarianCancerYes";
			this.rblstOvarianCancer.AccessibleName = "OvarianCancerYes";
			this.rblstOvarianCancer.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rblstOvarianCancer.Location = new System.Drawing.Point(8, 3);
			this.rblstOvarianCancer.Name = "rblstOvarianCancer";
			this.rblstOvarianCancer.Size = new System.Drawing.Size(20, 24);
			this.rblstOvarianCancer.TabIndex = 0;
			this.rblstOvarianCancer.TabStop = true;
			this.rblstOvarianCancer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rblstOvarianCancer.CheckedChanged += new System.EventHandler(this.rblstOvarianCancer_CheckedChanged);
			// 
			// pnlCmbxOC
			// 
			this.pnlCmbxOC.Controls.Add(this.cmbxOvarianCancer);
			this.pnlCmbxOC.Location = new System.Drawing.Point(293, 0);
			this.pnlCmbxOC.Name = "pnlCmbxOC";
			this.pnlCmbxOC.Size = new System.Drawing.Size(219, 32);
			this.pnlCmbxOC.TabIndex = 2;
			// 
			// cmbxOvarianCancer
			// 
			this.cmbxOvarianCancer.AccessibleDescription = "OvarianCancerAge";
			this.cmbxOvarianCancer.AccessibleName = "OvarianCancerAge";
			this.cmbxOvarianCancer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbxOvarianCancer.Location = new System.Drawing.Point(0, 3);
			this.cmbxOvarianCancer.MaxDropDownItems = 9;
			this.cmbxOvarianCancer.Name = "cmbxOvarianCancer";
			this.cmbxOvarianCancer.Size = new System.Drawing.Size(221, 21);
			this.cmbxOvarianCancer.TabIndex = 0;
			this.cmbxOvarianCancer.Visible = false;
			// 
			// pnlOvarianCancer
			// 
			this.pnlOvarianCancer.Controls.Add(this.lnklblOvarianCancer);
			this.pnlOvarianCancer.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlOvarianCancer.Location = new System.Drawing.Point(0, 0);
			this.pnlOvarianCancer.Name = "pnlOvarianCancer";
			this.pnlOvarianCancer.Size = new System.Drawing.Size(148, 28);
			this.pnlOvarianCancer.TabIndex = 0;
			// 
			// lnklblOvarianCancer
			// 
			this.lnklblOvarianCancer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lnklblOvarianCancer.LinkColor = System.Drawing.Color.RoyalBlue;
			this.lnklblOvarianCancer.Location = new System.Drawing.Point(8, 1);
			this.lnklblOvarianCancer.Name = "lnklblOvarianCancer";
			this.lnklblOvarianCancer.Size = new System.Drawing.Size(128, 23);
			this.lnklblOvarianCancer.TabIndex = 0;
			this.lnklblOvarianCancer.TabStop = true;
			this.lnklblOvarianCancer.Text = "Ovarian Cancer";
			this.lnklblOvarianCancer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lnklblOvarianCancer.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblOvarianCancer_LinkClicked);
			// 
			// pnlBreastCancer
			// 
			this.pnlBreastCancer.BackColor = System.Drawing.Color.Transparent;
			this.pnlBreastCancer.Controls.Add(this.cmbxBreastCancer);
			this.pnlBreastCancer.Controls.Add(this.panel20);
			this.pnlBreastCancer.Controls.Add(this.lnklblBreastCancer);
			this.pnlBreastCancer.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlBreastCancer.Location = new System.Drawing.Point(10, 259);
			this.pnlBreastCancer.Name = "pnlBreastCancer";
			this.pnlBreastCancer.Size = new System.Drawing.Size(515, 28);
			this.pnlBreastCancer.TabIndex = 8;
			// 
			// cmbxBreastCancer
			// 
			this.cmbxBreastCancer.AccessibleDescription = "BreastCancerAge";
			this.cmbxBreastCancer.AccessibleName = "BreastCancerAge";
			this.cmbxBreastCancer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbxBreastCancer.Location = new System.Drawing.Point(293, 3);
			this.cmbxBreastCancer.MaxDropDownItems = 9;
			this.cmbxBreastCancer.Name = "cmbxBreastCancer";
			this.cmbxBreastCancer.Size = new System.Drawing.Size(221, 21);
			this.cmbxBreastCancer.TabIndex = 2;
			this.cmbxBreastCancer.Visible = false;
			// 
			// panel20
			// 
			this.panel20.Controls.Add(this.rblstBreastCancerDontKnow);
			this.panel20.Controls.Add(this.rblstBreastCancerNo);
			this.panel20.Controls.Add(this.rblstBreastCancer);
			this.panel20.Location = new System.Drawing.Point(148, 1);
			this.panel20.Name = "panel20";
			this.panel20.Size = new System.Drawing.Size(145, 28);
			this.panel20.TabIndex = 1;
			// 
			// rblstBreastCancerDontKnow
			// 
			this.rblstBreastCancerDontKnow.AccessibleDescription = "BreastCancerDontKnow";
			this.rblstBreastCancerDontKnow.AccessibleName = "BreastCancerDontKnow";
			this.rblstBreastCancerDontKnow.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rblstBreastCancerDontKnow.Location = new System.Drawing.Point(96, 3);
			this.rblstBreastCancerDontKnow.Name = "rblstBreastCancerDontKnow";
			this.rblstBreastCancerDontKnow.Size = new System.Drawing.Size(20, 24);
			this.rblstBreastCancerDontKnow.TabIndex = 2;
			this.rblstBreastCancerDontKnow.TabStop = true;
			this.rblstBreastCancerDontKnow.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// rblstBreastCancerNo
			// 
			this.rblstBreastCancerNo.AccessibleDescription = "BreastCancerNo";
			this.rblstBreastCancerNo.AccessibleName = "BreastCancerNo";
			this.rblstBreastCancerNo.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rblstBreastCancerNo.Location = new System.Drawing.Point(54, 3);
			this.rblstBreastCancerNo.Name = "rblstBreastCancerNo";
			this.rblstBreastCancerNo.Size = new System.Drawing.Size(20, 24);
			this.rblstBreastCancerNo.TabIndex = 1;
			this.rblstBreastCancerNo.TabStop = true;
			this.rblstBreastCancerNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// rblstBreastCancer
			// 
			this.rblstBreastCancer.AccessibleDescription = "BreastCancerYes";
			this.rblstBreastCancer.AccessibleName = "BreastCancerYes";
			this.rblstBreastCancer.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rblstBreastCancer.Location = new System.Drawing.Point(8, 3);
			this.rblstBreastCancer.Name = "rblstBreastCancer";
			this.rblstBreastCancer.Size = new System.Drawing.Size(20, 24);
			this.rblstBreastCancer.TabIndex = 0;
			this.rblstBreastCancer.TabStop = true;
			this.rblstBreastCancer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rblstBreastCancer.CheckedChanged += new System.EventHandler(this.rblstBreastCancer_CheckedChanged);
			// 
			// lnklblBreastCancer
			// 
			this.lnklblBreastCancer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lnklblBreastCancer.LinkColor = System.Drawing.Color.RoyalBlue;
			this.lnklblBreastCancer.Location = new System.Drawing.Point(8, 1);
			this.lnklblBreastCancer.Name = "lnklblBreastCancer";
			this.lnklblBreastCancer.Size = new System.Drawing.Size(136, 23);
			this.lnklblBreastCancer.TabIndex = 0;
			this.lnklblBreastCancer.TabStop = true;
			this.lnklblBreastCancer.Text = "Breast Cancer";
			this.lnklblBreastCancer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lnklblBreastCancer.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblBreastCancer_LinkClicked);
			// 
			// panel5
			// 
			this.panel5.BackColor = System.Drawing.Color.Transparent;
			this.panel5.Controls.Add(this.pnlcmbxColCan);
			this.panel5.Controls.Add(this.pnlrblstColcan);
			this.panel5.Controls.Add(this.pnlColonCancer);
			this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel5.Location = new System.Drawing.Point(10, 231);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(515, 28);
			this.panel5.TabIndex = 7;
			// 
			// pnlcmbxColCan
			// 
			this.pnlcmbxColCan.Controls.Add(this.cmbxColonCancer);
			this.pnlcmbxColCan.Location = new System.Drawing.Point(293, 0);
			this.pnlcmbxColCan.Name = "pnlcmbxColCan";
			this.pnlcmbxColCan.Size = new System.Drawing.Size(219, 32);
			this.pnlcmbxColCan.TabIndex = 2;
			// 
			// cmbxColonCancer
			// 
			this.cmbxColonCancer.AccessibleDescription = "ColonCancerAge";
			this.cmbxColonCancer.AccessibleName = "ColonCancerAge";
			this.cmbxColonCancer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbxColonCancer.Location = new System.Drawing.Point(0, 3);
			this.cmbxColonCancer.MaxDropDownItems = 9;
			this.cmbxColonCancer.Name = "cmbxColonCancer";
			this.cmbxColonCancer.Size = new System.Drawing.Size(221, 21);
			this.cmbxColonCancer.TabIndex = 0;
			this.cmbxColonCancer.Visible = false;
			// 
			// pnlrblstColcan
			// 
			this.pnlrblstColcan.Controls.Add(this.rblstColonCancerDontKnow);
			this.pnlrblstColcan.Controls.Add(this.rblstColonCancerNo);
			this.pnlrblstColcan.Controls.Add(this.rblstColonCancer);
			this.pnlrblstColcan.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlrblstColcan.Location = new System.Drawing.Point(148, 0);
			this.pnlrblstColcan.Name = "pnlrblstColcan";
			this.pnlrblstColcan.Size = new System.Drawing.Size(145, 28);
			this.pnlrblstColcan.TabIndex = 1;
			// 
			// rblstColonCancerDontKnow
			// 
			this.rblstColonCancerDontKnow.AccessibleDescription = "ColonCancerDontKnow";
			this.rblstColonCancerDontKnow.AccessibleName = "ColonCancerDontKnow";
			this.rblstColonCancerDontKnow.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rblstColonCancerDontKnow.Location = new System.Drawing.Point(96, 3);
			this.rblstColonCancerDontKnow.Name = "rblstColonCancerDontKnow";
			this.rblstColonCancerDontKnow.Size = new System.Drawing.Size(20, 24);
			this.rblstColonCancerDontKnow.TabIndex = 2;
			this.rblstColonCancerDontKnow.TabStop = true;
			// 
			// rblstColonCancerNo
			// 
			this.rblstColonCancerNo.AccessibleDescription = "ColonCancerNo";
			this.rblstColonCancerNo.AccessibleName = "ColonCancerNo";
			this.rblstColonCancerNo.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rblstColonCancerNo.Location = new System.Drawing.Point(54, 3);
			this.rblstColonCancerNo.Name = "rblstColonCancerNo";
			this.rblstColonCancerNo.Size = new System.Drawing.Size(20, 24);
			this.rblstColonCancerNo.TabIndex = 1;
			this.rblstColonCancerNo.TabStop = true;
			// 
			// rblstColonCancer
			// 
			this.rblstColonCancer.AccessibleDescription = "ColonCancerYes";
			this.rblstColonCancer.AccessibleName = "ColonCancerYes";
			this.rblstColonCancer.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rblstColonCancer.Location = new System.Drawing.Point(8, 3);
			this.rblstColonCancer.Name = "rblstColonCancer";
			this.rblstColonCancer.Size = new System.Drawing.Size(20, 24);
			this.rblstColonCancer.TabIndex = 0;
			this.rblstColonCancer.TabStop = true;
			this.rblstColonCancer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rblstColonCancer.CheckedChanged += new System.EventHandler(this.rblstColonCancer_CheckedChanged);
			// 
			// pnlColonCancer
			// 
			this.pnlColonCancer.Controls.Add(this.lnklblColonCancer);
			this.pnlColonCancer.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlColonCancer.Location = new System.Drawing.Point(0, 0);
			this.pnlColonCancer.Name = "pnlColonCancer";
			this.pnlColonCancer.Size = new System.Drawing.Size(148, 28);
			this.pnlColonCancer.TabIndex = 0;
			// 
			// lnklblColonCancer
			// 
			this.lnklblColonCancer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lnklblColonCancer.LinkColor = System.Drawing.Color.RoyalBlue;
			this.lnklblColonCancer.Location = new System.Drawing.Point(8, 1);
			this.lnklblColonCancer.Name = "lnklblColonCancer";
			this.lnklblColonCancer.Size = new System.Drawing.Size(136, 23);
			this.lnklblColonCancer.TabIndex = 0;
			this.lnklblColonCancer.TabStop = true;
			this.lnklblColonCancer.Text = "Colon Cancer";
			this.lnklblColonCancer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lnklblColonCancer.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblColonCancer_LinkClicked);
			// 
			// pnlDiabetes
			// 
			this.pnlDiabetes.BackColor = System.Drawing.Color.Transparent;
			this.pnlDiabetes.Controls.Add(this.cmbxDiabetes);
			this.pnlDiabetes.Controls.Add(this.panel18);
			this.pnlDiabetes.Controls.Add(this.lnklblDiabetes);
			this.pnlDiabetes.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlDiabetes.Location = new System.Drawing.Point(10, 203);
			this.pnlDiabetes.Name = "pnlDiabetes";
			this.pnlDiabetes.Size = new System.Drawing.Size(515, 28);
			this.pnlDiabetes.TabIndex = 6;
			// 
			// cmbxDiabetes
			// 
			this.cmbxDiabetes.AccessibleDescription = "DiabetesAge";
			this.cmbxDiabetes.AccessibleName = "DiabetesAge";
			this.cmbxDiabetes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbxDiabetes.Location = new System.Drawing.Point(293, 3);
			this.cmbxDiabetes.MaxDropDownItems = 9;
			this.cmbxDiabetes.Name = "cmbxDiabetes";
			this.cmbxDiabetes.Size = new System.Drawing.Size(221, 21);
			this.cmbxDiabetes.TabIndex = 2;
			this.cmbxDiabetes.Visible = false;
			// 
			// panel18
			// 
			this.panel18.Controls.Add(this.rblstDiabetesDontKnow);
			this.panel18.Controls.Add(this.rblstDiabetesNo);
			this.panel18.Controls.Add(this.rblstDiabetes);
			this.panel18.Location = new System.Drawing.Point(148, 1);
			this.panel18.Name = "panel18";
			this.panel18.Size = new System.Drawing.Size(145, 28);
			this.panel18.TabIndex = 1;
			// 
			// rblstDiabetesDontKnow
			// 
			this.rblstDiabetesDontKnow.AccessibleDescription = "DiabetesDontKnow";
			this.rblstDiabetesDontKnow.AccessibleName = "DiabetesDontKnow";
			this.rblstDiabetesDontKnow.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rblstDiabetesDontKnow.Location = new System.Drawing.Point(96, 3);
			this.rblstDiabetesDontKnow.Name = "rblstDiabetesDontKnow";
			this.rblstDiabetesDontKnow.Size = new System.Drawing.Size(20, 24);
			this.rblstDiabetesDontKnow.TabIndex = 2;
			this.rblstDiabetesDontKnow.TabStop = true;
			// 
			// rblstDiabetesNo
			// 
			this.rblstDiabetesNo.AccessibleDescription = "DiabetesNo";
			this.rblstDiabetesNo.AccessibleName = "DiabetesNo";
			this.rblstDiabetesNo.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rblstDiabetesNo.Location = new System.Drawing.Point(54, 3);
			this.rblstDiabetesNo.Name = "rblstDiabetesNo";
			this.rblstDiabetesNo.Size = new System.Drawing.Size(20, 24);
			this.rblstDiabetesNo.TabIndex = 1;
			this.rblstDiabetesNo.TabStop = true;
			// 
			// rblstDiabetes
			// 
			this.rblstDiabetes.AccessibleDescription = "DiabetesYes";
			this.rblstDiabetes.AccessibleName = "DiabetesYes";
			this.rblstDiabetes.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rblstDiabetes.Location = new System.Drawing.Point(8, 3);
			this.rblstDiabetes.Name = "rblstDiabetes";
			this.rblstDiabetes.Size = new System.Drawing.Size(20, 24);
			this.rblstDiabetes.TabIndex = 0;
			this.rblstDiabetes.TabStop = true;
			this.rblstDiabetes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rblstDiabetes.CheckedChanged += new System.EventHandler(this.rblstDiabetes_CheckedChanged);
			// 
			// lnklblDiabetes
			// 
			this.lnklblDiabetes.BackColor = System.Drawing.Color.Transparent;
			this.lnklblDiabetes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lnklblDiabetes.LinkColor = System.Drawing.Color.RoyalBlue;
			this.lnklblDiabetes.Location = new System.Drawing.Point(8, 1);
			this.lnklblDiabetes.Name = "lnklblDiabetes";
			this.lnklblDiabetes.Size = new System.Drawing.Size(136, 23);
			this.lnklblDiabetes.TabIndex = 0;
			this.lnklblDiabetes.TabStop = true;
			this.lnklblDiabetes.Text = "Diabetes";
			this.lnklblDiabetes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lnklblDiabetes.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblDiabetes_LinkClicked);
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Transparent;
			this.panel1.Controls.Add(this.pnlcmbxStroke);
			this.panel1.Controls.Add(this.pnlrblstStroke);
			this.panel1.Controls.Add(this.pnlStroke);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(10, 175);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(515, 28);
			this.panel1.TabIndex = 5;
			// 
			// pnlcmbxStroke
			// 
			this.pnlcmbxStroke.Controls.Add(this.cmbxStroke);
			this.pnlcmbxStroke.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlcmbxStroke.Location = new System.Drawing.Point(293, 0);
			this.pnlcmbxStroke.Name = "pnlcmbxStroke";
			this.pnlcmbxStroke.Size = new System.Drawing.Size(219, 28);
			this.pnlcmbxStroke.TabIndex = 2;
			// 
			// cmbxStroke
			// 
			this.cmbxStroke.AccessibleDescription = "StrokeAge";
			this.cmbxStroke.AccessibleName = "StrokeAge";
			this.cmbxStroke.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbxStroke.Location = new System.Drawing.Point(0, 3);
			this.cmbxStroke.MaxDropDownItems = 9;
			this.cmbxStroke.Name = "cmbxStroke";
			this.cmbxStroke.Size = new System.Drawing.Size(221, 21);
			this.cmbxStroke.TabIndex = 0;
			this.cmbxStroke.Visible = false;
			// 
			// pnlrblstStroke
			// 
			this.pnlrblstStroke.Controls.Add(this.rblstStrokeDontKnow);
			this.pnlrblstStroke.Controls.Add(this.rblstStrokeNo);
			this.pnlrblstStroke.Controls.Add(this.rblstStroke);
			this.pnlrblstStroke.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlrblstStroke.Location = new System.Drawing.Point(148, 0);
			this.pnlrblstStroke.Name = "pnlrblstStroke";
			this.pnlrblstStroke.Size = new System.Drawing.Size(145, 28);
			this.pnlrblstStroke.TabIndex = 1;
			// 
			// rblstStrokeDontKnow
			// 
			this.rblstStrokeDontKnow.AccessibleDescription = "StrokeDontKnow";
			this.rblstStrokeDontKnow.AccessibleName = "StrokeDontKnow";
			this.rblstStrokeDontKnow.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rblstStrokeDontKnow.Location = new System.Drawing.Point(96, 3);
			this.rblstStrokeDontKnow.Name = "rblstStrokeDontKnow";
			this.rblstStrokeDontKnow.Size = new System.Drawing.Size(20, 24);
			this.rblstStrokeDontKnow.TabIndex = 2;
			this.rblstStrokeDontKnow.TabStop = true;
			// 
			// rblstStrokeNo
			// 
			this.rblstStrokeNo.AccessibleDescription = "StrokeNo";
			this.rblstStrokeNo.AccessibleName = "StrokeNo";
			this.rblstStrokeNo.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rblstStrokeNo.Location = new System.Drawing.Point(54, 3);
			this.rblstStrokeNo.Name = "rblstStrokeNo";
			this.rblstStrokeNo.Size = new System.Drawing.Size(20, 24);
			this.rblstStrokeNo.TabIndex = 1;
			this.rblstStrokeNo.TabStop = true;
			// 
			// rblstStroke
			// 
			this.rblstStroke.AccessibleDescription = "StrokeYes";
			this.rblstStroke.AccessibleName = "StrokeYes";
			this.rblstStroke.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rblstStroke.Location = new System.Drawing.Point(8, 3);
			this.rblstStroke.Name = "rblstStroke";
			this.rblstStroke.Size = new System.Drawing.Size(20, 24);
			this.rblstStroke.TabIndex = 0;
			this.rblstStroke.TabStop = true;
			this.rblstStroke.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rblstStroke.CheckedChanged += new System.EventHandler(this.rblstStroke_CheckedChanged);
			// 
			// pnlStroke
			// 
			this.pnlStroke.BackColor = System.Drawing.Color.Transparent;
			this.pnlStroke.Controls.Add(this.lnklblStroke);
			this.pnlStroke.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlStroke.Location = new System.Drawing.Point(0, 0);
			this.pnlStroke.Name = "pnlStroke";
			this.pnlStroke.Size = new System.Drawing.Size(148, 28);
			this.pnlStroke.TabIndex = 0;
			// 
			// lnklblStroke
			// 
			this.lnklblStroke.BackColor = System.Drawing.Color.Transparent;
			this.lnklblStroke.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lnklblStroke.LinkColor = System.Drawing.Color.RoyalBlue;
			this.lnklblStroke.Location = new System.Drawing.Point(8, 1);
			this.lnklblStroke.Name = "lnklblStroke";
			this.lnklblStroke.Size = new System.Drawing.Size(136, 23);
			this.lnklblStroke.TabIndex = 0;
			this.lnklblStroke.TabStop = true;
			this.lnklblStroke.Text = "Stroke";
			this.lnklblStroke.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lnklblStroke.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblStroke_LinkClicked);
			// 
			// pnlCoronaryHeartDisease
			// 
			this.pnlCoronaryHeartDisease.BackColor = System.Drawing.Color.Transparent;
			this.pnlCoronaryHeartDisease.Controls.Add(this.panel10);
			this.pnlCoronaryHeartDisease.Controls.Add(this.panel11);
			this.pnlCoronaryHeartDisease.Controls.Add(this.lnklblCorHeartDisease);
			this.pnlCoronaryHeartDisease.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlCoronaryHeartDisease.Location = new System.Drawing.Point(10, 141);
			this.pnlCoronaryHeartDisease.Name = "pnlCoronaryHeartDisease";
			this.pnlCoronaryHeartDisease.Size = new System.Drawing.Size(515, 34);
			this.pnlCoronaryHeartDisease.TabIndex = 4;
			// 
			// panel10
			// 
			this.panel10.BackColor = System.Drawing.Color.Transparent;
			this.panel10.Controls.Add(this.cmbxCorHeartDisease);
			this.panel10.Location = new System.Drawing.Point(293, 0);
			this.panel10.Name = "panel10";
			this.panel10.Size = new System.Drawing.Size(219, 34);
			this.panel10.TabIndex = 2;
			// 
			// cmbxCorHeartDisease
			// 
			this.cmbxCorHeartDisease.AccessibleDescription = "CoronaryHeartDiseaseAge";
			this.cmbxCorHeartDisease.AccessibleName = "CoronaryHeartDiseaseAge";
			this.cmbxCorHeartDisease.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbxCorHeartDisease.Location = new System.Drawing.Point(0, 4);
			this.cmbxCorHeartDisease.MaxDropDownItems = 9;
			this.cmbxCorHeartDisease.Name = "cmbxCorHeartDisease";
			this.cmbxCorHeartDisease.Size = new System.Drawing.Size(221, 21);
			this.cmbxCorHeartDisease.TabIndex = 0;
			this.cmbxCorHeartDisease.Visible = false;
			this.cmbxCorHeartDisease.SelectedIndexChanged += new System.EventHandler(this.cmbxCorHeartDisease_SelectedIndexChanged);
			// 
			// panel11
			// 
			this.panel11.BackColor = System.Drawing.Color.Transparent;
			this.panel11.Controls.Add(this.rblstCorHeartDiseaseDontKnow);
			this.panel11.Controls.Add(this.rblstCorHeartDiseaseNo);
			this.panel11.Controls.Add(this.rblstCorHeartDisease);
			this.panel11.Location = new System.Drawing.Point(148, 4);
			this.panel11.Name = "panel11";
			this.panel11.Size = new System.Drawing.Size(145, 34);
			this.panel11.TabIndex = 1;
			// 
			// rblstCorHeartDiseaseDontKnow
			// 
			this.rblstCorHeartDiseaseDontKnow.AccessibleDescription = "CoronaryHeartDiseaseDontKnow";
			this.rblstCorHeartDiseaseDontKnow.AccessibleName = "CoronaryHeartDiseaseDontKnow";
			this.rblstCorHeartDiseaseDontKnow.BackColor = System.Drawing.Color.Transparent;
			this.rblstCorHeartDiseaseDontKnow.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rblstCorHeartDiseaseDontKnow.Location = new System.Drawing.Point(96, 3);
			this.rblstCorHeartDiseaseDontKnow.Name = "rblstCorHeartDiseaseDontKnow";
			this.rblstCorHeartDiseaseDontKnow.Size = new System.Drawing.Size(20, 24);
			this.rblstCorHeartDiseaseDontKnow.TabIndex = 2;
			this.rblstCorHeartDiseaseDontKnow.TabStop = true;
			// 
			// rblstCorHeartDiseaseNo
			// 
			this.rblstCorHeartDiseaseNo.AccessibleDescription = "CoronaryHeartDiseaseNo";
			this.rblstCorHeartDiseaseNo.AccessibleName = "CoronaryHeartDiseaseNo";
			this.rblstCorHeartDiseaseNo.BackColor = System.Drawing.Color.Transparent;
			this.rblstCorHeartDiseaseNo.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rblstCorHeartDiseaseNo.Location = new System.Drawing.Point(54, 3);
			this.rblstCorHeartDiseaseNo.Name = "rblstCorHeartDiseaseNo";
			this.rblstCorHeartDiseaseNo.Size = new System.Drawing.Size(20, 24);
			this.rblstCorHeartDiseaseNo.TabIndex = 1;
			this.rblstCorHeartDiseaseNo.TabStop = true;
			// 
			// rblstCorHeartDisease
			// 
			this.rblstCorHeartDisease.AccessibleDescription = "CoronaryHeartDiseaseYes";
			this.rblstCorHeartDisease.AccessibleName = "CoronaryHeartDiseaseYes";
			this.rblstCorHeartDisease.BackColor = System.Drawing.Color.Transparent;
			this.rblstCorHeartDisease.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rblstCorHeartDisease.Location = new System.Drawing.Point(8, 3);
			this.rblstCorHeartDisease.Name = "rblstCorHeartDisease";
			this.rblstCorHeartDisease.Size = new System.Drawing.Size(20, 24);
			this.rblstCorHeartDisease.TabIndex = 0;
			this.rblstCorHeartDisease.TabStop = true;
			this.rblstCorHeartDisease.CheckedChanged += new System.EventHandler(this.rblstCorHeartDisease_CheckedChanged);
			// 
			// lnklblCorHeartDisease
			// 
			this.lnklblCorHeartDisease.BackColor = System.Drawing.Color.Transparent;
			this.lnklblCorHeartDisease.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lnklblCorHeartDisease.LinkColor = System.Drawing.Color.RoyalBlue;
			this.lnklblCorHeartDisease.Location = new System.Drawing.Point(8, 8);
			this.lnklblCorHeartDisease.Name = "lnklblCorHeartDisease";
			this.lnklblCorHeartDisease.Size = new System.Drawing.Size(128, 26);
			this.lnklblCorHeartDisease.TabIndex = 0;
			this.lnklblCorHeartDisease.TabStop = true;
			this.lnklblCorHeartDisease.Text = "Coronary Heart Disease";
			this.lnklblCorHeartDisease.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lnklblCorHeartDisease.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblCorHeartDisease_LinkClicked);
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.Color.Transparent;
			this.panel3.Controls.Add(this.pnlYNDont);
			this.panel3.Controls.Add(this.pnlDisease);
			this.panel3.Controls.Add(this.pnlAgeEstimation);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel3.Location = new System.Drawing.Point(10, 96);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(515, 45);
			this.panel3.TabIndex = 3;
			// 
			// pnlYNDont
			// 
			this.pnlYNDont.BackColor = System.Drawing.Color.Transparent;
			this.pnlYNDont.Controls.Add(this.lblDontKnow);
			this.pnlYNDont.Controls.Add(this.lblNo);
			this.pnlYNDont.Controls.Add(this.lblYes);
			this.pnlYNDont.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlYNDont.Location = new System.Drawing.Point(148, 0);
			this.pnlYNDont.Name = "pnlYNDont";
			this.pnlYNDont.Size = new System.Drawing.Size(145, 45);
			this.pnlYNDont.TabIndex = 1;
			// 
			// lblDontKnow
			// 
			this.lblDontKnow.BackColor = System.Drawing.Color.Transparent;
			this.lblDontKnow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDontKnow.Location = new System.Drawing.Point(88, 8);
			this.lblDontKnow.Name = "lblDontKnow";
			this.lblDontKnow.Size = new System.Drawing.Size(42, 32);
			this.lblDontKnow.TabIndex = 2;
			this.lblDontKnow.Text = "Don\'t know";
			this.lblDontKnow.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblNo
			// 
			this.lblNo.BackColor = System.Drawing.Color.Transparent;
			this.lblNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNo.Location = new System.Drawing.Point(48, 8);
			this.lblNo.Name = "lblNo";
			this.lblNo.Size = new System.Drawing.Size(30, 22);
			this.lblNo.TabIndex = 1;
			this.lblNo.Text = "No";
			this.lblNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblYes
			// 
			this.lblYes.BackColor = System.Drawing.Color.Transparent;
			this.lblYes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblYes.Location = new System.Drawing.Point(8, 8);
			this.lblYes.Name = "lblYes";
			this.lblYes.Size = new System.Drawing.Size(30, 22);
			this.lblYes.TabIndex = 0;
			this.lblYes.Text = "Yes";
			this.lblYes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pnlDisease
			// 
			this.pnlDisease.BackColor = System.Drawing.Color.Transparent;
			this.pnlDisease.Controls.Add(this.lblDisease);
			this.pnlDisease.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlDisease.Location = new System.Drawing.Point(0, 0);
			this.pnlDisease.Name = "pnlDisease";
			this.pnlDisease.Size = new System.Drawing.Size(148, 45);
			this.pnlDisease.TabIndex = 0;
			// 
			// lblDisease
			// 
			this.lblDisease.BackColor = System.Drawing.Color.Transparent;
			this.lblDisease.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDisease.Location = new System.Drawing.Point(8, 8);
			this.lblDisease.Name = "lblDisease";
			this.lblDisease.Size = new System.Drawing.Size(144, 22);
			this.lblDisease.TabIndex = 0;
			this.lblDisease.Text = "Disease";
			this.lblDisease.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pnlAgeEstimation
			// 
			this.pnlAgeEstimation.BackColor = System.Drawing.Color.Transparent;
			this.pnlAgeEstimation.Controls.Add(this.label5);
			this.pnlAgeEstimation.Location = new System.Drawing.Point(293, 0);
			this.pnlAgeEstimation.Name = "pnlAgeEstimation";
			this.pnlAgeEstimation.Size = new System.Drawing.Size(224, 45);
			this.pnlAgeEstimation.TabIndex = 2;
			// 
			// label5
			// 
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label5.Location = new System.Drawing.Point(0, 0);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(216, 45);
			this.label5.TabIndex = 0;
			this.label5.Text = "Age at first diagnosis (estimate if not sure)";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pnlDGHeader
			// 
			this.pnlDGHeader.BackColor = System.Drawing.Color.Transparent;
			this.pnlDGHeader.Controls.Add(this.lnklblDGHeader);
			this.pnlDGHeader.Controls.Add(this.lblDGHeader);
			this.pnlDGHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlDGHeader.Location = new System.Drawing.Point(10, 64);
			this.pnlDGHeader.Name = "pnlDGHeader";
			this.pnlDGHeader.Size = new System.Drawing.Size(515, 32);
			this.pnlDGHeader.TabIndex = 2;
			// 
			// lnklblDGHeader
			// 
			this.lnklblDGHeader.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.lnklblDGHeader.Location = new System.Drawing.Point(0, 0);
			this.lnklblDGHeader.Name = "lnklblDGHeader";
			this.lnklblDGHeader.Size = new System.Drawing.Size(515, 32);
			this.lnklblDGHeader.TabIndex = 133;
			this.lnklblDGHeader.TabStop = true;
			this.lnklblDGHeader.Text = "  Did you ever have this disease?";
			this.lnklblDGHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDGHeader
			// 
			this.lblDGHeader.BackColor = System.Drawing.Color.Transparent;
			this.lblDGHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDGHeader.ForeColor = System.Drawing.Color.Black;
			this.lblDGHeader.Location = new System.Drawing.Point(0, 0);
			this.lblDGHeader.Name = "lblDGHeader";
			this.lblDGHeader.Size = new System.Drawing.Size(496, 32);
			this.lblDGHeader.TabIndex = 132;
			this.lblDGHeader.Text = "  Did you ever have this disease?";
			this.lblDGHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.lblHorizontalRule);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel4.Location = new System.Drawing.Point(10, 56);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(515, 8);
			this.panel4.TabIndex = 139;
			// 
			// lblHorizontalRule
			// 
			this.lblHorizontalRule.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblHorizontalRule.Location = new System.Drawing.Point(0, -8);
			this.lblHorizontalRule.Name = "lblHorizontalRule";
			this.lblHorizontalRule.Size = new System.Drawing.Size(520, 16);
			this.lblHorizontalRule.TabIndex = 0;
			this.lblHorizontalRule.Text = "_______________________________________________________________________________";
			// 
			// pnlFamilyMemberRelName
			// 
			this.pnlFamilyMemberRelName.Controls.Add(this.lnklblName);
			this.pnlFamilyMemberRelName.Controls.Add(this.lblName);
			this.pnlFamilyMemberRelName.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlFamilyMemberRelName.Location = new System.Drawing.Point(10, 29);
			this.pnlFamilyMemberRelName.Name = "pnlFamilyMemberRelName";
			this.pnlFamilyMemberRelName.Size = new System.Drawing.Size(515, 27);
			this.pnlFamilyMemberRelName.TabIndex = 1;
			// 
			// lnklblName
			// 
			this.lnklblName.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.lnklblName.Location = new System.Drawing.Point(0, 0);
			this.lnklblName.Name = "lnklblName";
			this.lnklblName.Size = new System.Drawing.Size(480, 30);
			this.lnklblName.TabIndex = 1;
			this.lnklblName.TabStop = true;
			this.lnklblName.Text = "linkLabel3";
			// 
			// lblName
			// 
			this.lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblName.ForeColor = System.Drawing.Color.Black;
			this.lblName.Location = new System.Drawing.Point(0, 0);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(480, 30);
			this.lblName.TabIndex = 0;
			this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.Transparent;
			this.panel2.Controls.Add(this.lnklblTitle);
			this.panel2.Controls.Add(this.lblMyFamilyProfile);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(10, 5);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(515, 24);
			this.panel2.TabIndex = 0;
			// 
			// lnklblTitle
			// 
			this.lnklblTitle.AccessibleDescription = "My Profile - My Health History ";
			this.lnklblTitle.AccessibleName = "My Profile - My Health History ";
			this.lnklblTitle.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.lnklblTitle.Location = new System.Drawing.Point(0, 0);
			this.lnklblTitle.Name = "lnklblTitle";
			this.lnklblTitle.Size = new System.Drawing.Size(410, 21);
			this.lnklblTitle.TabIndex = 0;
			this.lnklblTitle.TabStop = true;
			this.lnklblTitle.Text = "My Profile - My Health History ";
			// 
			// lblMyFamilyProfile
			// 
			this.lblMyFamilyProfile.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMyFamilyProfile.ForeColor = System.Drawing.Color.Black;
			this.lblMyFamilyProfile.Location = new System.Drawing.Point(0, 0);
			this.lblMyFamilyProfile.Name = "lblMyFamilyProfile";
			this.lblMyFamilyProfile.Size = new System.Drawing.Size(410, 21);
			this.lblMyFamilyProfile.TabIndex = 100;
			this.lblMyFamilyProfile.Text = "My Profile - My Health History ";
			// 
			// UserHealthForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(527, 421);
			this.Controls.Add(this.pnlMain);
			this.DockPadding.Left = 10;
			this.DockPadding.Top = 10;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "UserHealthForm";
			this.Load += new System.EventHandler(this.UserHealthForm_Load);
			this.pnlMain.ResumeLayout(false);
			this.panel8.ResumeLayout(false);
			this.panel27.ResumeLayout(false);
			this.pnlDisease2.ResumeLayout(false);
			this.panel7.ResumeLayout(false);
			this.pnlDisease1.ResumeLayout(false);
			this.panel25.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			this.pnlRblstOC.ResumeLayout(false);
			this.pnlCmbxOC.ResumeLayout(false);
			this.pnlOvarianCancer.ResumeLayout(false);
			this.pnlBreastCancer.ResumeLayout(false);
			this.panel20.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			this.pnlcmbxColCan.ResumeLayout(false);
			this.pnlrblstColcan.ResumeLayout(false);
			this.pnlColonCancer.ResumeLayout(false);
			this.pnlDiabetes.ResumeLayout(false);
			this.panel18.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.pnlcmbxStroke.ResumeLayout(false);
			this.pnlrblstStroke.ResumeLayout(false);
			this.pnlStroke.ResumeLayout(false);
			this.pnlCoronaryHeartDisease.ResumeLayout(false);
			this.panel10.ResumeLayout(false);
			this.panel11.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.pnlYNDont.ResumeLayout(false);
			this.pnlDisease.ResumeLayout(false);
			this.pnlAgeEstimation.ResumeLayout(false);
			this.pnlDGHeader.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.pnlFamilyMemberRelName.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		#region  Code to handle Check BOX Events
		/// <summary>
		/// Order matters here. SetFontandColors resets lnklblName.Text to its resource string
		/// before the participant name is appended. The combos also need their data sources before
		/// ShowExistingUserHealthInfo sets their SelectedIndex.
		/// </summary>
		private void UserHealthForm_Load(System.Object sender, System.EventArgs e)
		{
			SetFontandColors();
			// Runs after SetFontandColors, so it overrides the grid title color set there; that
			// label was already hidden in that method.
			lblDGHeader.ForeColor = System.Drawing.Color.FromName("White");

			// Every participant row is read. With more than one row, each name is appended after
			// the previous one and gender keeps the value from the last row. The first and last
			// names are joined with one space.
			foreach(System.Data.DataRow drow in UserData.Tables["T_Participant"].Select())
			{
				this.gender =  System.Convert.ToString(drow["ParticipantGenderType"]);
				lnklblName.Text = lnklblName.Text +  System.Convert.ToString(drow["ParticipantFirstName"]) + " " + System.Convert.ToString(drow["ParticipantLastName"]);
				// Only the exact string Male hides the three ovarian cells. The row panel itself
				// stays in the layout.
				if (this.gender=="Male")
				{
					this.pnlOvarianCancer.Visible = false;
					this.pnlRblstOC.Visible=false;
					this.pnlCmbxOC.Visible=false;
				}
			}

			// Each combo gets its own array of reference rows with a code below 9, so codes 9 and
			// 10 never appear among the ages. The save and restore code stores SelectedIndex
			// rather than ValueMember, so a saved number means a position in this array.
			cmbxCorHeartDisease.DataSource = RefData.Tables["T_RefDiseaseOnsetCategory"].Select("DiseaseOnsetCategoryCode < 9");
			cmbxCorHeartDisease.DisplayMember = "DiseaseOnsetCategoryDescription";
			cmbxCorHeartDisease.ValueMember = "DiseaseOnsetCategoryCode";

			cmbxStroke.DataSource = RefData.Tables["T_RefDiseaseOnsetCategory"].Select("DiseaseOnsetCategoryCode < 9");
			cmbxStroke.DisplayMember = "DiseaseOnsetCategoryDescription";
			cmbxStroke.ValueMember = "DiseaseOnsetCategoryCode";

			cmbxDiabetes.DataSource = RefData.Tables["T_RefDiseaseOnsetCategory"].Select("DiseaseOnsetCategoryCode < 9");
			cmbxDiabetes.DisplayMember = "DiseaseOnsetCategoryDescription";
			cmbxDiabetes.ValueMember = "DiseaseOnsetCategoryCode";

			cmbxColonCancer.DataSource = RefData.Tables["T_RefDiseaseOnsetCategory"].Select("DiseaseOnsetCategoryCode < 9");
			cmbxColonCancer.DisplayMember = "DiseaseOnsetCategoryDescription";
			cmbxColonCancer.ValueMember = "DiseaseOnsetCategoryCode";

			cmbxBreastCancer.DataSource = RefData.Tables["T_RefDiseaseOnsetCategory"].Select("DiseaseOnsetCategoryCode < 9");
			cmbxBreastCancer.DisplayMember = "DiseaseOnsetCategoryDescription";
			cmbxBreastCancer.ValueMember = "DiseaseOnsetCategoryCode";
			
			cmbxOvarianCancer.DataSource = RefData.Tables["T_RefDiseaseOnsetCategory"].Select("DiseaseOnsetCategoryCode < 9");
			cmbxOvarianCancer.DisplayMember = "DiseaseOnsetCategoryDescription";
			cmbxOvarianCancer.ValueMember = "DiseaseOnsetCategoryCode";

			// The two additional-disease combos use the same filtered list. They stay hidden until
			// their text box holds a non-blank name.
			cmbxDisease1.DataSource = RefData.Tables["T_RefDiseaseOnsetCategory"].Select("DiseaseOnsetCategoryCode < 9");
			cmbxDisease1.DisplayMember = "DiseaseOnsetCategoryDescription";
			cmbxDisease1.ValueMember = "DiseaseOnsetCategoryCode";

			cmbxDisease2.DataSource = RefData.Tables["T_RefDiseaseOnsetCategory"].Select("DiseaseOnsetCategoryCode < 9");
			cmbxDisease2.DisplayMember = "DiseaseOnsetCategoryDescription";
			cmbxDisease2.ValueMember = "DiseaseOnsetCategoryCode";

			// Must run last. It clears UserData and rereads it from UserDataFile, so the
			// participant rows read above came from the data set as it stood before this reload.
			ShowExistingUserHealthInfo();
		}

		/// <summary>
		/// Only the Yes radio of each row has a handler. The three radios share one panel, so
		/// checking No or Don't know unchecks Yes, which fires this handler again and hides the
		/// combo. A hidden combo keeps its selection, but No and Don't know save 9 or 10 instead of
		/// that selection.
		/// </summary>
		private void rblstCorHeartDisease_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rblstCorHeartDisease.Checked)
				cmbxCorHeartDisease.Visible = true;
			else 
				cmbxCorHeartDisease.Visible = false;
		}

		/// <summary>
		/// Same pattern as the coronary handler, for the stroke row.
		/// </summary>
		private void rblstStroke_CheckedChanged(object sender, System.EventArgs e)
		{	
			if (rblstStroke.Checked == true)
				cmbxStroke.Visible = true;
			else 
				cmbxStroke.Visible = false;
		}

		/// <summary>
		/// Same pattern for the diabetes row.
		/// </summary>
		private void rblstDiabetes_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rblstDiabetes.Checked == true)
				cmbxDiabetes.Visible = true;
			else 
				cmbxDiabetes.Visible = false;
		}


		/// <summary>
		/// Same pattern for the colon cancer row.
		/// </summary>
		private void rblstColonCancer_CheckedChanged(object sender, System.EventArgs e)
		{	
			if (rblstColonCancer.Checked == true)
				cmbxColonCancer.Visible = true;
			else 
				cmbxColonCancer.Visible = false;
		}

		/// <summary>
		/// Same pattern for the breast cancer row.
		/// </summary>
		private void rblstBreastCancer_CheckedChanged(object sender, System.EventArgs e)
		{	
			if (rblstBreastCancer.Checked == true)
				cmbxBreastCancer.Visible = true;
			else 
				cmbxBreastCancer.Visible = false;
		}

		/// <summary>
		/// Same pattern for the ovarian cancer row, whose cells are hidden entirely for a Male
		/// participant.
		/// </summary>
		private void rblstOvarianCancer_CheckedChanged(object sender, System.EventArgs e)
		{	
			if (rblstOvarianCancer.Checked == true)
				cmbxOvarianCancer.Visible = true;
			else 
				cmbxOvarianCancer.Visible = false;
		}

		/// <summary>
		/// Only leading spaces are trimmed, so a name made only of spaces counts as empty and keeps
		/// the combo hidden; any other character shows it. Validation uses the same test for this
		/// box.
		/// </summary>
		private void txtDisease1_TextChanged(object sender, System.EventArgs e)
		{
			if (this.txtDisease1.Text.TrimStart(' ') != "")
				cmbxDisease1.Visible = true;
			else 
				cmbxDisease1.Visible = false;
		}

		/// <summary>
		/// Same rule for the second additional disease box and its combo.
		/// </summary>
		private void txtDisease2_TextChanged(object sender, System.EventArgs e)
		{	
			if (this.txtDisease2.Text.TrimStart(' ') != "")
				cmbxDisease2.Visible = true;
			else 
				cmbxDisease2.Visible = false;
		}

		#endregion

		private void cmbxCorHeartDisease_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
		}

		private void panel1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		
		}

		/// <summary>
		/// Looks up the popup text in ResMessages under the key
		/// lnklblCoronaryHeartDisease.PopUpText and shows it at the current mouse pointer position.
		/// </summary>
		private void lnklblCorHeartDisease_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			System.String lnklblCorHeartDiseaseHelpText = ResMessages.GetString("lnklblCoronaryHeartDisease.PopUpText"); 
			System.Windows.Forms.Help.ShowPopup(this, lnklblCorHeartDiseaseHelpText,System.Windows.Forms.Cursor.Position);

		}

		/// <summary>
		/// Same popup pattern, using the stroke help key.
		/// </summary>
		private void lnklblStroke_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			System.String lnklblStrokeHelpText = ResMessages.GetString("lnklblStroke.Help.PopUpText"); 
			System.Windows.Forms.Help.ShowPopup(this, lnklblStrokeHelpText,System.Windows.Forms.Cursor.Position);
		}

		/// <summary>
		/// Same popup pattern, using the diabetes help key.
		/// </summary>
		private void lnklblDiabetes_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			System.String helpText = ResMessages.GetString("lnklblDiabetes.Help.PopUpText"); 
			System.Windows.Forms.Help.ShowPopup(this, helpText,System.Windows.Forms.Cursor.Position);
		}

		/// <summary>
		/// Same popup pattern, using the colon cancer help key.
		/// </summary>
		private void lnklblColonCancer_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			System.String helpText = ResMessages.GetString("lnklblColonCancer.Help.PopUpText"); 
			System.Windows.Forms.Help.ShowPopup(this, helpText,System.Windows.Forms.Cursor.Position);
		}

		/// <summary>
		/// Same popup pattern, using the breast cancer help key.
		/// </summary>
		private void lnklblBreastCancer_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			System.String helpText = ResMessages.GetString("lnklblBreastCancer.Help.PopUpText"); 
			System.Windows.Forms.Help.ShowPopup(this, helpText,System.Windows.Forms.Cursor.Position);
		}

		/// <summary>
		/// Same popup pattern, using the ovarian cancer help key.
		/// </summary>
		private void lnklblOvarianCancer_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			System.String helpText = ResMessages.GetString("lnklblOvarianCancer.Help.PopUpText"); 
			System.Windows.Forms.Help.ShowPopup(this, helpText,System.Windows.Forms.Cursor.Position);
		}

		/// <summary>
		/// Both additional-disease links show the same text, from the lnklblAdditionalDisease key.
		/// </summary>
		private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			System.String helpText = ResMessages.GetString("lnklblAdditionalDisease.Help.PopUpText"); 
			System.Windows.Forms.Help.ShowPopup(this, helpText,System.Windows.Forms.Cursor.Position);
		}

		/// <summary>
		/// Same key as linkLabel1, so both links show the same popup.
		/// </summary>
		private void linkLabel2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			System.String helpText = ResMessages.GetString("lnklblAdditionalDisease.Help.PopUpText"); 
			System.Windows.Forms.Help.ShowPopup(this, helpText,System.Windows.Forms.Cursor.Position);
		}

		#region  Code TO HANDLE EVENTS ON CLICK OF NEXT AND PREVIOUS/// START

		/// <summary>
		/// Returns -1 after a validation message when nothing has been saved, and 0 once all checks
		/// passed and UpdateExistingUserHealthInfo has run. The action argument does not change
		/// what happens.
		/// </summary>
		public override int ProcessSave(ActionType action)
		{
			int result = ValidatingUserHealthFormData();
			return result;
		}
		#endregion

		#region Code to SET all labels and objects
		/// <summary>
		/// Replaces the designer text, accessible names, fonts and colors with values from
		/// ResStrings and the CLR_ and FONT_ members. CLR_ values are HTML color strings converted
		/// with ColorTranslator.FromHtml. Each title is shown through a LinkLabel styled like a
		/// title, and the plain Label that duplicates it is hidden.
		/// </summary>
		private void SetFontandColors()
		{
			this.lnklblTitle.Text = ResStrings.GetString("UserHealthForm.lnklblTitle.Text");
			// This text becomes the prefix that the Load handler appends the participant's name
			// to.
			this.lnklblName.Text = ResStrings.GetString("UserHealthForm.lnklblName.Text");
			this.lnklblDGHeader.Text = ResStrings.GetString("UserHealthForm.lnklblDGHeader.Text");

			this.lblDisease.Text = ResStrings.GetString("AllForms.lblDisease.Text");
			this.lblYes.Text = ResStrings.GetString("AllForms.lblYes.Text");
			this.lblNo.Text = ResStrings.GetString("AllForms.lblNo.Text");
			this.lblDontKnow.Text = ResStrings.GetString("AllForms.lblDontKnow.Text");
			this.label5.Text= ResStrings.GetString("AllForms.label5.Text");
			this.lnklblCorHeartDisease.Text= ResStrings.GetString("AllForms.lnklblCorHeartDisease.Text");
			this.lnklblStroke.Text= ResStrings.GetString("AllForms.lnklblStroke.Text");
			this.lnklblColonCancer.Text= ResStrings.GetString("AllForms.lnklblColonCancer.Text");
			this.lnklblBreastCancer.Text= ResStrings.GetString("AllForms.lnklblBreastCancer.Text");
			this.lnklblOvarianCancer.Text= ResStrings.GetString("AllForms.lnklblOvarianCancer.Text");
			this.linkLabel1.Text= ResStrings.GetString("AllForms.linkLabel1.Text");
			this.linkLabel2.Text= ResStrings.GetString("AllForms.linkLabel2.Text");

			// Accessible name and description get the same resource string for each control,
			// overwriting the literal values set in InitializeComponent.
			this.cmbxDisease2.AccessibleDescription= ResStrings.GetString("AllForms.cmbxDisease2.AccessibleDescriptionAndName");
			this.cmbxDisease2.AccessibleName= ResStrings.GetString("AllForms.cmbxDisease2.AccessibleDescriptionAndName");
			this.cmbxDisease1.AccessibleDescription= ResStrings.GetString("AllForms.cmbxDisease1.AccessibleDescriptionAndName");
			this.cmbxDisease1.AccessibleName= ResStrings.GetString("AllForms.cmbxDisease1.AccessibleDescriptionAndName");
			this.rblstOvarianCancerDontKnow.AccessibleDescription= ResStrings.GetString("AllForms.rblstOvarianCancerDontKnow.AccessibleDescriptionAndName");
			this.rblstOvarianCancerDontKnow.AccessibleName= ResStrings.GetString("AllForms.rblstOvarianCancerDontKnow.AccessibleDescriptionAndName");
			this.rblstOvarianCancerNo.AccessibleDescription= ResStrings.GetString("AllForms.rblstOvarianCancerNo.AccessibleDescriptionAndName");
			this.rblstOvarianCancerNo.AccessibleName= ResStrings.GetString("AllForms.rblstOvarianCancerNo.AccessibleDescriptionAndName");
			this.rblstOvarianCancer.AccessibleDescription= ResStrings.GetString("AllForms.rblstOvarianCancer.AccessibleDescriptionAndName");
			this.rblstOvarianCancer.AccessibleName= ResStrings.GetString("AllForms.rblstOvarianCancer.AccessibleDescriptionAndName");
			this.cmbxOvarianCancer.AccessibleDescription= ResStrings.GetString("AllForms.cmbxOvarianCancer.AccessibleDescriptionAndName");
			this.cmbxOvarianCancer.AccessibleName= ResStrings.GetString("AllForms.cmbxOvarianCancer.AccessibleDescriptionAndName");
			this.cmbxBreastCancer.AccessibleDescription= ResStrings.GetString("AllForms.cmbxBreastCancer.AccessibleDescriptionAndName");
			this.cmbxBreastCancer.AccessibleName= ResStrings.GetString("AllForms.cmbxBreastCancer.AccessibleDescriptionAndName");
			this.rblstBreastCancerDontKnow.AccessibleDescription= ResStrings.GetString("AllForms.rblstBreastCancerDontKnow.AccessibleDescriptionAndName");
			this.rblstBreastCancerDontKnow.AccessibleName= ResStrings.GetString("AllForms.rblstBreastCancerDontKnow.AccessibleDescriptionAndName");
			this.rblstBreastCancerNo.AccessibleDescription= ResStrings.GetString("AllForms.rblstBreastCancerNo.AccessibleDescriptionAndName");
			this.rblstBreastCancerNo.AccessibleName= ResStrings.GetString("AllForms.rblstBreastCancerNo.AccessibleDescriptionAndName");
			this.rblstBreastCancer.AccessibleDescription= ResStrings.GetString("AllForms.rblstBreastCancer.AccessibleDescriptionAndName");
			this.rblstBreastCancer.AccessibleName= ResStrings.GetString("AllForms.rblstBreastCancer.AccessibleDescriptionAndName");
			this.cmbxColonCancer.AccessibleDescription= ResStrings.GetString("AllForms.cmbxColonCancer.AccessibleDescriptionAndName");
			this.cmbxColonCancer.AccessibleName= ResStrings.GetString("AllForms.cmbxColonCancer.AccessibleDescriptionAndName");
			this.rblstColonCancerDontKnow.AccessibleDescription= ResStrings.GetString("AllForms.rblstColonCancerDontKnow.AccessibleDescriptionAndName");
			this.rblstColonCancerDontKnow.AccessibleName= ResStrings.GetString("AllForms.rblstColonCancerDontKnow.AccessibleDescriptionAndName");
			this.rblstColonCancerNo.AccessibleDescription= ResStrings.GetString("AllForms.rblstColonCancerNo.AccessibleDescriptionAndName");
			this.rblstColonCancerNo.AccessibleName= ResStrings.GetString("AllForms.rblstColonCancerNo.AccessibleDescriptionAndName");
			this.rblstColonCancer.AccessibleDescription= ResStrings.GetString("AllForms.rblstColonCancer.AccessibleDescriptionAndName");
			this.rblstColonCancer.AccessibleName= ResStrings.GetString("AllForms.rblstColonCancer.AccessibleDescriptionAndName");
			this.cmbxDiabetes.AccessibleDescription= ResStrings.GetString("AllForms.cmbxDiabetes.AccessibleDescriptionAndName");
			this.cmbxDiabetes.AccessibleName= ResStrings.GetString("AllForms.cmbxDiabetes.AccessibleDescriptionAndName");
			this.rblstDiabetesDontKnow.AccessibleDescription= ResStrings.GetString("AllForms.rblstDiabetesDontKnow.AccessibleDescriptionAndName");
			this.rblstDiabetesDontKnow.AccessibleName= ResStrings.GetString("AllForms.rblstDiabetesDontKnow.AccessibleDescriptionAndName");
			this.rblstDiabetesNo.AccessibleDescription= ResStrings.GetString("AllForms.rblstDiabetesNo.AccessibleDescriptionAndName");
			this.rblstDiabetesNo.AccessibleName= ResStrings.GetString("AllForms.rblstDiabetesNo.AccessibleDescriptionAndName");
			this.rblstDiabetes.AccessibleDescription= ResStrings.GetString("AllForms.rblstDiabetes.AccessibleDescriptionAndName");
			this.rblstDiabetes.AccessibleName= ResStrings.GetString("AllForms.rblstDiabetes.AccessibleDescriptionAndName");
			this.cmbxStroke.AccessibleDescription= ResStrings.GetString("AllForms.cmbxStroke.AccessibleDescriptionAndName");
			this.cmbxStroke.AccessibleName= ResStrings.GetString("AllForms.cmbxStroke.AccessibleDescriptionAndName");
			this.rblstStrokeDontKnow.AccessibleDescription= ResStrings.GetString("AllForms.rblstStrokeDontKnow.AccessibleDescriptionAndName");
			this.rblstStrokeDontKnow.AccessibleName= ResStrings.GetString("AllForms.rblstStrokeDontKnow.AccessibleDescriptionAndName");
			this.rblstStrokeNo.AccessibleDescription= ResStrings.GetString("AllForms.rblstStrokeNo.AccessibleDescriptionAndName");
			this.rblstStrokeNo.AccessibleName= ResStrings.GetString("AllForms.rblstStrokeNo.AccessibleDescriptionAndName");
			this.rblstStroke.AccessibleDescription= ResStrings.GetString("AllForms.rblstStroke.AccessibleDescriptionAndName");
			this.rblstStroke.AccessibleName= ResStrings.GetString("AllForms.rblstStroke.AccessibleDescriptionAndName");
			this.cmbxCorHeartDisease.AccessibleDescription= ResStrings.GetString("AllForms.cmbxCorHeartDisease.AccessibleDescriptionAndName");
			this.cmbxCorHeartDisease.AccessibleName= ResStrings.GetString("AllForms.cmbxCorHeartDisease.AccessibleDescriptionAndName");
			this.rblstCorHeartDiseaseDontKnow.AccessibleDescription= ResStrings.GetString("AllForms.rblstCorHeartDiseaseDontKnow.AccessibleDescriptionAndName");
			this.rblstCorHeartDiseaseDontKnow.AccessibleName= ResStrings.GetString("AllForms.rblstCorHeartDiseaseDontKnow.AccessibleDescriptionAndName");
			this.rblstCorHeartDiseaseNo.AccessibleDescription= ResStrings.GetString("AllForms.rblstCorHeartDiseaseNo.AccessibleDescriptionAndName");
			this.rblstCorHeartDiseaseNo.AccessibleName= ResStrings.GetString("AllForms.rblstCorHeartDiseaseNo.AccessibleDescriptionAndName");
			this.rblstCorHeartDisease.AccessibleDescription= ResStrings.GetString("AllForms.rblstCorHeartDisease.AccessibleDescriptionAndName");
			this.rblstCorHeartDisease.AccessibleName= ResStrings.GetString("AllForms.rblstCorHeartDisease.AccessibleDescriptionAndName");

			this.lnklblTitle.AccessibleDescription= ResStrings.GetString("AllForms.lnklblTitle.AccessibleDescriptionAndName");
			this.lnklblTitle.AccessibleName= ResStrings.GetString("AllForms.lnklblTitle.AccessibleDescriptionAndName");
			// The title link uses the same color for text and link, so it reads as a heading
			// rather than a link.
			this.lnklblTitle.ForeColor = System.Drawing.ColorTranslator.FromHtml(CLR_FORMTITLETEXT);
			this.lnklblTitle.Font = FONT_FORMTITLE;
			this.lnklblTitle.LinkColor = System.Drawing.ColorTranslator.FromHtml(CLR_FORMTITLETEXT);
			// Hidden because lnklblTitle shows the same heading.
			this.lblMyFamilyProfile.Visible=false;
			this.lnklblName.ForeColor = System.Drawing.ColorTranslator.FromHtml(CLR_FORMTITLETEXT);
			this.lnklblName.Font = FONT_FORMTITLE;
			this.lnklblName.LinkColor = System.Drawing.ColorTranslator.FromHtml(CLR_FORMTITLETEXT);
			// Hidden because lnklblName now shows the name line.
			this.lblName.Visible=false;

			this.lnklblDGHeader.ForeColor = System.Drawing.ColorTranslator.FromHtml(CLR_GRIDTITLETEXT);
			this.lnklblDGHeader.BackColor = System.Drawing.ColorTranslator.FromHtml(CLR_GRIDTITLEBACK); 
			this.lnklblDGHeader.Font = FONT_GRIDTITLE;
			this.lnklblDGHeader.LinkColor = System.Drawing.ColorTranslator.FromHtml(CLR_GRIDTITLETEXT);
			// Hidden because lnklblDGHeader shows the same question with the grid title colors.
			this.lblDGHeader.Visible=false;

			// These styles apply to labels that were just hidden above.
			this.lblMyFamilyProfile.ForeColor = System.Drawing.ColorTranslator.FromHtml(CLR_FORMTITLETEXT);
			this.lblMyFamilyProfile.Font = FONT_FORMTITLE;
			this.lblName.Font = FONT_FORMTEXT;
			this.lblDGHeader.Font = FONT_GRIDTITLE;
			this.lblDGHeader.ForeColor = System.Drawing.ColorTranslator.FromHtml(CLR_GRIDTITLETEXT);
			this.lblDGHeader.BackColor = System.Drawing.ColorTranslator.FromHtml(CLR_GRIDTITLEBACK); 
			this.lblDisease.Font = FONT_GRIDHEADER;
			this.lblYes.Font = FONT_GRIDHEADER;
			this.lblNo.Font = FONT_GRIDHEADER;
			this.lblDontKnow.Font = FONT_GRIDHEADER;
			this.label5.Font = FONT_GRIDHEADER;
			// The three header cells share the grid header background, which forms the column
			// heading band.
			this.pnlDisease.BackColor = System.Drawing.ColorTranslator.FromHtml(CLR_GRIDHEADERBACK);
			this.pnlYNDont.BackColor = System.Drawing.ColorTranslator.FromHtml(CLR_GRIDHEADERBACK);
			this.pnlAgeEstimation.BackColor = System.Drawing.ColorTranslator.FromHtml(CLR_GRIDHEADERBACK);
			// The Stroke, Colon Cancer and Ovarian Cancer rows are the second, fourth and sixth
			// rows on screen. Giving each of their three cells the alternate color produces
			// striped rows.
			this.pnlStroke.BackColor = System.Drawing.ColorTranslator.FromHtml(CLR_GRIDALTERNATE); 
			this.pnlrblstStroke.BackColor = System.Drawing.ColorTranslator.FromHtml(CLR_GRIDALTERNATE); 
			this.pnlcmbxStroke.BackColor = System.Drawing.ColorTranslator.FromHtml(CLR_GRIDALTERNATE);

			this.pnlColonCancer.BackColor = System.Drawing.ColorTranslator.FromHtml(CLR_GRIDALTERNATE); 
			this.pnlrblstColcan.BackColor = System.Drawing.ColorTranslator.FromHtml(CLR_GRIDALTERNATE); 
			this.pnlcmbxColCan.BackColor = System.Drawing.ColorTranslator.FromHtml(CLR_GRIDALTERNATE);
			this.pnlOvarianCancer.BackColor = System.Drawing.ColorTranslator.FromHtml(CLR_GRIDALTERNATE); 
			this.pnlRblstOC.BackColor = System.Drawing.ColorTranslator.FromHtml(CLR_GRIDALTERNATE); 
			this.pnlCmbxOC.BackColor = System.Drawing.ColorTranslator.FromHtml(CLR_GRIDALTERNATE);

			// All eight disease links get the same grid link font and text color.
			this.lnklblCorHeartDisease.Font = FONT_GRIDLINKS;
			this.lnklblStroke.Font = FONT_GRIDLINKS;
			this.lnklblDiabetes.Font = FONT_GRIDLINKS;
			this.lnklblColonCancer.Font = FONT_GRIDLINKS;
			this.lnklblBreastCancer.Font = FONT_GRIDLINKS;
			this.lnklblOvarianCancer.Font = FONT_GRIDLINKS;
			this.linkLabel1.Font = FONT_GRIDLINKS;
			this.linkLabel2.Font = FONT_GRIDLINKS;

			this.lnklblCorHeartDisease.ForeColor = System.Drawing.ColorTranslator.FromHtml(CLR_GRIDLINKSTEXT);
			this.lnklblStroke.ForeColor = System.Drawing.ColorTranslator.FromHtml(CLR_GRIDLINKSTEXT);
			this.lnklblDiabetes.ForeColor = System.Drawing.ColorTranslator.FromHtml(CLR_GRIDLINKSTEXT);
			this.lnklblColonCancer.ForeColor = System.Drawing.ColorTranslator.FromHtml(CLR_GRIDLINKSTEXT);
			this.lnklblBreastCancer.ForeColor = System.Drawing.ColorTranslator.FromHtml(CLR_GRIDLINKSTEXT);
			this.lnklblOvarianCancer.ForeColor = System.Drawing.ColorTranslator.FromHtml(CLR_GRIDLINKSTEXT);
			this.linkLabel1.ForeColor = System.Drawing.ColorTranslator.FromHtml(CLR_GRIDLINKSTEXT);
			this.linkLabel2.ForeColor = System.Drawing.ColorTranslator.FromHtml(CLR_GRIDLINKSTEXT);

			// Input controls use the normal form text font, not the grid fonts.
			this.cmbxCorHeartDisease.Font = FONT_FORMTEXT;
			this.cmbxStroke.Font = FONT_FORMTEXT;
			this.cmbxDiabetes.Font = FONT_FORMTEXT;
			this.cmbxBreastCancer.Font = FONT_FORMTEXT;
			this.cmbxColonCancer.Font = FONT_FORMTEXT;
			this.cmbxOvarianCancer.Font = FONT_FORMTEXT;
			this.cmbxDisease1.Font = FONT_FORMTEXT;
			this.cmbxDisease2.Font = FONT_FORMTEXT;
			this.txtDisease1.Font = FONT_FORMTEXT;
			this.txtDisease2.Font = FONT_FORMTEXT;
		}
		#endregion

		#region Code to Validate User Entered Health Data
		/// <summary>
		/// Checks the rows in screen order and stops at the first failure, showing one message box
		/// titled with the MyFamilyHealthPortrait.Title resource and returning -1. If every check
		/// passes, it saves the data itself, so calling this method is also the save step.
		/// </summary>
		private int ValidatingUserHealthFormData()
		{
			// A row fails when none of its three radios is checked.
			if (!rblstCorHeartDisease.Checked & !rblstCorHeartDiseaseNo.Checked & !rblstCorHeartDiseaseDontKnow.Checked)
			{
				System.Windows.Forms.MessageBox.Show(ResMessages.GetString("CHD.YesNoDontknow.Message"),ResMessages.GetString("MyFamilyHealthPortrait.Title"));
				return -1;
			}

			// Yes also needs an age. Index 0 and -1 (nothing selected) both fail, so a valid Yes
			// always stores at least 1. For example, picking the second item gives index 1 and
			// passes.
			if (rblstCorHeartDisease.Checked & cmbxCorHeartDisease.SelectedIndex <= 0)
			{
				System.Windows.Forms.MessageBox.Show(ResMessages.GetString("CHD.Selectage.Message"),ResMessages.GetString("MyFamilyHealthPortrait.Title"));
				return -1;
			}

			// Stroke is checked with the same two rules as coronary heart disease.
			if (!rblstStroke.Checked & !rblstStrokeNo.Checked & !rblstStrokeDontKnow.Checked)
			{
				System.Windows.Forms.MessageBox.Show(ResMessages.GetString("Stroke.YesNoDontknow.Message"),ResMessages.GetString("MyFamilyHealthPortrait.Title"));
				return -1;
			}

			if (rblstStroke.Checked & cmbxStroke.SelectedIndex <= 0)
			{
				System.Windows.Forms.MessageBox.Show(ResMessages.GetString("Stroke.Selectage.Message"),ResMessages.GetString("MyFamilyHealthPortrait.Title"));
				return -1;
			}

			// Diabetes is checked with the same two rules.
			if (!rblstDiabetes.Checked & !rblstDiabetesNo.Checked & !rblstDiabetesDontKnow.Checked)
			{
				System.Windows.Forms.MessageBox.Show(ResMessages.GetString("Diabetes.YesNoDontknow.Message"),ResMessages.GetString("MyFamilyHealthPortrait.Title"));
				return -1;
			}

			if (rblstDiabetes.Checked & cmbxDiabetes.SelectedIndex <= 0)
			{
				System.Windows.Forms.MessageBox.Show(ResMessages.GetString("Diabetes.Selectage.Message"),ResMessages.GetString("MyFamilyHealthPortrait.Title"));
				return -1;
			}

			// Colon cancer is checked with the same two rules.
			if (!rblstColonCancer.Checked & !rblstColonCancerNo.Checked & !rblstColonCancerDontKnow.Checked)
			{
				System.Windows.Forms.MessageBox.Show(ResMessages.GetString("ColonCancer.YesNoDontknow.Message"),ResMessages.GetString("MyFamilyHealthPortrait.Title"));
				return -1;
			}

			if (rblstColonCancer.Checked & cmbxColonCancer.SelectedIndex <= 0)
			{
				System.Windows.Forms.MessageBox.Show(ResMessages.GetString("ColonCancer.Selectage.Message"),ResMessages.GetString("MyFamilyHealthPortrait.Title"));
				return -1;
			}

			// Breast cancer is checked with the same two rules.
			if (!rblstBreastCancer.Checked & !rblstBreastCancerNo.Checked & !rblstBreastCancerDontKnow.Checked)
			{
				System.Windows.Forms.MessageBox.Show(ResMessages.GetString("BreastCancer.YesNoDontknow.Message"),ResMessages.GetString("MyFamilyHealthPortrait.Title"));
				return -1;
			}

			if (rblstBreastCancer.Checked & cmbxBreastCancer.SelectedIndex <= 0)
			{
				System.Windows.Forms.MessageBox.Show(ResMessages.GetString("BreastCancer.Selectage.Message"),ResMessages.GetString("MyFamilyHealthPortrait.Title"));
				return -1;
			}

			// The ovarian checks run only for Female, which matches InsertNewParticipantInfo
			// adding the ovarian row only for Female.
			if(this.gender == "Female")
			{
				if (!rblstOvarianCancer.Checked & !rblstOvarianCancerNo.Checked & !rblstOvarianCancerDontKnow.Checked)
				{
					System.Windows.Forms.MessageBox.Show(ResMessages.GetString("OvarianCancer.YesNoDontknow.Message"),ResMessages.GetString("MyFamilyHealthPortrait.Title"));
					return -1;
				}

				if (rblstOvarianCancer.Checked & cmbxOvarianCancer.SelectedIndex <= 0)
				{
					System.Windows.Forms.MessageBox.Show(ResMessages.GetString("OvarianCancer.Selectage.Message"),ResMessages.GetString("MyFamilyHealthPortrait.Title"));
					return -1;
				}
			}

			//Additional Disease
			if (this.txtDisease1.Text.TrimStart(' ') != "")
			{
				// A named additional disease needs an age index above 0. A blank name skips this
				// check, whatever the hidden combo holds.
				if (cmbxDisease1.SelectedIndex <= 0)
				{
					System.Windows.Forms.MessageBox.Show(ResMessages.GetString("AdditionalDisease.Selectage.Message"),ResMessages.GetString("MyFamilyHealthPortrait.Title"));
					return -1;
				}
			}

			// Same rule for the second additional disease.
			if (this.txtDisease2.Text.TrimStart(' ') != "")
			{
				if (cmbxDisease2.SelectedIndex <= 0)
				{
					System.Windows.Forms.MessageBox.Show(ResMessages.GetString("AdditionalDisease.Selectage.Message"),ResMessages.GetString("MyFamilyHealthPortrait.Title"));
					return -1;
				}
			}

			// Reached only when every check above passed, so every saved row has a checked radio
			// and every Yes has an index of 1 or more.
			UpdateExistingUserHealthInfo();
			return 0;
		}
		#endregion

		#region Code to update existing users health information
		/// <summary>
		/// Writes the form state into member 1's rows. The listed diseases go to T_MedicalHistory,
		/// either updated in place or created on first save. The two free-text diseases go to
		/// T_MedicalHistoryUserEntered, handled by how many rows already exist: zero, one or two.
		/// UserData is written to UserDataFile in the listed-disease first-save path and in each
		/// additional-disease branch.
		/// </summary>
		private void UpdateExistingUserHealthInfo()
		{
			System.Int16 DiseaseTypeID;

			// The result is an array taken from the table, so rows added to the table later in
			// this method do not change it.
			System.Data.DataRow[] Findrows = UserData.Tables["T_MedicalHistory"].Select("MedicalHistoryFamilyMemberID = 1");

			// No rows yet means this is the first save. All listed-disease rows are created and
			// the file is written, and the method then continues to the additional diseases.
			if(Findrows.Length == 0)
			{
				InsertNewParticipantInfo();
				UserData.WriteXml(UserDataFile);
			}
			else
			{
				// Only disease types that already have a row are updated here; this loop adds no
				// new rows.
				foreach(System.Data.DataRow drow in Findrows)
				{
					DiseaseTypeID = System.Convert.ToInt16(drow["MedicalHistoryDiseaseTypeID"]);

					// The case numbers 1 to 6 are the disease type IDs that
					// InsertNewParticipantInfo assigns and ShowExistingUserHealthInfo reads.
					switch(DiseaseTypeID)
					{
							//Coronary Heart Disease
						case 1:
						{
							// The three ifs are independent, but the radios exclude each other, so
							// at most one assignment runs. For example, Yes with the fourth age
							// item stores 3, No stores 9, and Don't know stores 10.
							if(rblstCorHeartDisease.Checked == true)
								drow["MedicalHistoryDiseaseOnsetCategoryCode"] = this.cmbxCorHeartDisease.SelectedIndex;
							if(rblstCorHeartDiseaseNo.Checked == true)
								drow["MedicalHistoryDiseaseOnsetCategoryCode"] = 9;
							if(rblstCorHeartDiseaseDontKnow.Checked == true)
								drow["MedicalHistoryDiseaseOnsetCategoryCode"] = 10;
							break;
						}

							//Stroke
						case 2:
						{
							if(rblstStroke.Checked == true)
								drow["MedicalHistoryDiseaseOnsetCategoryCode"] = this.cmbxStroke.SelectedIndex;
							if(rblstStrokeNo.Checked == true)
								drow["MedicalHistoryDiseaseOnsetCategoryCode"] = 9;
							if(rblstStrokeDontKnow.Checked == true)
								drow["MedicalHistoryDiseaseOnsetCategoryCode"] = 10;
							break;
						}

							//Diabetes
						case 3:
						{
							if(rblstDiabetes.Checked == true)
								drow["MedicalHistoryDiseaseOnsetCategoryCode"] = this.cmbxDiabetes.SelectedIndex;
							if(rblstDiabetesNo.Checked == true)
								drow["MedicalHistoryDiseaseOnsetCategoryCode"] = 9;
							if(rblstDiabetesDontKnow.Checked == true)
								drow["MedicalHistoryDiseaseOnsetCategoryCode"] = 10;
							break;
						}
						//Colon Cancer
						case 4:
						{
							if(rblstColonCancer.Checked == true)
								drow["MedicalHistoryDiseaseOnsetCategoryCode"] = this.cmbxColonCancer.SelectedIndex;
							if(rblstColonCancerNo.Checked == true)
								drow["MedicalHistoryDiseaseOnsetCategoryCode"] = 9;
							if(rblstColonCancerDontKnow.Checked == true)
								drow["MedicalHistoryDiseaseOnsetCategoryCode"] = 10;
							break;
						}

							//Breast Cancer
						case 5:
						{
							if(rblstBreastCancer.Checked == true)
								drow["MedicalHistoryDiseaseOnsetCategoryCode"] = this.cmbxBreastCancer.SelectedIndex;
							if(rblstBreastCancerNo.Checked == true)
								drow["MedicalHistoryDiseaseOnsetCategoryCode"] = 9;
							if(rblstBreastCancerDontKnow.Checked == true)
								drow["MedicalHistoryDiseaseOnsetCategoryCode"] = 10;
							break;
						}

							//Ovarian Cancer
						case 6:
						{
							if(rblstOvarianCancer.Checked == true)
								drow["MedicalHistoryDiseaseOnsetCategoryCode"] = this.cmbxOvarianCancer.SelectedIndex;
							if(rblstOvarianCancerNo.Checked == true)
								drow["MedicalHistoryDiseaseOnsetCategoryCode"] = 9;
							if(rblstOvarianCancerDontKnow.Checked == true)
								drow["MedicalHistoryDiseaseOnsetCategoryCode"] = 10;
							break;
						}
					}

					// Accepts the table's pending edits after each row. WriteXml later writes the
					// current values.
					UserData.Tables["T_MedicalHistory"].AcceptChanges();
				}
			}

			//Save additional disease information
			System.Data.DataRow[] Aindrows = UserData.Tables["T_MedicalHistoryUserEntered"].Select("MedicalHistoryFamilyMemberID = 1");

			// Nothing stored yet. A row is added only for each non-blank box, with type 98 for the
			// first box and 99 for the second, and the file is written before returning. Here the
			// test trims any leading whitespace.
			if(Aindrows.Length == 0)
			{
				if (this.txtDisease1.Text.TrimStart() != "")
				{
					System.Data.DataRow rowA = UserData.Tables["T_MedicalHistoryUserEntered"].NewRow();
					rowA["MedicalHistoryFamilyMemberID"] = 1;
					rowA["MedicalHistoryDiseaseTypeID"] = 98;
					rowA["MedicalHistoryDiseaseName"] = this.txtDisease1.Text;
					rowA["MedicalHistoryDiseaseOnsetCategoryCode"] = this.cmbxDisease1.SelectedIndex;
					UserData.Tables["T_MedicalHistoryUserEntered"].Rows.Add(rowA);
				}

				if (this.txtDisease2.Text.TrimStart() != "")
				{
					System.Data.DataRow rowB = UserData.Tables["T_MedicalHistoryUserEntered"].NewRow();
					rowB["MedicalHistoryFamilyMemberID"] = 1;
					rowB["MedicalHistoryDiseaseTypeID"] = 99;
					rowB["MedicalHistoryDiseaseName"] = this.txtDisease2.Text;
					rowB["MedicalHistoryDiseaseOnsetCategoryCode"] = this.cmbxDisease2.SelectedIndex;
					UserData.Tables["T_MedicalHistoryUserEntered"].Rows.Add(rowB);
				}

				UserData.WriteXml(UserDataFile);
				return;
			}

			// One row stored. It is updated from its own box, and the other box gets a new row if
			// it holds text. For example, with a stored 98 row, clearing box one and typing in box
			// two with age index 3 leaves the 98 row with an empty name and code 0, and adds a 99
			// row with code 3.
			if(Aindrows.Length == 1)
			{
				foreach(System.Data.DataRow drow in Aindrows)
				{
					DiseaseTypeID = System.Convert.ToInt16(drow["MedicalHistoryDiseaseTypeID"]);

					switch(DiseaseTypeID)
					{
						case 98:
						{
							if (this.txtDisease1.Text.TrimStart() != "")
							{
								drow["MedicalHistoryDiseaseName"] = this.txtDisease1.Text;
								drow["MedicalHistoryDiseaseOnsetCategoryCode"] = this.cmbxDisease1.SelectedIndex;
							}
							else
							{
								// A cleared box keeps its row, with an empty name and code 0,
								// instead of deleting it. On reload, that code selects index 0 and
								// the empty name leaves the combo hidden.
								drow["MedicalHistoryDiseaseName"] = "";
								drow["MedicalHistoryDiseaseOnsetCategoryCode"] = 0;
							}

							if (this.txtDisease2.Text.TrimStart() != "")
							{
								System.Data.DataRow rowB = UserData.Tables["T_MedicalHistoryUserEntered"].NewRow();
								rowB["MedicalHistoryFamilyMemberID"] = 1;
								rowB["MedicalHistoryDiseaseTypeID"] = 99;
								rowB["MedicalHistoryDiseaseName"] = this.txtDisease2.Text;
								rowB["MedicalHistoryDiseaseOnsetCategoryCode"] = this.cmbxDisease2.SelectedIndex;
								UserData.Tables["T_MedicalHistoryUserEntered"].Rows.Add(rowB);
							}
							break;
						}

						case 99:
						{
							if (this.txtDisease2.Text.TrimStart() != "")
							{
								drow["MedicalHistoryDiseaseName"] = this.txtDisease2.Text;
								drow["MedicalHistoryDiseaseOnsetCategoryCode"] = this.cmbxDisease2.SelectedIndex;
							}
							else
							{
								drow["MedicalHistoryDiseaseName"] = "";
								drow["MedicalHistoryDiseaseOnsetCategoryCode"] = 0;
							}

							if (this.txtDisease1.Text.TrimStart() != "")
							{
								System.Data.DataRow rowA = UserData.Tables["T_MedicalHistoryUserEntered"].NewRow();
								rowA["MedicalHistoryFamilyMemberID"] = 1;
								rowA["MedicalHistoryDiseaseTypeID"] = 98;
								rowA["MedicalHistoryDiseaseName"] = this.txtDisease1.Text;
								rowA["MedicalHistoryDiseaseOnsetCategoryCode"] = this.cmbxDisease1.SelectedIndex;
								UserData.Tables["T_MedicalHistoryUserEntered"].Rows.Add(rowA);
							}
							break;
						}
					}

					UserData.Tables["T_MedicalHistoryUserEntered"].AcceptChanges();
				}

				UserData.WriteXml(UserDataFile);
				return;
			}

			// Both rows exist, so both are updated in place and no row is added. Each cleared box
			// resets its row to an empty name and code 0.
			if(Aindrows.Length == 2)
			{
				foreach(System.Data.DataRow drow in Aindrows)
				{
					DiseaseTypeID = System.Convert.ToInt16(drow["MedicalHistoryDiseaseTypeID"]);

					switch(DiseaseTypeID)
					{
						case 98:
						{
							if (this.txtDisease1.Text.TrimStart() != "")
							{
								drow["MedicalHistoryDiseaseName"] = this.txtDisease1.Text;
								drow["MedicalHistoryDiseaseOnsetCategoryCode"] = this.cmbxDisease1.SelectedIndex;
							}
							else
							{
								drow["MedicalHistoryDiseaseName"] = "";
								drow["MedicalHistoryDiseaseOnsetCategoryCode"] = 0;
							}
							break;
						}

						case 99:
						{
							if (this.txtDisease2.Text.TrimStart() != "")
							{
								drow["MedicalHistoryDiseaseName"] = this.txtDisease2.Text;
								drow["MedicalHistoryDiseaseOnsetCategoryCode"] = this.cmbxDisease2.SelectedIndex;
							}
							else
							{
								drow["MedicalHistoryDiseaseName"] = "";
								drow["MedicalHistoryDiseaseOnsetCategoryCode"] = 0;
							}
							break;
						}
					}
					UserData.Tables["T_MedicalHistoryUserEntered"].AcceptChanges();
				}

				UserData.WriteXml(UserDataFile);
			}
		}
		#endregion

		#region Code to insert User new health information
		/// <summary>
		/// Called only when member 1 has no T_MedicalHistory rows. By then validation has made sure
		/// one radio is checked in each row, so each else-if chain sets a code.
		/// </summary>
		private void InsertNewParticipantInfo()
		{
			System.Data.DataRow[] drows = UserData.Tables["T_FamilyMember"].Select("FamilyMemberID = 1");
			
			// Throws if T_FamilyMember has no row with ID 1, because the array is indexed without
			// a length check.
			System.Data.DataRow fndrow = drows[0];

			// Accepts every pending change in the whole data set before the new rows are added.
			UserData.AcceptChanges();

			System.Data.DataRow drow = UserData.Tables["T_MedicalHistory"].NewRow();

			//Coronary Heart Disease
			drow["MedicalHistoryFamilyMemberID"] = 1;
			// Type IDs 1 to 5 go to coronary heart disease, stroke, diabetes, colon cancer and
			// breast cancer, in screen order; 6 is ovarian cancer below.
			drow["MedicalHistoryDiseaseTypeID"] = 1;
			if(rblstCorHeartDisease.Checked == true)
				drow["MedicalHistoryDiseaseOnsetCategoryCode"] = this.cmbxCorHeartDisease.SelectedIndex;
			else if(rblstCorHeartDiseaseNo.Checked == true)
				drow["MedicalHistoryDiseaseOnsetCategoryCode"] = 9;
			else if(rblstCorHeartDiseaseDontKnow.Checked == true)
				drow["MedicalHistoryDiseaseOnsetCategoryCode"] = 10;

			UserData.Tables["T_MedicalHistory"].Rows.Add(drow);

			//Stroke
			drow = UserData.Tables["T_MedicalHistory"].NewRow();
			drow["MedicalHistoryFamilyMemberID"] = 1;
			drow["MedicalHistoryDiseaseTypeID"] = 2;
			if(rblstStroke.Checked == true)
				drow["MedicalHistoryDiseaseOnsetCategoryCode"] = this.cmbxStroke.SelectedIndex;
			else if(rblstStrokeNo.Checked == true)
				drow["MedicalHistoryDiseaseOnsetCategoryCode"] = 9;
			else if(rblstStrokeDontKnow.Checked == true)
				drow["MedicalHistoryDiseaseOnsetCategoryCode"] = 10;

			UserData.Tables["T_MedicalHistory"].Rows.Add(drow);

			//Diabetes
			drow = UserData.Tables["T_MedicalHistory"].NewRow();
			drow["MedicalHistoryFamilyMemberID"] = 1;
			drow["MedicalHistoryDiseaseTypeID"] = 3;
			if(rblstDiabetes.Checked == true)
				drow["MedicalHistoryDiseaseOnsetCategoryCode"] = this.cmbxDiabetes.SelectedIndex;
			else if(rblstDiabetesNo.Checked == true)
				drow["MedicalHistoryDiseaseOnsetCategoryCode"] = 9;
			else if(rblstDiabetesDontKnow.Checked == true)
				drow["MedicalHistoryDiseaseOnsetCategoryCode"] = 10;

			UserData.Tables["T_MedicalHistory"].Rows.Add(drow);

			//Colon Cancer
			drow = UserData.Tables["T_MedicalHistory"].NewRow();
			drow["MedicalHistoryFamilyMemberID"] = 1;
			drow["MedicalHistoryDiseaseTypeID"] = 4;
			if(rblstColonCancer.Checked == true)
				drow["MedicalHistoryDiseaseOnsetCategoryCode"] = this.cmbxColonCancer.SelectedIndex;
			else if(rblstColonCancerNo.Checked == true)
				drow["MedicalHistoryDiseaseOnsetCategoryCode"] = 9;
			else if(rblstColonCancerDontKnow.Checked == true)
				drow["MedicalHistoryDiseaseOnsetCategoryCode"] = 10;

			UserData.Tables["T_MedicalHistory"].Rows.Add(drow);

			//Breast Cancer
			drow = UserData.Tables["T_MedicalHistory"].NewRow();
			drow["MedicalHistoryFamilyMemberID"] = 1;
			drow["MedicalHistoryDiseaseTypeID"] = 5;
			if(rblstBreastCancer.Checked == true)
				drow["MedicalHistoryDiseaseOnsetCategoryCode"] = this.cmbxBreastCancer.SelectedIndex;
			else if(rblstBreastCancerNo.Checked == true)
				drow["MedicalHistoryDiseaseOnsetCategoryCode"] = 9;
			else if(rblstBreastCancerDontKnow.Checked == true)
				drow["MedicalHistoryDiseaseOnsetCategoryCode"] =10;

			UserData.Tables["T_MedicalHistory"].Rows.Add(drow);

			// Only a Female participant gets an ovarian cancer row, so for anyone else the update
			// path later finds no type 6 row to change.
			if(this.gender == "Female")
			{
				//Ovarian Cancer
				drow = UserData.Tables["T_MedicalHistory"].NewRow();
				drow["MedicalHistoryFamilyMemberID"] = 1;
				drow["MedicalHistoryDiseaseTypeID"] = 6;
				if(rblstOvarianCancer.Checked == true)
					drow["MedicalHistoryDiseaseOnsetCategoryCode"] = this.cmbxOvarianCancer.SelectedIndex;
				else if(rblstOvarianCancerNo.Checked == true)
					drow["MedicalHistoryDiseaseOnsetCategoryCode"] = 9;
				else if(rblstOvarianCancerDontKnow.Checked == true)
					drow["MedicalHistoryDiseaseOnsetCategoryCode"] = 10;

				UserData.Tables["T_MedicalHistory"].Rows.Add(drow);
			}
		}
		#endregion

		#region Code to Show existing health information
		/// <summary>
		/// Restores saved answers into the controls. Checking a Yes radio here fires its handler,
		/// which shows the combo, just as a click would.
		/// </summary>
		private void ShowExistingUserHealthInfo()
		{
			// Clear empties every table, and ReadXml with IgnoreSchema refills them from the file
			// into the data set's existing tables, ignoring any inline schema. Data that does not
			// fit those tables is dropped.
			UserData.Clear();

			UserData.ReadXml(UserDataFile,System.Data.XmlReadMode.IgnoreSchema);

			System.Int16 DisTypeID;
			System.Int16 OnsetCategoryCode;

			//Medical History
			foreach(System.Data.DataRow drow in UserData.Tables["T_MedicalHistory"].Select("MedicalHistoryFamilyMemberID = 1"))
			{
				// Convert.ToInt16 throws on a null or non-numeric value in either column.
				DisTypeID  = System.Convert.ToInt16(drow["MedicalHistoryDiseaseTypeID"]);
				OnsetCategoryCode = System.Convert.ToInt16(drow["MedicalHistoryDiseaseOnsetCategoryCode"]);

				switch(DisTypeID)
				{
					case 1:
					{
						// A code below 9 is read as Yes, with the code used directly as the combo
						// index. For example, code 4 checks rblstCorHeartDisease and selects the
						// fifth item, while code 9 checks only No and leaves the combo hidden.
						if(OnsetCategoryCode < 9)
						{
							rblstCorHeartDisease.Checked = true;
							this.cmbxCorHeartDisease.SelectedIndex = OnsetCategoryCode;
						}
						if(OnsetCategoryCode == 9)
							rblstCorHeartDiseaseNo.Checked = true;
						if(OnsetCategoryCode == 10)
							rblstCorHeartDiseaseDontKnow.Checked = true;
						break;
					}
					// Stroke uses the same decoding.
					case 2:
					{
						if(OnsetCategoryCode < 9)
						{
							rblstStroke.Checked = true;
							this.cmbxStroke.SelectedIndex = OnsetCategoryCode;
						}
						if(OnsetCategoryCode == 9)
							rblstStrokeNo.Checked = true;
						if(OnsetCategoryCode == 10)
							rblstStrokeDontKnow.Checked = true;
						break;
					}
					// Diabetes uses the same decoding.
					case 3:
					{
						if(OnsetCategoryCode < 9)
						{
							rblstDiabetes.Checked = true;
							this.cmbxDiabetes.SelectedIndex = OnsetCategoryCode;
						}
						if(OnsetCategoryCode == 9)
							rblstDiabetesNo.Checked = true;
						if(OnsetCategoryCode == 10)
							rblstDiabetesDontKnow.Checked = true;
						break;
					}
					// Colon cancer uses the same decoding.
					case 4:
					{
						if(OnsetCategoryCode < 9)
						{
							rblstColonCancer.Checked = true;
							this.cmbxColonCancer.SelectedIndex = OnsetCategoryCode;
						}

						if(OnsetCategoryCode == 9)
							rblstColonCancerNo.Checked = true;

						if(OnsetCategoryCode == 10)
							rblstColonCancerDontKnow.Checked = true;
						break;
					}
					// Breast cancer uses the same decoding.
					case 5:
					{
						if(OnsetCategoryCode < 9)
						{
							rblstBreastCancer.Checked = true;
							this.cmbxBreastCancer.SelectedIndex = OnsetCategoryCode;
						}
						if(OnsetCategoryCode == 9)
							rblstBreastCancerNo.Checked = true;
						if(OnsetCategoryCode == 10)
							rblstBreastCancerDontKnow.Checked = true;
						break;
					}
					// Applied even for a Male participant. In that case the ovarian cells are
					// hidden, so a stored row only changes controls the user cannot see.
					case 6:
					{
						if(OnsetCategoryCode < 9)
						{
							rblstOvarianCancer.Checked = true;
							this.cmbxOvarianCancer.SelectedIndex = OnsetCategoryCode;
						}

						if(OnsetCategoryCode == 9)
							rblstOvarianCancerNo.Checked = true;

						if(OnsetCategoryCode == 10)
							rblstOvarianCancerDontKnow.Checked = true;
						break;
					}
				}
			}

			//Additional Disease
			foreach(System.Data.DataRow drow in UserData.Tables["T_MedicalHistoryUserEntered"].Select("MedicalHistoryFamilyMemberID = 1"))
			{
				// Type 98 fills the first additional box and type 99 the second. Rows with any
				// other type are ignored.
				DisTypeID  = System.Convert.ToInt16(drow["MedicalHistoryDiseaseTypeID"]);
				OnsetCategoryCode = System.Convert.ToInt16(drow["MedicalHistoryDiseaseOnsetCategoryCode"]);

				switch(DisTypeID)
				{
					case 98:
					{
						// The index is set before the name. Setting a non-blank name then raises
						// TextChanged, which shows the combo; an empty name leaves it hidden.
						if(OnsetCategoryCode < 9)
							cmbxDisease1.SelectedIndex = OnsetCategoryCode;
						txtDisease1.Text = drow["MedicalHistoryDiseaseName"].ToString();
						break;
					}
					case 99:
					{
						// Same order for the second box: index first, then name, so its combo
						// shows only when the restored name is not blank.
						if(OnsetCategoryCode < 9)
							cmbxDisease2.SelectedIndex = OnsetCategoryCode;
						txtDisease2.Text = drow["MedicalHistoryDiseaseName"].ToString();
						break;
					}
				}
			}
		}
		#endregion
	}
}
