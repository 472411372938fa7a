/*
 * Adds one relative to the user's family health data. The form collects a relative type, a name,
 * whether the relative is alive, a Yes, No or Don't know answer with an onset-age choice for six
 * listed diseases, and up to two free-text diseases. On load it applies resource text, fonts and
 * colours, builds parallel ID and description lists of relative types from the reference data, and
 * binds every age dropdown to the onset categories below code 9. Change handlers show an age
 * dropdown only while its Yes button is checked or its disease name is not blank, and the relative
 * dropdown sets the gender field that shows or hides the ovarian cancer row. ProcessSave runs
 * ValidateData, which stops at the first missing answer with a message and returns -1. Otherwise
 * it calls AddNewFamilyMember, which appends the rows, writes the whole UserData set to its XML
 * file, refreshes the parent window's navigation and returns 0.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace CALRENIX.HealthHistory.Forms 
{
	/// <summary>
	/// Family Member Add Screen in My Family Health Portrait.
	/// Creates new row in the T_FamilyMember table and one row in the T_MedicalHistory table foe eath disease.
	/// Creates a new row in the T_MedicalHistoryUserEntered table for each Disease the user creates. 
	/// </summary>
	public class FamilyMemberAddForm	: BaseForm
	{
		private System.Windows.Forms.Panel panel28;
		/// <summary>
		/// Age dropdown paired with txtDisease2. It stays hidden until that box holds a name that
		/// is not only spaces, and its selected index is saved as the onset code of the second
		/// user-entered disease.
		/// </summary>
		private System.Windows.Forms.ComboBox cmbxDisease2;
		private System.Windows.Forms.Panel panel27;
		private System.Windows.Forms.LinkLabel linkLabel2;
		private System.Windows.Forms.TextBox txtDisease2;
		private System.Windows.Forms.Panel panel26;
		/// <summary>
		/// Age dropdown paired with txtDisease1, shown and saved the same way as cmbxDisease2 but
		/// for the first user-entered disease.
		/// </summary>
		private System.Windows.Forms.ComboBox cmbxDisease1;
		private System.Windows.Forms.Panel panel25;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.TextBox txtDisease1;
		private System.Windows.Forms.Panel pnlcmbxColCan;
		private System.Windows.Forms.ComboBox cmbxColonCancer;
		private System.Windows.Forms.Panel pnlcmbxStroke;
		private System.Windows.Forms.ComboBox cmbxStroke;
		/// <summary>
		/// The panels holding the ovarian cancer link, radio buttons and age dropdown are shown or
		/// hidden together by cmbxFamilyRelation_SelectedIndexChanged.
		/// </summary>
		private System.Windows.Forms.Panel pnlCmbxOC;
		private System.Windows.Forms.ComboBox cmbxOvarianCancer;
		/// <summary>
		/// Each disease row keeps its three radio buttons in a panel of their own, so only one of
		/// Yes, No and Don't know can be checked per row. In every row the Yes button is the one
		/// named without a suffix.
		/// </summary>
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
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel pnlYNDont;
		private System.Windows.Forms.Label lblDontKnow;
		private System.Windows.Forms.Label lblNo;
		private System.Windows.Forms.Label lblYes;
		private System.Windows.Forms.Panel pnlDisease;
		private System.Windows.Forms.Label lblDisease;
		private System.Windows.Forms.Panel pnlDGHeader;
		private System.Windows.Forms.Label lblDGHeader;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Label lblHorizontalRule;
		/// <summary>
		/// rbtnYes, rbtnNo and rbtnDontKnow share this panel as one radio group. Their state
		/// becomes FamilyMemberAliveInd "Y", "N" or "D", or "X" when none is checked.
		/// </summary>
		private System.Windows.Forms.Panel pnlAlive;
		private System.Windows.Forms.RadioButton rbtnDontKnow;
		private System.Windows.Forms.RadioButton rbtnNo;
		private System.Windows.Forms.RadioButton rbtnYes;
		private System.Windows.Forms.Label lblalive;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.TextBox txtFamilyMemberName;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.ComboBox cmbxFamilyRelation;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label lblMyFamilyProfile;
		/// <summary>
		/// Set to "F" or "M" by cmbxFamilyRelation_SelectedIndexChanged. While it is still null,
		/// ovarian cancer is neither validated nor saved, the same as for "M".
		/// </summary>
		private string gender;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.Panel panel8;
		private System.Windows.Forms.Panel panel9;
		private System.Windows.Forms.Panel panel12;
		private System.Windows.Forms.Panel panel13;
		private System.Windows.Forms.Panel panel14;
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.LinkLabel lnklblMyFamilyProfileTitle;
		private System.Windows.Forms.LinkLabel lnkProfileDGHeader;
		private System.Windows.Forms.LinkLabel lnklblFooter;
		/// <summary>
		/// Relative type IDs, parallel to FamilyMemberTypeDescriptionArray: element i is the ID of
		/// the description shown at combo index i, with 0 at index 0 for the prompt entry.
		/// AddNewFamilyMember relies on this alignment to turn the selected index into a
		/// FamilyMemberTypeID.
		/// </summary>
		public System.Collections.ArrayList FamilyMemberTypeIdArray = new System.Collections.ArrayList();
		/// <summary>
		/// Descriptions used as cmbxFamilyRelation's data source. FamilyMemberAddForm_Load appends
		/// to both lists in the same loop so that they stay aligned.
		/// </summary>
		public System.Collections.ArrayList FamilyMemberTypeDescriptionArray = new System.Collections.ArrayList();
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Constructor
		/// </summary>
		public FamilyMemberAddForm()
		{			
			// Builds the controls only. Reference data, bindings and resource text are applied
			// later in FamilyMemberAddForm_Load.
			InitializeComponent();		
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// InitializeComponent never assigns components, so the null check covers the usual
			// case where there is nothing extra to dispose.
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FamilyMemberAddForm));
			this.pnlMain = new System.Windows.Forms.Panel();
			this.panel14 = new System.Windows.Forms.Panel();
			this.panel28 = new System.Windows.Forms.Panel();
			this.cmbxDisease2 = new System.Windows.Forms.ComboBox();
			this.panel27 = new System.Windows.Forms.Panel();
			this.linkLabel2 = new System.Windows.Forms.LinkLabel();
			this.txtDisease2 = new System.Windows.Forms.TextBox();
			this.panel13 = new System.Windows.Forms.Panel();
			this.panel26 = new System.Windows.Forms.Panel();
			this.cmbxDisease1 = new System.Windows.Forms.ComboBox();
			this.panel25 = new System.Windows.Forms.Panel();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.txtDisease1 = new System.Windows.Forms.TextBox();
			this.panel12 = new System.Windows.Forms.Panel();
			this.pnlCmbxOC = new System.Windows.Forms.Panel();
			this.cmbxOvarianCancer = new System.Windows.Forms.ComboBox();
			this.pnlRblstOC = new System.Windows.Forms.Panel();
			this.rblstOvarianCancerDontKnow = new System.Windows.Forms.RadioButton();
			this.rblstOvarianCancerNo = new System.Windows.Forms.RadioButton();
			this.rblstOvarianCancer = new System.Windows.Forms.RadioButton();
			this.pnlOvarianCancer = new System.Windows.Forms.Panel();
			this.lnklblOvarianCancer = new System.Windows.Forms.LinkLabel();
			this.pnlBreastCancer = new System.Windows.Forms.Panel();
			this.cmbxBreastCancer = new System.Windows.Forms.ComboBox();
			this.panel20 = new System.Windows.Forms.Panel();
			this.rblstBreastCancerDontKnow = new System.Windows.Forms.RadioButton();
			this.rblstBreastCancerNo = new System.Windows.Forms.RadioButton();
			this.rblstBreastCancer = new System.Windows.Forms.RadioButton();
			this.lnklblBreastCancer = new System.Windows.Forms.LinkLabel();
			this.panel9 = new System.Windows.Forms.Panel();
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
			this.panel8 = new System.Windows.Forms.Panel();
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
			this.panel7 = new System.Windows.Forms.Panel();
			this.pnlAgeEstimation = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.pnlYNDont = new System.Windows.Forms.Panel();
			this.lblDontKnow = new System.Windows.Forms.Label();
			this.lblNo = new System.Windows.Forms.Label();
			this.lblYes = new System.Windows.Forms.Label();
			this.pnlDisease = new System.Windows.Forms.Panel();
			this.lblDisease = new System.Windows.Forms.Label();
			this.pnlDGHeader = new System.Windows.Forms.Panel();
			this.lnkProfileDGHeader = new System.Windows.Forms.LinkLabel();
			this.lblDGHeader = new System.Windows.Forms.Label();
			this.panel6 = new System.Windows.Forms.Panel();
			this.lblHorizontalRule = new System.Windows.Forms.Label();
			this.pnlAlive = new System.Windows.Forms.Panel();
			this.rbtnDontKnow = new System.Windows.Forms.RadioButton();
			this.rbtnNo = new System.Windows.Forms.RadioButton();
			this.rbtnYes = new System.Windows.Forms.RadioButton();
			this.lblalive = new System.Windows.Forms.Label();
			this.panel5 = new System.Windows.Forms.Panel();
			this.txtFamilyMemberName = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.panel4 = new System.Windows.Forms.Panel();
			this.label4 = new System.Windows.Forms.Label();
			this.lnklblFooter = new System.Windows.Forms.LinkLabel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.cmbxFamilyRelation = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.lnklblMyFamilyProfileTitle = new System.Windows.Forms.LinkLabel();
			this.lblMyFamilyProfile = new System.Windows.Forms.Label();
			this.pnlMain.SuspendLayout();
			this.panel14.SuspendLayout();
			this.panel28.SuspendLayout();
			this.panel27.SuspendLayout();
			this.panel13.SuspendLayout();
			this.panel26.SuspendLayout();
			this.panel25.SuspendLayout();
			this.panel12.SuspendLayout();
			this.pnlCmbxOC.SuspendLayout();
			this.pnlRblstOC.SuspendLayout();
			this.pnlOvarianCancer.SuspendLayout();
			this.pnlBreastCancer.SuspendLayout();
			this.panel20.SuspendLayout();
			this.panel9.SuspendLayout();
			this.pnlcmbxColCan.SuspendLayout();
			this.pnlrblstColcan.SuspendLayout();
			this.pnlColonCancer.SuspendLayout();
			this.pnlDiabetes.SuspendLayout();
			this.panel18.SuspendLayout();
			this.panel8.SuspendLayout();
			this.pnlcmbxStroke.SuspendLayout();
			this.pnlrblstStroke.SuspendLayout();
			this.pnlStroke.SuspendLayout();
			this.pnlCoronaryHeartDisease.SuspendLayout();
			this.panel10.SuspendLayout();
			this.panel11.SuspendLayout();
			this.panel7.SuspendLayout();
			this.pnlAgeEstimation.SuspendLayout();
			this.pnlYNDont.SuspendLayout();
			this.pnlDisease.SuspendLayout();
			this.pnlDGHeader.SuspendLayout();
			this.panel6.SuspendLayout();
			this.pnlAlive.SuspendLayout();
			this.panel5.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.panel14);
			this.pnlMain.Controls.Add(this.panel13);
			this.pnlMain.Controls.Add(this.panel12);
			this.pnlMain.Controls.Add(this.pnlBreastCancer);
			this.pnlMain.Controls.Add(this.panel9);
			this.pnlMain.Controls.Add(this.pnlDiabetes);
			this.pnlMain.Controls.Add(this.panel8);
			this.pnlMain.Controls.Add(this.pnlCoronaryHeartDisease);
			this.pnlMain.Controls.Add(this.panel7);
			this.pnlMain.Controls.Add(this.pnlDGHeader);
			this.pnlMain.Controls.Add(this.panel6);
			this.pnlMain.Controls.Add(this.pnlAlive);
			this.pnlMain.Controls.Add(this.panel5);
			this.pnlMain.Controls.Add(this.panel4);
			this.pnlMain.Controls.Add(this.panel3);
			this.pnlMain.Controls.Add(this.panel2);
			this.pnlMain.DockPadding.Left = 10;
			this.pnlMain.DockPadding.Top = 5;
			this.pnlMain.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(525, 455);
			this.pnlMain.TabIndex = 0;
			this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
			// 
			// panel14
			// 
			this.panel14.Controls.Add(this.panel28);
			this.panel14.Controls.Add(this.panel27);
			this.panel14.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel14.Location = new System.Drawing.Point(10, 391);
			this.panel14.Name = "panel14";
			this.panel14.Size = new System.Drawing.Size(515, 39);
			this.panel14.TabIndex = 14;
			// 
			// panel28
			// 
			this.panel28.Controls.Add(this.cmbxDisease2);
			this.panel28.Location = new System.Drawing.Point(293, 0);
			this.panel28.Name = "panel28";
			this.panel28.Size = new System.Drawing.Size(223, 48);
			this.panel28.TabIndex = 0;
			// 
			// cmbxDisease2
			// 
			this.cmbxDisease2.AccessibleDescription = "AdditionalDiseaseAge, This is the last form field Press ALT C to continue after c" +
				"ompleting";
			this.cmbxDisease2.AccessibleName = "AdditionalDiseaseAge, This is the last form field Press ALT C to continue after c" +
				"ompleting";
			this.cmbxDisease2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbxDisease2.Location = new System.Drawing.Point(0, 13);
			this.cmbxDisease2.MaxDropDownItems = 9;
			this.cmbxDisease2.Name = "cmbxDisease2";
			this.cmbxDisease2.Size = new System.Drawing.Size(222, 22);
			this.cmbxDisease2.TabIndex = 0;
			this.cmbxDisease2.Visible = false;
			// 
			// panel27
			// 
			this.panel27.Controls.Add(this.linkLabel2);
			this.panel27.Controls.Add(this.txtDisease2);
			this.panel27.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel27.Location = new System.Drawing.Point(0, 0);
			this.panel27.Name = "panel27";
			this.panel27.Size = new System.Drawing.Size(148, 39);
			this.panel27.TabIndex = 0;
			// 
			// linkLabel2
			// 
			this.linkLabel2.BackColor = System.Drawing.Color.Transparent;
			this.linkLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.linkLabel2.LinkColor = System.Drawing.Color.RoyalBlue;
			this.linkLabel2.Location = new System.Drawing.Point(8, 0);
			this.linkLabel2.Name = "linkLabel2";
			this.linkLabel2.Size = new System.Drawing.Size(136, 16);
			this.linkLabel2.TabIndex = 0;
			this.linkLabel2.TabStop = true;
			this.linkLabel2.Text = "Additional Disease";
			this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
			// 
			// txtDisease2
			// 
			this.txtDisease2.Location = new System.Drawing.Point(8, 16);
			this.txtDisease2.Name = "txtDisease2";
			this.txtDisease2.Size = new System.Drawing.Size(128, 20);
			this.txtDisease2.TabIndex = 1;
			this.txtDisease2.Text = "";
			this.txtDisease2.TextChanged += new System.EventHandler(this.txtDisease2_TextChanged);
			// 
			// panel13
			// 
			this.panel13.Controls.Add(this.panel26);
			this.panel13.Controls.Add(this.panel25);
			this.panel13.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel13.Location = new System.Drawing.Point(10, 352);
			this.panel13.Name = "panel13";
			this.panel13.Size = new System.Drawing.Size(515, 39);
			this.panel13.TabIndex = 13;
			// 
			// panel26
			// 
			this.panel26.Controls.Add(this.cmbxDisease1);
			this.panel26.Location = new System.Drawing.Point(293, 0);
			this.panel26.Name = "panel26";
			this.panel26.Size = new System.Drawing.Size(223, 48);
			this.panel26.TabIndex = 1;
			// 
			// cmbxDisease1
			// 
			this.cmbxDisease1.AccessibleDescription = "AdditionalDiseaseAge";
			this.cmbxDisease1.AccessibleName = "AdditionalDiseaseAge";
			this.cmbxDisease1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbxDisease1.Location = new System.Drawing.Point(0, 13);
			this.cmbxDisease1.MaxDropDownItems = 9;
			this.cmbxDisease1.Name = "cmbxDisease1";
			this.cmbxDisease1.Size = new System.Drawing.Size(222, 22);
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
			this.panel25.Size = new System.Drawing.Size(148, 39);
			this.panel25.TabIndex = 0;
			// 
			// linkLabel1
			// 
			this.linkLabel1.BackColor = System.Drawing.Color.Transparent;
			this.linkLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.linkLabel1.LinkColor = System.Drawing.Color.RoyalBlue;
			this.linkLabel1.Location = new System.Drawing.Point(8, 0);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(136, 16);
			this.linkLabel1.TabIndex = 0;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "Additional Disease";
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// txtDisease1
			// 
			this.txtDisease1.Location = new System.Drawing.Point(8, 16);
			this.txtDisease1.Name = "txtDisease1";
			this.txtDisease1.Size = new System.Drawing.Size(128, 20);
			this.txtDisease1.TabIndex = 1;
			this.txtDisease1.Text = "";
			this.txtDisease1.TextChanged += new System.EventHandler(this.txtDisease1_TextChanged);
			// 
			// panel12
			// 
			this.panel12.Controls.Add(this.pnlCmbxOC);
			this.panel12.Controls.Add(this.pnlRblstOC);
			this.panel12.Controls.Add(this.pnlOvarianCancer);
			this.panel12.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel12.Location = new System.Drawing.Point(10, 324);
			this.panel12.Name = "panel12";
			this.panel12.Size = new System.Drawing.Size(515, 28);
			this.panel12.TabIndex = 12;
			// 
			// pnlCmbxOC
			// 
			this.pnlCmbxOC.Controls.Add(this.cmbxOvarianCancer);
			this.pnlCmbxOC.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlCmbxOC.Location = new System.Drawing.Point(291, 0);
			this.pnlCmbxOC.Name = "pnlCmbxOC";
			this.pnlCmbxOC.Size = new System.Drawing.Size(223, 28);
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
			this.cmbxOvarianCancer.Size = new System.Drawing.Size(222, 22);
			this.cmbxOvarianCancer.TabIndex = 0;
			this.cmbxOvarianCancer.Visible = false;
			// 
			// pnlRblstOC
			// 
			this.pnlRblstOC.Controls.Add(this.rblstOvarianCancerDontKnow);
			this.pnlRblstOC.Controls.Add(this.rblstOvarianCancerNo);
			this.pnlRblstOC.Controls.Add(this.rblstOvarianCancer);
			this.pnlRblstOC.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlRblstOC.Location = new System.Drawing.Point(148, 0);
			this.pnlRblstOC.Name = "pnlRblstOC";
			this.pnlRblstOC.Size = new System.Drawing.Size(143, 28);
			this.pnlRblstOC.TabIndex = 1;
			// 
			// rblstOvarianCancerDontKnow
			// 
			this.rblstOvarianCancerDontKnow.AccessibleDescription = "OvarianCancerDontKnow";
			this.rblstOvarianCancerDontKnow.AccessibleName = "OvarianCancerDontKnow";
			this.rblstOvarianCancerDontKnow.BackColor = System.Drawing.Color.Transparent;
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
			this.rblstOvarianCancerNo.BackColor = System.Drawing.Color.Transparent;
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
			this.rblstOvarianCancer.BackColor = System.Drawing.Color.Transparent;
			this.rblstOvarianCancer.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rblstOvarianCancer.Location = new System.Drawing.Point(8, 3);
			this.rblstOvarianCancer.Name = "rblstOvarianCancer";
			this.rblstOvarianCancer.Size = new System.Drawing.Size(20, 24);
			this.rblstOvarianCancer.TabIndex = 0;
			this.rblstOvarianCancer.TabStop = true;
			this.rblstOvarianCancer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rblstOvarianCancer.CheckedChanged += new System.EventHandler(this.rblstOvarianCancer_CheckedChanged);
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
			this.lnklblOvarianCancer.BackColor = System.Drawing.Color.Transparent;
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
			this.pnlBreastCancer.Controls.Add(this.cmbxBreastCancer);
			this.pnlBreastCancer.Controls.Add(this.panel20);
			this.pnlBreastCancer.Controls.Add(this.lnklblBreastCancer);
			this.pnlBreastCancer.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlBreastCancer.Location = new System.Drawing.Point(10, 297);
			this.pnlBreastCancer.Name = "pnlBreastCancer";
			this.pnlBreastCancer.Size = new System.Drawing.Size(515, 27);
			this.pnlBreastCancer.TabIndex = 11;
			// 
			// cmbxBreastCancer
			// 
			this.cmbxBreastCancer.AccessibleDescription = "BreastCancerAge";
			this.cmbxBreastCancer.AccessibleName = "BreastCancerAge";
			this.cmbxBreastCancer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbxBreastCancer.Location = new System.Drawing.Point(293, 3);
			this.cmbxBreastCancer.MaxDropDownItems = 9;
			this.cmbxBreastCancer.Name = "cmbxBreastCancer";
			this.cmbxBreastCancer.Size = new System.Drawing.Size(222, 22);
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
			this.panel20.Size = new System.Drawing.Size(143, 28);
			this.panel20.TabIndex = 1;
			// 
			// rblstBreastCancerDontKnow
			// 
			this.rblstBreastCancerDontKnow.AccessibleDescription = "BreastCancerDontKnow";
			this.rblstBreastCancerDontKnow.AccessibleName = "BreastCancerDontKnow";
			this.rblstBreastCancerDontKnow.BackColor = System.Drawing.Color.Transparent;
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
			this.rblstBreastCancerNo.BackColor = System.Drawing.Color.Transparent;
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
			this.rblstBreastCancer.BackColor = System.Drawing.Color.Transparent;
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
			this.lnklblBreastCancer.BackColor = System.Drawing.Color.Transparent;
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
			// panel9
			// 
			this.panel9.Controls.Add(this.pnlcmbxColCan);
			this.panel9.Controls.Add(this.pnlrblstColcan);
			this.panel9.Controls.Add(this.pnlColonCancer);
			this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel9.Location = new System.Drawing.Point(10, 269);
			this.panel9.Name = "panel9";
			this.panel9.Size = new System.Drawing.Size(515, 28);
			this.panel9.TabIndex = 10;
			// 
			// pnlcmbxColCan
			// 
			this.pnlcmbxColCan.Controls.Add(this.cmbxColonCancer);
			this.pnlcmbxColCan.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlcmbxColCan.Location = new System.Drawing.Point(291, 0);
			this.pnlcmbxColCan.Name = "pnlcmbxColCan";
			this.pnlcmbxColCan.Size = new System.Drawing.Size(223, 28);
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
			this.cmbxColonCancer.Size = new System.Drawing.Size(222, 22);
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
			this.pnlrblstColcan.Size = new System.Drawing.Size(143, 28);
			this.pnlrblstColcan.TabIndex = 1;
			// 
			// rblstColonCancerDontKnow
			// 
			this.rblstColonCancerDontKnow.BackColor = System.Drawing.Color.Transparent;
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
			this.rblstColonCancerNo.BackColor = System.Drawing.Color.Transparent;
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
			this.rblstColonCancer.BackColor = System.Drawing.Color.Transparent;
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
			this.lnklblColonCancer.BackColor = System.Drawing.Color.Transparent;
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
			this.pnlDiabetes.Controls.Add(this.cmbxDiabetes);
			this.pnlDiabetes.Controls.Add(this.panel18);
			this.pnlDiabetes.Controls.Add(this.lnklblDiabetes);
			this.pnlDiabetes.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlDiabetes.Location = new System.Drawing.Point(10, 242);
			this.pnlDiabetes.Name = "pnlDiabetes";
			this.pnlDiabetes.Size = new System.Drawing.Size(515, 27);
			this.pnlDiabetes.TabIndex = 9;
			// 
			// cmbxDiabetes
			// 
			this.cmbxDiabetes.AccessibleDescription = "DiabetesAge";
			this.cmbxDiabetes.AccessibleName = "DiabetesAge";
			this.cmbxDiabetes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbxDiabetes.Location = new System.Drawing.Point(293, 3);
			this.cmbxDiabetes.MaxDropDownItems = 9;
			this.cmbxDiabetes.Name = "cmbxDiabetes";
			this.cmbxDiabetes.Size = new System.Drawing.Size(222, 22);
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
			this.panel18.Size = new System.Drawing.Size(143, 28);
			this.panel18.TabIndex = 1;
			// 
			// rblstDiabetesDontKnow
			// 
			this.rblstDiabetesDontKnow.AccessibleDescription = "DiabetesDontKnow";
			this.rblstDiabetesDontKnow.AccessibleName = "DiabetesDontKnow";
			this.rblstDiabetesDontKnow.BackColor = System.Drawing.Color.Transparent;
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
			this.rblstDiabetesNo.BackColor = System.Drawing.Color.Transparent;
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
			this.rblstDiabetes.BackColor = System.Drawing.Color.Transparent;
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
			// panel8
			// 
			this.panel8.Controls.Add(this.pnlcmbxStroke);
			this.panel8.Controls.Add(this.pnlrblstStroke);
			this.panel8.Controls.Add(this.pnlStroke);
			this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel8.Location = new System.Drawing.Point(10, 214);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(515, 28);
			this.panel8.TabIndex = 8;
			// 
			// pnlcmbxStroke
			// 
			this.pnlcmbxStroke.Controls.Add(this.cmbxStroke);
			this.pnlcmbxStroke.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlcmbxStroke.Location = new System.Drawing.Point(291, 0);
			this.pnlcmbxStroke.Name = "pnlcmbxStroke";
			this.pnlcmbxStroke.Size = new System.Drawing.Size(223, 28);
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
			this.cmbxStroke.Size = new System.Drawing.Size(222, 22);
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
			this.pnlrblstStroke.Size = new System.Drawing.Size(143, 28);
			this.pnlrblstStroke.TabIndex = 1;
			// 
			// rblstStrokeDontKnow
			// 
			this.rblstStrokeDontKnow.AccessibleDescription = "StrokeDontKnow";
			this.rblstStrokeDontKnow.AccessibleName = "StrokeDontKnow";
			this.rblstStrokeDontKnow.BackColor = System.Drawing.Color.Transparent;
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
			this.rblstStrokeNo.BackColor = System.Drawing.Color.Transparent;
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
			this.rblstStroke.BackColor = System.Drawing.Color.Transparent;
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
			this.lnklblStroke.Size = new System.Drawing.Size(128, 23);
			this.lnklblStroke.TabIndex = 0;
			this.lnklblStroke.TabStop = true;
			this.lnklblStroke.Text = "Stroke";
			this.lnklblStroke.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lnklblStroke.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblStroke_LinkClicked);
			// 
			// pnlCoronaryHeartDisease
			// 
			this.pnlCoronaryHeartDisease.Controls.Add(this.panel10);
			this.pnlCoronaryHeartDisease.Controls.Add(this.panel11);
			this.pnlCoronaryHeartDisease.Controls.Add(this.lnklblCorHeartDisease);
			this.pnlCoronaryHeartDisease.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlCoronaryHeartDisease.Location = new System.Drawing.Point(10, 180);
			this.pnlCoronaryHeartDisease.Name = "pnlCoronaryHeartDisease";
			this.pnlCoronaryHeartDisease.Size = new System.Drawing.Size(515, 34);
			this.pnlCoronaryHeartDisease.TabIndex = 7;
			// 
			// panel10
			// 
			this.panel10.BackColor = System.Drawing.Color.Transparent;
			this.panel10.Controls.Add(this.cmbxCorHeartDisease);
			this.panel10.Location = new System.Drawing.Point(291, 4);
			this.panel10.Name = "panel10";
			this.panel10.Size = new System.Drawing.Size(223, 34);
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
			this.cmbxCorHeartDisease.Size = new System.Drawing.Size(222, 22);
			this.cmbxCorHeartDisease.TabIndex = 0;
			this.cmbxCorHeartDisease.Visible = false;
			// 
			// panel11
			// 
			this.panel11.BackColor = System.Drawing.Color.Transparent;
			this.panel11.Controls.Add(this.rblstCorHeartDiseaseDontKnow);
			this.panel11.Controls.Add(this.rblstCorHeartDiseaseNo);
			this.panel11.Controls.Add(this.rblstCorHeartDisease);
			this.panel11.Location = new System.Drawing.Point(148, 4);
			this.panel11.Name = "panel11";
			this.panel11.Size = new System.Drawing.Size(143, 34);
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
			this.lnklblCorHeartDisease.Location = new System.Drawing.Point(8, 0);
			this.lnklblCorHeartDisease.Name = "lnklblCorHeartDisease";
			this.lnklblCorHeartDisease.Size = new System.Drawing.Size(128, 34);
			this.lnklblCorHeartDisease.TabIndex = 0;
			this.lnklblCorHeartDisease.TabStop = true;
			this.lnklblCorHeartDisease.Text = "Coronary Heart Disease";
			this.lnklblCorHeartDisease.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lnklblCorHeartDisease.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblCorHeartDisease_LinkClicked);
			// 
			// panel7
			// 
			this.panel7.BackColor = System.Drawing.Color.Transparent;
			this.panel7.Controls.Add(this.pnlAgeEstimation);
			this.panel7.Controls.Add(this.pnlYNDont);
			this.panel7.Controls.Add(this.pnlDisease);
			this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel7.Location = new System.Drawing.Point(10, 135);
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(515, 45);
			this.panel7.TabIndex = 6;
			// 
			// pnlAgeEstimation
			// 
			this.pnlAgeEstimation.BackColor = System.Drawing.Color.Transparent;
			this.pnlAgeEstimation.Controls.Add(this.label1);
			this.pnlAgeEstimation.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlAgeEstimation.Location = new System.Drawing.Point(291, 0);
			this.pnlAgeEstimation.Name = "pnlAgeEstimation";
			this.pnlAgeEstimation.Size = new System.Drawing.Size(223, 45);
			this.pnlAgeEstimation.TabIndex = 2;
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(0, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(222, 45);
			this.label1.TabIndex = 0;
			this.label1.Text = "Age at first diagnosis (estimate if not sure)";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
			this.pnlYNDont.Size = new System.Drawing.Size(143, 45);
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
			this.lblDontKnow.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
			this.lblDisease.Size = new System.Drawing.Size(144, 20);
			this.lblDisease.TabIndex = 0;
			this.lblDisease.Text = "Disease";
			this.lblDisease.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pnlDGHeader
			// 
			this.pnlDGHeader.BackColor = System.Drawing.Color.Transparent;
			this.pnlDGHeader.Controls.Add(this.lnkProfileDGHeader);
			this.pnlDGHeader.Controls.Add(this.lblDGHeader);
			this.pnlDGHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlDGHeader.Location = new System.Drawing.Point(10, 108);
			this.pnlDGHeader.Name = "pnlDGHeader";
			this.pnlDGHeader.Size = new System.Drawing.Size(515, 27);
			this.pnlDGHeader.TabIndex = 5;
			// 
			// lnkProfileDGHeader
			// 
			this.lnkProfileDGHeader.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.lnkProfileDGHeader.Location = new System.Drawing.Point(0, 0);
			this.lnkProfileDGHeader.Name = "lnkProfileDGHeader";
			this.lnkProfileDGHeader.Size = new System.Drawing.Size(512, 27);
			this.lnkProfileDGHeader.TabIndex = 0;
			this.lnkProfileDGHeader.TabStop = true;
			this.lnkProfileDGHeader.Text = " Did this family member ever have this disease?";
			this.lnkProfileDGHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDGHeader
			// 
			this.lblDGHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDGHeader.ForeColor = System.Drawing.Color.Black;
			this.lblDGHeader.Location = new System.Drawing.Point(0, 0);
			this.lblDGHeader.Name = "lblDGHeader";
			this.lblDGHeader.Size = new System.Drawing.Size(456, 27);
			this.lblDGHeader.TabIndex = 1;
			this.lblDGHeader.Text = " Did this family member ever have this disease?";
			this.lblDGHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panel6
			// 
			this.panel6.Controls.Add(this.lblHorizontalRule);
			this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel6.Location = new System.Drawing.Point(10, 100);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(515, 8);
			this.panel6.TabIndex = 4;
			this.panel6.Paint += new System.Windows.Forms.PaintEventHandler(this.panel6_Paint);
			// 
			// lblHorizontalRule
			// 
			this.lblHorizontalRule.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblHorizontalRule.Location = new System.Drawing.Point(0, -8);
			this.lblHorizontalRule.Name = "lblHorizontalRule";
			this.lblHorizontalRule.Size = new System.Drawing.Size(512, 16);
			this.lblHorizontalRule.TabIndex = 0;
			this.lblHorizontalRule.Text = "________________________________________________________________________________" +
				"";
			// 
			// pnlAlive
			// 
			this.pnlAlive.Controls.Add(this.rbtnDontKnow);
			this.pnlAlive.Controls.Add(this.rbtnNo);
			this.pnlAlive.Controls.Add(this.rbtnYes);
			this.pnlAlive.Controls.Add(this.lblalive);
			this.pnlAlive.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlAlive.Location = new System.Drawing.Point(10, 80);
			this.pnlAlive.Name = "pnlAlive";
			this.pnlAlive.Size = new System.Drawing.Size(515, 20);
			this.pnlAlive.TabIndex = 3;
			this.pnlAlive.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlAlive_Paint);
			// 
			// rbtnDontKnow
			// 
			this.rbtnDontKnow.AccessibleDescription = "FamilyMemberAliveDontKnow";
			this.rbtnDontKnow.AccessibleName = "FamilyMemberAliveDontKnow";
			this.rbtnDontKnow.Location = new System.Drawing.Point(352, 4);
			this.rbtnDontKnow.Name = "rbtnDontKnow";
			this.rbtnDontKnow.Size = new System.Drawing.Size(112, 18);
			this.rbtnDontKnow.TabIndex = 3;
			this.rbtnDontKnow.TabStop = true;
			this.rbtnDontKnow.Text = "Don\'t know";
			// 
			// rbtnNo
			// 
			this.rbtnNo.AccessibleDescription = "FamilyMemberAliveNo";
			this.rbtnNo.AccessibleName = "FamilyMemberAliveNo";
			this.rbtnNo.Location = new System.Drawing.Point(296, 4);
			this.rbtnNo.Name = "rbtnNo";
			this.rbtnNo.Size = new System.Drawing.Size(48, 18);
			this.rbtnNo.TabIndex = 2;
			this.rbtnNo.TabStop = true;
			this.rbtnNo.Text = "No";
			// 
			// rbtnYes
			// 
			this.rbtnYes.AccessibleDescription = "FamilyMemberAliveYes";
			this.rbtnYes.AccessibleName = "FamilyMemberAliveYes";
			this.rbtnYes.Location = new System.Drawing.Point(240, 4);
			this.rbtnYes.Name = "rbtnYes";
			this.rbtnYes.Size = new System.Drawing.Size(48, 18);
			this.rbtnYes.TabIndex = 1;
			this.rbtnYes.TabStop = true;
			this.rbtnYes.Text = "Yes";
			this.rbtnYes.CheckedChanged += new System.EventHandler(this.rbtnYes_CheckedChanged);
			// 
			// lblalive
			// 
			this.lblalive.Location = new System.Drawing.Point(0, 5);
			this.lblalive.Name = "lblalive";
			this.lblalive.Size = new System.Drawing.Size(232, 18);
			this.lblalive.TabIndex = 0;
			this.lblalive.Text = "Is this family member still alive?";
			// 
			// panel5
			// 
			this.panel5.Controls.Add(this.txtFamilyMemberName);
			this.panel5.Controls.Add(this.label5);
			this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel5.Location = new System.Drawing.Point(10, 56);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(515, 24);
			this.panel5.TabIndex = 2;
			// 
			// txtFamilyMemberName
			// 
			this.txtFamilyMemberName.Location = new System.Drawing.Point(320, 1);
			this.txtFamilyMemberName.Name = "txtFamilyMemberName";
			this.txtFamilyMemberName.Size = new System.Drawing.Size(130, 20);
			this.txtFamilyMemberName.TabIndex = 1;
			this.txtFamilyMemberName.Text = "";
			this.txtFamilyMemberName.TextChanged += new System.EventHandler(this.txtFamilyMemberName_TextChanged);
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(0, 4);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(320, 16);
			this.label5.TabIndex = 0;
			this.label5.Text = "Please enter a name for this family member :";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.label4);
			this.panel4.Controls.Add(this.lnklblFooter);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel4.Location = new System.Drawing.Point(10, 431);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(515, 24);
			this.panel4.TabIndex = 15;
			this.panel4.Paint += new System.Windows.Forms.PaintEventHandler(this.panel4_Paint);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(0, -32);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(280, 29);
			this.label4.TabIndex = 0;
			this.label4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// lnklblFooter
			// 
			this.lnklblFooter.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.lnklblFooter.Location = new System.Drawing.Point(0, 0);
			this.lnklblFooter.Name = "lnklblFooter";
			this.lnklblFooter.Size = new System.Drawing.Size(496, 24);
			this.lnklblFooter.TabIndex = 1;
			this.lnklblFooter.TabStop = true;
			this.lnklblFooter.Text = "linkLabel3";
			this.lnklblFooter.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.cmbxFamilyRelation);
			this.panel3.Controls.Add(this.label3);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel3.Location = new System.Drawing.Point(10, 29);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(515, 27);
			this.panel3.TabIndex = 1;
			// 
			// cmbxFamilyRelation
			// 
			this.cmbxFamilyRelation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbxFamilyRelation.Location = new System.Drawing.Point(248, 3);
			this.cmbxFamilyRelation.Name = "cmbxFamilyRelation";
			this.cmbxFamilyRelation.Size = new System.Drawing.Size(264, 22);
			this.cmbxFamilyRelation.TabIndex = 1;
			this.cmbxFamilyRelation.SelectedIndexChanged += new System.EventHandler(this.cmbxFamilyRelation_SelectedIndexChanged);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(0, 5);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(248, 20);
			this.label3.TabIndex = 0;
			this.label3.Text = "Select the type of relative*:";
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.lnklblMyFamilyProfileTitle);
			this.panel2.Controls.Add(this.lblMyFamilyProfile);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(10, 5);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(515, 24);
			this.panel2.TabIndex = 0;
			// 
			// lnklblMyFamilyProfileTitle
			// 
			this.lnklblMyFamilyProfileTitle.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.lnklblMyFamilyProfileTitle.Location = new System.Drawing.Point(0, 0);
			this.lnklblMyFamilyProfileTitle.Name = "lnklblMyFamilyProfileTitle";
			this.lnklblMyFamilyProfileTitle.Size = new System.Drawing.Size(416, 21);
			this.lnklblMyFamilyProfileTitle.TabIndex = 0;
			this.lnklblMyFamilyProfileTitle.TabStop = true;
			this.lnklblMyFamilyProfileTitle.Text = "My Family Profile - Add Family Member";
			// 
			// lblMyFamilyProfile
			// 
			this.lblMyFamilyProfile.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
			this.lblMyFamilyProfile.ForeColor = System.Drawing.Color.Black;
			this.lblMyFamilyProfile.Location = new System.Drawing.Point(0, 0);
			this.lblMyFamilyProfile.Name = "lblMyFamilyProfile";
			this.lblMyFamilyProfile.Size = new System.Drawing.Size(416, 21);
			this.lblMyFamilyProfile.TabIndex = 1;
			this.lblMyFamilyProfile.Text = "My Family Profile - Add Family Member";
			// 
			// FamilyMemberAddForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(527, 458);
			this.Controls.Add(this.pnlMain);
			this.DockPadding.Left = 10;
			this.DockPadding.Top = 10;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FamilyMemberAddForm";
			this.Load += new System.EventHandler(this.FamilyMemberAddForm_Load);
			this.pnlMain.ResumeLayout(false);
			this.panel14.ResumeLayout(false);
			this.panel28.ResumeLayout(false);
			this.panel27.ResumeLayout(false);
			this.panel13.ResumeLayout(false);
			this.panel26.ResumeLayout(false);
			this.panel25.ResumeLayout(false);
			this.panel12.ResumeLayout(false);
			this.pnlCmbxOC.ResumeLayout(false);
			this.pnlRblstOC.ResumeLayout(false);
			this.pnlOvarianCancer.ResumeLayout(false);
			this.pnlBreastCancer.ResumeLayout(false);
			this.panel20.ResumeLayout(false);
			this.panel9.ResumeLayout(false);
			this.pnlcmbxColCan.ResumeLayout(false);
			this.pnlrblstColcan.ResumeLayout(false);
			this.pnlColonCancer.ResumeLayout(false);
			this.pnlDiabetes.ResumeLayout(false);
			this.panel18.ResumeLayout(false);
			this.panel8.ResumeLayout(false);
			this.pnlcmbxStroke.ResumeLayout(false);
			this.pnlrblstStroke.ResumeLayout(false);
			this.pnlStroke.ResumeLayout(false);
			this.pnlCoronaryHeartDisease.ResumeLayout(false);
			this.panel10.ResumeLayout(false);
			this.panel11.ResumeLayout(false);
			this.panel7.ResumeLayout(false);
			this.pnlAgeEstimation.ResumeLayout(false);
			this.pnlYNDont.ResumeLayout(false);
			this.pnlDisease.ResumeLayout(false);
			this.pnlDGHeader.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			this.pnlAlive.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Saves the FamilyMemberAdd data to the XML datasets.
		/// </summary>
		public override int ProcessSave(ActionType action) 
		{
			// The action argument is not consulted. The result is ValidateData's code: -1 when a
			// check fails and nothing is written, 0 after the new member has been added and saved
			// to disk.
			int intRetVal = ValidateData();
			return intRetVal;

		}
		/// <summary>
		/// Assigns the texts, fonts and colors of the controls on the screen.
		/// </summary>
		private void SetFontandColors()
		{

			// Replaces the designer text with resource strings. Many keys are shared AllForms
			// entries, and label1 takes the AllForms label5 key.
			lnklblMyFamilyProfileTitle.Text = ResStrings.GetString("FamilyMemberAddForm.lnklblMyFamilyProfileTitle.Text");
			label3.Text = ResStrings.GetString("FamilyMemberAddForm.label3.Text");
			label5.Text = ResStrings.GetString("FamilyMemberAddForm.label5.Text");
			lblalive.Text = ResStrings.GetString("AllForms.lblalive.Text");
			rbtnYes.Text = ResStrings.GetString("AllForms.rbtnYes.Text");
			rbtnNo.Text = ResStrings.GetString("AllForms.rbtnNo.Text");
			rbtnDontKnow.Text = ResStrings.GetString("AllForms.rbtnDontKnow.Text");
			lnkProfileDGHeader.Text = ResStrings.GetString("FamilyMemberForm.lnklblDGHeader.Text");
			lblDisease.Text = ResStrings.GetString("AllForms.lblDisease.Text");
			lblYes.Text = ResStrings.GetString("AllForms.lblYes.Text");
			lblNo.Text = ResStrings.GetString("AllForms.lblNo.Text");
			lblDontKnow.Text = ResStrings.GetString("AllForms.lblDontKnow.Text");
			label1.Text = ResStrings.GetString("AllForms.label5.Text");
			lnklblCorHeartDisease.Text = ResStrings.GetString("AllForms.lnklblCorHeartDisease.Text");
			lnklblStroke.Text = ResStrings.GetString("AllForms.lnklblStroke.Text");
			lnklblColonCancer.Text =	ResStrings.GetString("AllForms.lnklblColonCancer.Text");
			lnklblBreastCancer.Text = ResStrings.GetString("AllForms.lnklblBreastCancer.Text");
			lnklblOvarianCancer.Text = ResStrings.GetString("AllForms.lnklblOvarianCancer.Text");
			linkLabel1.Text = ResStrings.GetString("AllForms.linkLabel1.Text");
			linkLabel2.Text = ResStrings.GetString("AllForms.linkLabel2.Text");
			lnklblFooter.Text = ResStrings.GetString("FamilyMemberAddForm.lnklblFooter.Text");
	
			
			// The title and the grid header are each drawn twice, as a LinkLabel and as a plain
			// Label at the same place. The LinkLabels are styled here and the matching Labels are
			// hidden, so the link versions are what the user sees.
			lnklblMyFamilyProfileTitle.ForeColor = ColorTranslator.FromHtml(CLR_FORMTITLETEXT);
			lnklblMyFamilyProfileTitle.Font = FONT_FORMTITLE;
			lnklblMyFamilyProfileTitle.LinkColor = ColorTranslator.FromHtml(CLR_FORMTITLETEXT);
			lblMyFamilyProfile.ForeColor = ColorTranslator.FromHtml(CLR_FORMTITLETEXT);
			lblMyFamilyProfile.Font = FONT_FORMTITLE;
			lblMyFamilyProfile.Visible = false;

			lnkProfileDGHeader.ForeColor = ColorTranslator.FromHtml(CLR_GRIDTITLETEXT);
			lnkProfileDGHeader.BackColor = ColorTranslator.FromHtml(CLR_GRIDTITLEBACK);
			lnkProfileDGHeader.Font = FONT_GRIDTITLE;
			lnkProfileDGHeader.LinkColor = ColorTranslator.FromHtml(CLR_GRIDTITLETEXT);
			lblDGHeader.Visible = false;
			label3.Font = FONT_FORMTEXT;
			label4.Font = FONT_FOOTER;
			lnklblFooter.ForeColor = ColorTranslator.FromHtml(CLR_FORMTEXT);
			lnklblFooter.LinkColor = ColorTranslator.FromHtml(CLR_FORMTEXT);
			lnklblFooter.Font = FONT_FOOTER;

			// label4 sits at a negative offset inside the footer panel and is hidden here, which
			// leaves lnklblFooter as the only footer text.
			label4.Visible = false;
			label5.Font = FONT_FORMTEXT;
			lblalive.Font = FONT_FORMTEXT;
			rbtnYes.Font = FONT_FORMTEXT;
			rbtnNo.Font = FONT_FORMTEXT;
			rbtnDontKnow.Font = FONT_FORMTEXT;
			cmbxFamilyRelation.Font = FONT_FORMTEXT;
			
			txtFamilyMemberName.Font = FONT_FORMTEXT;
			cmbxCorHeartDisease.Font = FONT_FORMTEXT;
			cmbxStroke.Font = FONT_FORMTEXT;
			cmbxDiabetes.Font = FONT_FORMTEXT;
			cmbxColonCancer.Font = FONT_FORMTEXT;
			cmbxBreastCancer.Font = FONT_FORMTEXT;
			cmbxOvarianCancer.Font = FONT_FORMTEXT;
			txtDisease1.Font = FONT_FORMTEXT;
			txtDisease2.Font = FONT_FORMTEXT;
			cmbxDisease1.Font = FONT_FORMTEXT;
			cmbxDisease2.Font = FONT_FORMTEXT;

			lblDGHeader.BackColor = ColorTranslator.FromHtml(CLR_GRIDTITLEBACK);
			lblDGHeader.ForeColor = ColorTranslator.FromHtml(CLR_GRIDTITLETEXT);
			lblDGHeader.Font = FONT_GRIDTITLE;
			
			lblDisease.Font = FONT_GRIDHEADER;
			lblYes.Font = FONT_GRIDHEADER;
			lblNo.Font = FONT_GRIDHEADER;
			lblDontKnow.Font = FONT_GRIDHEADER;
			label1.Font = FONT_GRIDHEADER;

			pnlDisease.BackColor = ColorTranslator.FromHtml(CLR_GRIDHEADERBACK);
			pnlYNDont.BackColor = ColorTranslator.FromHtml(CLR_GRIDHEADERBACK);
			pnlAgeEstimation.BackColor = ColorTranslator.FromHtml(CLR_GRIDHEADERBACK);
			
			// Stroke, colon cancer and ovarian cancer rows get the alternate background. Heart
			// disease, diabetes and breast cancer keep the inherited background, which gives
			// striped rows.
			pnlStroke.BackColor = ColorTranslator.FromHtml(CLR_GRIDALTERNATE);
			pnlrblstStroke.BackColor = ColorTranslator.FromHtml(CLR_GRIDALTERNATE);
			pnlcmbxStroke.BackColor = ColorTranslator.FromHtml(CLR_GRIDALTERNATE);
			pnlColonCancer.BackColor = ColorTranslator.FromHtml(CLR_GRIDALTERNATE);
			pnlrblstColcan.BackColor = ColorTranslator.FromHtml(CLR_GRIDALTERNATE);
			pnlcmbxColCan.BackColor = ColorTranslator.FromHtml(CLR_GRIDALTERNATE);
			pnlOvarianCancer.BackColor = ColorTranslator.FromHtml(CLR_GRIDALTERNATE);
			pnlRblstOC.BackColor = ColorTranslator.FromHtml(CLR_GRIDALTERNATE);
			pnlCmbxOC.BackColor = ColorTranslator.FromHtml(CLR_GRIDALTERNATE);

			lnklblCorHeartDisease.Font = FONT_GRIDLINKS;
			lnklblStroke.Font = FONT_GRIDLINKS;
			lnklblDiabetes.Font = FONT_GRIDLINKS;
			lnklblColonCancer.Font = FONT_GRIDLINKS;
			lnklblBreastCancer.Font = FONT_GRIDLINKS;
			lnklblOvarianCancer.Font = FONT_GRIDLINKS;
			linkLabel1.Font = FONT_GRIDLINKS;
			linkLabel2.Font = FONT_GRIDLINKS;

			lnklblCorHeartDisease.ForeColor = ColorTranslator.FromHtml(CLR_GRIDLINKSTEXT);
			lnklblStroke.ForeColor = ColorTranslator.FromHtml(CLR_GRIDLINKSTEXT);
			lnklblDiabetes.ForeColor = ColorTranslator.FromHtml(CLR_GRIDLINKSTEXT);
			lnklblColonCancer.ForeColor = ColorTranslator.FromHtml(CLR_GRIDLINKSTEXT); 
			lnklblBreastCancer.ForeColor = ColorTranslator.FromHtml(CLR_GRIDLINKSTEXT);
			lnklblOvarianCancer.ForeColor = ColorTranslator.FromHtml(CLR_GRIDLINKSTEXT);
			linkLabel1.ForeColor = ColorTranslator.FromHtml(CLR_GRIDLINKSTEXT);
			linkLabel2.ForeColor = ColorTranslator.FromHtml(CLR_GRIDLINKSTEXT);


		}
		/// <summary>
		/// Checks data enetered by the users for any errors.
		/// </summary>
		private int ValidateData()
		{
			// Index 0 is the prompt entry inserted at load, so it means no relative type was
			// chosen. Each check returns -1 right after its message, so only the first problem is
			// reported and nothing is saved.
			if (cmbxFamilyRelation.SelectedIndex == 0) 
			{
				MessageBox.Show(ResMessages.GetString("FamilyMemberAddForm.SelectRelative.Message"), ResMessages.GetString("MyFamilyHealthPortrait.Title"));
				return -1;
			}

			//Check to make sure that an age has been slected from the combo box if Coronary Heart Disease is Yes and no age has been selected.
			if(rblstCorHeartDisease.Checked & cmbxCorHeartDisease.SelectedIndex <= 0)
			{
				// SelectedIndex <= 0 treats both no selection (-1) and the first entry of the
				// onset list (0) as missing, so a Yes answer needs index 1 or above. The single &
				// evaluates both sides, which makes no difference here.
				MessageBox.Show(ResMessages.GetString("CHD.Selectage.Message"), ResMessages.GetString("MyFamilyHealthPortrait.Title"));
				return  -1;
			}

			//Check to make sure that an age has been slected from the combo box if Stroke is yes and no age has been selected.
			if(rblstStroke.Checked & cmbxStroke.SelectedIndex <= 0)
			{
				MessageBox.Show(ResMessages.GetString("Stroke.Selectage.Message"), ResMessages.GetString("MyFamilyHealthPortrait.Title"));
				return  -1;
			}
			
			//Check to make sure that an age has been slected from the combo box if Diabetes is yes and no age has been selected.
			if(rblstDiabetes.Checked & cmbxDiabetes.SelectedIndex <= 0)
			{
				MessageBox.Show(ResMessages.GetString("Diabetes.Selectage.Message"), ResMessages.GetString("MyFamilyHealthPortrait.Title"));
				return  -1;
			}

			//Check to make sure that an age has been slected from the combo box if Colon Cancer is yes and no age has been selected.
			if(rblstColonCancer.Checked & cmbxColonCancer.SelectedIndex <= 0)
			{
				MessageBox.Show(ResMessages.GetString("ColonCancer.Selectage.Message"), ResMessages.GetString("MyFamilyHealthPortrait.Title"));
				return  -1;
			}

			//Check to make sure that an age has been slected from the combo box if Breast Cancer is yes and no age has been selected.
			if(rblstBreastCancer.Checked & cmbxBreastCancer.SelectedIndex <= 0)
			{
				MessageBox.Show(ResMessages.GetString("BreastCancer.Selectage.Message"), ResMessages.GetString("MyFamilyHealthPortrait.Title"));
				return  -1;
			}
			//Check to make sure that an age has been slected from the combo box if Ovarian Cancer is yes and no age has been selected.Only if the 
			//family member is a female.
			if(gender == "F" && rblstOvarianCancer.Checked & cmbxOvarianCancer.SelectedIndex <= 0)
			{
				// & binds tighter than &&, so this reads gender == "F" && (Yes checked & no age).
				// For a male or unset gender the ovarian row is hidden and is not checked.
				MessageBox.Show(ResMessages.GetString("OvarianCancer.Selectage.Message"), ResMessages.GetString("MyFamilyHealthPortrait.Title"));
				return  -1;
			}
			//Check to make sure that an age has been slected from the combo box if Disease 1 is yes and no age has been selected.
			if(txtDisease1.Text.TrimStart(' ') != "" & cmbxDisease1.SelectedIndex <= 0)
			{
				// TrimStart(' ') removes only spaces, which matches txtDisease1_TextChanged. The
				// age dropdown is visible exactly when this check applies, so the message fires
				// only when a visible dropdown was left without an age.
				MessageBox.Show(ResMessages.GetString("AdditionalDisease.Selectage.Message"), ResMessages.GetString("MyFamilyHealthPortrait.Title"));
				return  -1;
			}
			//Check to make sure that an age has been slected from the combo box if Disease 2 is yes and no age has been selected.
			if(txtDisease2.Text.TrimStart(' ') != "" & cmbxDisease2.SelectedIndex <= 0)
			{
				MessageBox.Show(ResMessages.GetString("AdditionalDisease.Selectage.Message"), ResMessages.GetString("MyFamilyHealthPortrait.Title"));
				return  -1;
			}

			// Reached only when every check passes. AddNewFamilyMember both changes the in-memory
			// tables and writes the file.
			AddNewFamilyMember();
			return 0;

		}

		/// <summary>
		/// Add entries to the T_FamilyMember and T_MedicalHistory tables. Family Member is assigned an auto
		/// generated ID. Medical History is created for each disease associated with the user.
		/// Also creates a new row in the T_MedicalHistoryUserEntered table for the Disease 1 and 
		/// Disease 2 textboxes.
		/// </summary>
		private void AddNewFamilyMember()
		{
			/* Save new data to XML dataset - 
				* 1. Create FamilyMember
				* 2. Create number of MedicalHistory rows based on number of diseases in RefDiseaseType - set values for each so that they resemble what user had put in.  */

			int id;
			// The next ID is one more than the largest FamilyMemberID: rows are sorted descending
			// and only the first is read. For example, IDs 1, 2 and 7 give 7, so the new member
			// gets 8, and an empty table leaves 0 and gives 1. Convert.ToInt16 requires the stored
			// ID to fit in a short.
			int newFamilyMemberID = 0;
			System.Data.DataRow[] FamilyMemberRows = UserData.Tables["T_FamilyMember"].Select("","FamilyMemberID DESC");
			foreach(System.Data.DataRow dr in FamilyMemberRows)
			{
				newFamilyMemberID = System.Convert.ToInt16(dr["FamilyMemberID"]);
				break;
			}
			
			// The combo index doubles as the index into FamilyMemberTypeIdArray, which works
			// because both lists were built in the same order with the prompt at 0, and validation
			// has ruled out 0. For example, index 2 picks the second type row returned by the load
			// filter.
			id = cmbxFamilyRelation.SelectedIndex;
			
			//Add new row to T_FamilyMember
			System.Data.DataRow  FamilyMemberRow = UserData.Tables["T_FamilyMember"].NewRow();	
			FamilyMemberRow["FamilyMemberID"] = newFamilyMemberID + 1;
			FamilyMemberRow["FamilyMemberParticipantID"] = GetParticipantID();
			FamilyMemberRow["FamilyMemberName"] = txtFamilyMemberName.Text;
			FamilyMemberRow["FamilyMemberTypeID"] = this.FamilyMemberTypeIdArray[id];	
			FamilyMemberRow["FamilyMemberNoKnowledgeInd"] = "N";
			FamilyMemberRow["FamilyMemberCompleteInd"] = "N";

			// Maps the alive radio group to a one-letter indicator. "X" records that none of the
			// three buttons was checked.
			if (rbtnYes.Checked == true)
			{
				FamilyMemberRow["FamilyMemberAliveInd"] = "Y";
			}
			else if (rbtnNo.Checked == true)
			{
				FamilyMemberRow["FamilyMemberAliveInd"] = "N";
			}
			else if (rbtnDontKnow.Checked == true)
			{
				FamilyMemberRow["FamilyMemberAliveInd"]= "D";
			}
			else
			{
				FamilyMemberRow["FamilyMemberAliveInd"]= "X";
			}
			
			// The member row is added before its medical history rows. All of those rows carry
			// newFamilyMemberID + 1 to link back to it.
			UserData.Tables["T_FamilyMember"].Rows.Add(FamilyMemberRow);

			//Add new row to T_MedicalHistory for Coronary Heart Disease
			System.Data.DataRow  row_medhst = UserData.Tables["T_MedicalHistory"].NewRow();
			row_medhst["MedicalHistoryFamilyMemberID"] = newFamilyMemberID + 1;
			row_medhst["MedicalHistoryDiseaseTypeID"] = 1;
			if (rblstCorHeartDisease.Checked == true)
			{
				row_medhst["MedicalHistoryDiseaseOnsetCategoryCode"] = cmbxCorHeartDisease .SelectedIndex;
			}
			else if (rblstCorHeartDiseaseNo.Checked == true)
			{
				row_medhst["MedicalHistoryDiseaseOnsetCategoryCode"]= 9;
			}   
			else if (rblstCorHeartDiseaseDontKnow.Checked == true)
			{
				row_medhst["MedicalHistoryDiseaseOnsetCategoryCode"]= 10;
			}
			else
			{
				row_medhst["MedicalHistoryDiseaseOnsetCategoryCode"]= 0;
			}	
			UserData.Tables["T_MedicalHistory"].Rows.Add(row_medhst);
		
			//Add new row to T_MedicalHistory Stroke
			row_medhst = UserData.Tables["T_MedicalHistory"].NewRow();
			row_medhst["MedicalHistoryFamilyMemberID"] = newFamilyMemberID + 1;
			row_medhst["MedicalHistoryDiseaseTypeID"] = 2;
			if (rblstStroke.Checked == true)
			{
				row_medhst["MedicalHistoryDiseaseOnsetCategoryCode"] = cmbxStroke.SelectedIndex;
			}
			else if (rblstStrokeNo.Checked == true)
			{
				row_medhst["MedicalHistoryDiseaseOnsetCategoryCode"]= 9;
			}   
			else if (rblstStrokeDontKnow.Checked == true)
			{
				row_medhst["MedicalHistoryDiseaseOnsetCategoryCode"]= 10;
			}
			else
			{
				row_medhst["MedicalHistoryDiseaseOnsetCategoryCode"]= 0;
			}	
			UserData.Tables["T_MedicalHistory"].Rows.Add(row_medhst);

			//Add new row to T_MedicalHistory Diabetes
			row_medhst = UserData.Tables["T_MedicalHistory"].NewRow();
			row_medhst["MedicalHistoryFamilyMemberID"] = newFamilyMemberID + 1;
			row_medhst["MedicalHistoryDiseaseTypeID"] = 3;
			if (rblstDiabetes.Checked == true)
			{
				row_medhst["MedicalHistoryDiseaseOnsetCategoryCode"] = cmbxDiabetes.SelectedIndex;
			}
			else if (rblstDiabetesNo.Checked == true)
			{
				row_medhst["MedicalHistoryDiseaseOnsetCategoryCode"]= 9;
			}   
			else if (rblstDiabetesDontKnow.Checked == true)
			{
				row_medhst["MedicalHistoryDiseaseOnsetCategoryCode"]= 10;
			}
			else
			{
				row_medhst["MedicalHistoryDiseaseOnsetCategoryCode"]= 0;
			}	
			UserData.Tables["T_MedicalHistory"].Rows.Add(row_medhst);

			//Add new row to T_MedicalHistory Colon Cancer
			row_medhst = UserData.Tables["T_MedicalHistory"].NewRow();
			row_medhst["MedicalHistoryFamilyMemberID"] = newFamilyMemberID + 1;
			row_medhst["MedicalHistoryDiseaseTypeID"] = 4;
			if (rblstColonCancer.Checked == true)
			{
				row_medhst["MedicalHistoryDiseaseOnsetCategoryCode"] = cmbxColonCancer.SelectedIndex;

			}
			else if (rblstColonCancerNo.Checked == true)
			{
				row_medhst["MedicalHistoryDiseaseOnsetCategoryCode"]= 9;
			}   
			else if (rblstColonCancerDontKnow.Checked == true)
			{
				row_medhst["MedicalHistoryDiseaseOnsetCategoryCode"]= 10;
			}
			else
			{
				row_medhst["MedicalHistoryDiseaseOnsetCategoryCode"]= 0;
			}	
			UserData.Tables["T_MedicalHistory"].Rows.Add(row_medhst);

			//Add new row to T_MedicalHistory Breast Cancer
			row_medhst = UserData.Tables["T_MedicalHistory"].NewRow();
			row_medhst["MedicalHistoryFamilyMemberID"] = newFamilyMemberID + 1;
			row_medhst["MedicalHistoryDiseaseTypeID"] = 5;
			if (rblstBreastCancer.Checked == true)
			{
				row_medhst["MedicalHistoryDiseaseOnsetCategoryCode"] = cmbxBreastCancer.SelectedIndex;

			}
			else if (rblstBreastCancerNo.Checked == true)
			{
				row_medhst["MedicalHistoryDiseaseOnsetCategoryCode"]= 9;
			}  
			else if (rblstBreastCancerDontKnow.Checked == true)
			{
				row_medhst["MedicalHistoryDiseaseOnsetCategoryCode"]= 10;
			}
			else
			{
				row_medhst["MedicalHistoryDiseaseOnsetCategoryCode"]= 0;
			}
			UserData.Tables["T_MedicalHistory"].Rows.Add(row_medhst);

			//Add new row to T_MedicalHistory Ovarian Cancer.Only se tif the chosen gender is Female
			if(gender == "F")
			{
				// Written only when gender is "F", so other relatives get five medical history
				// rows and a female relative gets six.
				row_medhst = UserData.Tables["T_MedicalHistory"].NewRow();
				row_medhst["MedicalHistoryFamilyMemberID"] = newFamilyMemberID + 1;
				row_medhst["MedicalHistoryDiseaseTypeID"] = 6;
				if (rblstOvarianCancer.Checked == true)
				{
					row_medhst["MedicalHistoryDiseaseOnsetCategoryCode"]= cmbxOvarianCancer.SelectedIndex;
	 			}
				else if (rblstOvarianCancerNo.Checked == true)
				{
					row_medhst["MedicalHistoryDiseaseOnsetCategoryCode"]= 9;
				}   
				else if (rblstOvarianCancerDontKnow.Checked == true)
				{
					row_medhst["MedicalHistoryDiseaseOnsetCategoryCode"]= 10;
				}
				else
				{
					row_medhst["MedicalHistoryDiseaseOnsetCategoryCode"]= 0;
				}
				UserData.Tables["T_MedicalHistory"].Rows.Add(row_medhst);
			}
			//Add new row to T_MedicalHistoryUserEntered first disease.
			if(txtDisease1.Text.TrimStart() != "")
			{
				// Free-text diseases go to their own table, with type 98 for the first box and 99
				// for the second, and the typed name is stored as entered. TrimStart() here
				// removes any leading whitespace, while the validation and visibility checks
				// remove only spaces.
				System.Data.DataRow rowMedHstUserEnternd1 = UserData.Tables["T_MedicalHistoryUserEntered"].NewRow();
				rowMedHstUserEnternd1["MedicalHistoryFamilyMemberID"] = newFamilyMemberID + 1;
				rowMedHstUserEnternd1["MedicalHistoryDiseaseTypeID"] = 98;
				rowMedHstUserEnternd1["MedicalHistoryDiseaseName"] = txtDisease1.Text;
				// Whenever this row is written, ValidateData has already required this dropdown's
				// index to be at least 1.
				rowMedHstUserEnternd1["MedicalHistoryDiseaseOnsetCategoryCode"] = cmbxDisease1.SelectedIndex;
				UserData.Tables["T_MedicalHistoryUserEntered"].Rows.Add(rowMedHstUserEnternd1);
			}

			//Add new row to T_MedicalHistoryUserEntered second disease.
			if(txtDisease2.Text.TrimStart() != "")
			{
				System.Data.DataRow rowMedHstUserEnternd2 = UserData.Tables["T_MedicalHistoryUserEntered"].NewRow();
				rowMedHstUserEnternd2["MedicalHistoryFamilyMemberID"] = newFamilyMemberID + 1;
				rowMedHstUserEnternd2["MedicalHistoryDiseaseTypeID"] = 99;
				rowMedHstUserEnternd2["MedicalHistoryDiseaseName"] = txtDisease2.Text;
				rowMedHstUserEnternd2["MedicalHistoryDiseaseOnsetCategoryCode"] = cmbxDisease2.SelectedIndex;
				UserData.Tables["T_MedicalHistoryUserEntered"].Rows.Add(rowMedHstUserEnternd2);
			}
			// Writes the whole UserData set, not just the new rows, to UserDataFile, so the new
			// member is on disk before the navigation refresh.
			UserData.WriteXml(UserDataFile);
			// The cast throws if the MDI parent is a different form type. When the form is not an
			// MDI child, MdiParent is null and the refresh is skipped.
			MainForm mdi = (MainForm)this.MdiParent;
			if(mdi != null)
			{
				mdi.RefreshNavNodes();
			}

		}

		private void FamilyMemberAddForm_Load(object sender, System.EventArgs e) 
		{
			// Resource text and styling are applied before any data binding.
			SetFontandColors();
			
			//Find relationship type for family members
			string strFamilyMemberTypeFilter = "(FamilyMemberTypeID >1 and FamilyMemberTypeID<6) or (FamilyMemberTypeID >8 and FamilyMemberTypeID <11) or (FamilyMemberTypeID >13 and FamilyMemberTypeID<=19)";
			// The filter keeps relative type IDs 2 to 5, 9 to 10 and 14 to 19. The order Select
			// returns them in fixes the combo positions that
			// cmbxFamilyRelation_SelectedIndexChanged maps to gender.
			System.Data.DataRow[] rows = RefData.Tables["T_RefFamilyMemberType"].Select(strFamilyMemberTypeFilter);
			foreach (System.Data.DataRow r in rows)
			{
				FamilyMemberTypeDescriptionArray.Add(r["FamilyMemberTypeDescriptionText"]);
				FamilyMemberTypeIdArray.Add(r["FamilyMemberTypeID"]);
			}

			// The prompt goes to index 0 of both lists with ID 0, which keeps them aligned.
			// ValidateData rejects index 0.
			FamilyMemberTypeDescriptionArray.Insert(0, ResMessages.GetString("FamilyMemberAddForm.SelectRelative.DropDownText"));
			FamilyMemberTypeIdArray.Insert(0, 0);

			// Bound only after both lists are complete. The combo shows the descriptions, and the
			// ID list is looked up by the same index on save.
			cmbxFamilyRelation.DataSource = FamilyMemberTypeDescriptionArray;

			//Disease Onset ages for adding a new Family Member.User can select an age at Disease Onset.
			cmbxCorHeartDisease.DataSource = RefData.Tables["T_RefDiseaseOnsetCategory"].Select("DiseaseOnsetCategoryCode < 9");
			// Each age dropdown gets its own Select result of onset categories with code below 9.
			// Codes 9 and 10 are left for the No and Don't know answers that AddNewFamilyMember
			// writes. Separate arrays give each dropdown its own binding, so choosing an age in
			// one does not move the others.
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

			cmbxDisease1.DataSource = RefData.Tables["T_RefDiseaseOnsetCategory"].Select("DiseaseOnsetCategoryCode < 9");
			cmbxDisease1.DisplayMember = "DiseaseOnsetCategoryDescription";
			cmbxDisease1.ValueMember = "DiseaseOnsetCategoryCode";

			cmbxDisease2.DataSource = RefData.Tables["T_RefDiseaseOnsetCategory"].Select("DiseaseOnsetCategoryCode < 9");
			cmbxDisease2.DisplayMember = "DiseaseOnsetCategoryDescription";
			cmbxDisease2.ValueMember = "DiseaseOnsetCategoryCode";
			
		}
		/// <summary>
		/// If Coronary Heart Disease is yeas type the user can make a selection, otherwise the age at Disease Onset dropdown box is hidden.
		/// </summary>
		private void rblstCorHeartDisease_CheckedChanged(object sender, System.EventArgs e)
		{
			// Runs both when Yes is checked and when it is unchecked. Choosing No or Don't know in
			// the same panel unchecks Yes and hides the dropdown, but its SelectedIndex is kept.
			// Save ignores that kept value because it reads the dropdown only for a checked Yes.
			if(rblstCorHeartDisease.Checked == true)
			{
				cmbxCorHeartDisease.Visible = true;
			}
			else
			{
				cmbxCorHeartDisease.Visible = false;
			}
		}
		/// <summary>
		/// If Stroke is yeas type the user can make a selection, otherwise the age at Disease Onset dropdown box is hidden.
		/// </summary>
		private void rblstStroke_CheckedChanged(object sender, System.EventArgs e)
		{
			// Same show-or-hide pattern as the coronary heart disease row, for the stroke age
			// dropdown.
			if(rblstStroke.Checked == true)
			{
				cmbxStroke.Visible = true;
			}
			else
			{
				cmbxStroke.Visible = false;
			}
		}
		/// <summary>
		/// If Diabetes is yeas type the user can make a selection, otherwise the age at Disease Onset dropdown box is hidden.
		/// </summary>
		private void rblstDiabetes_CheckedChanged(object sender, System.EventArgs e)
		{
			if(rblstDiabetes.Checked == true)
			{
				cmbxDiabetes.Visible = true;
			}
			else
			{
				cmbxDiabetes.Visible = false;
			}
		}
		/// <summary>
		/// If Colon Cancer is yeas type the user can make a selection, otherwise the age at Disease Onset dropdown box is hidden.
		/// </summary>
		private void rblstColonCancer_CheckedChanged(object sender, System.EventArgs e)
		{
			if(rblstColonCancer.Checked == true)
			{
				cmbxColonCancer.Visible = true;
			}
			else
			{
				cmbxColonCancer.Visible = false;
			}
		}
		/// <summary>
		/// If Breast Cancer is yeas type the user can make a selection, otherwise the age at Disease Onset dropdown box is hidden.
		/// </summary>
		private void rblstBreastCancer_CheckedChanged(object sender, System.EventArgs e)
		{
			if(rblstBreastCancer.Checked == true)
			{
				cmbxBreastCancer.Visible = true;
			}
			else
			{
				cmbxBreastCancer.Visible = false;
			}
		}

		/// <summary>
		/// If Ovarian Cancer is yeas type the user can make a selection, otherwise the age at Disease Onset dropdown box is hidden.
		/// </summary>
		private void rblstOvarianCancer_CheckedChanged(object sender, System.EventArgs e)
		{
			// Hiding the whole ovarian row on a relative change does not uncheck these buttons,
			// but their answers are validated and saved only while gender is "F".
			if(rblstOvarianCancer.Checked == true)
			{
				cmbxOvarianCancer.Visible = true;
			}
			else
			{
				cmbxOvarianCancer.Visible = false;
			}
		}
		/// <summary>
		/// Depending on the Gender of the chosen relative the Ovarian cancer row is made visible.
		/// </summary>
		private void cmbxFamilyRelation_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The index is the position in the bound list, with the prompt at 0, not a
			// FamilyMemberTypeID. Positions 1, 3, 5, 7, 9 and 12 are treated as female relatives.
			// Every other position, including 0, sets "M" and hides the ovarian row.
			int selectedId = cmbxFamilyRelation.SelectedIndex;
			switch(selectedId)
			{
				case 1:
				case 3:
				case 5:
				case 7:
				case 9:
				case 12:
					gender = "F";
					pnlOvarianCancer.Visible = true;
					pnlRblstOC.Visible = true;
					pnlCmbxOC.Visible = true;
					break;
				default:
					gender = "M";
					pnlOvarianCancer.Visible = false;
					pnlRblstOC.Visible = false;
					pnlCmbxOC.Visible = false;
					break;
				
			}
		}
		/// <summary>
		/// Shows the age dropdown box for Disease 1 once a disease name has been entered.
		/// </summary>
		private void txtDisease1_TextChanged(object sender, System.EventArgs e)
		{
			// TrimStart(' ') removes only spaces, so a name made only of spaces keeps the dropdown
			// hidden, matching the check in ValidateData.
			if(txtDisease1.Text.TrimStart(' ') != "")
			{
				cmbxDisease1.Visible = true;
			}
			else
			{
				cmbxDisease1.Visible = false;
			}
		}

		/// <summary>
		/// Shows the age dropdown box for Disease 2 once a disease name has been entered.
		/// </summary>
		private void txtDisease2_TextChanged(object sender, System.EventArgs e)
		{
			if(txtDisease2.Text.TrimStart(' ') != "")
			{
				cmbxDisease2.Visible = true;
			}
			else
			{
				cmbxDisease2.Visible = false;
			}
		}

		private void panel6_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		
		}

		private void panel1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		
		}

		private void pnlAlive_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		}

		private void rbtnYes_CheckedChanged(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// If the Familymember name is longer than 15 characters the user is asked to enter a shorter string.
		/// </summary>
		private void txtFamilyMemberName_TextChanged(object sender, System.EventArgs e)
		{
			// Typing or pasting past 15 characters shows the message and cuts the text to its
			// first 15. Setting Text raises this handler again, but the shortened text passes the
			// check, so it does not repeat. For example, pasting 20 characters leaves characters 1
			// to 15. The message key is shared with the user profile screen.
			if(txtFamilyMemberName.Text.Length > 15)
			{
				MessageBox.Show(ResMessages.GetString("UserProfileForm.Username.Message"), ResMessages.GetString("MyFamilyHealthPortrait.Title"));
				txtFamilyMemberName.Text = txtFamilyMemberName.Text.Substring(0,15);
			}
		}
		/// <summary>
		/// Pop Up Help for the Coronary Heart Disease.
		/// </summary>
		private void lnklblCorHeartDisease_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			String strPopUpText; 
			strPopUpText = ResMessages.GetString("lnklblCoronaryHeartDisease.PopUpText");
			// Help.ShowPopup shows the resource text in a small pop-up window at the current mouse
			// position, not anchored to the link.
			System.Windows.Forms.Help.ShowPopup(this, strPopUpText, Cursor.Position);
		}
		/// <summary>
		/// Pop Up Help for the Stroke.
		/// </summary>
		private void lnklblStroke_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			String strPopUpText; 
			strPopUpText = ResMessages.GetString("lnklblStroke.Help.PopUpText");
			System.Windows.Forms.Help.ShowPopup(this, strPopUpText, Cursor.Position);
		}
		/// <summary>
		/// Pop Up Help for the Diabetes.
		/// </summary>
		private void lnklblDiabetes_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			String strPopUpText; 
			strPopUpText = ResMessages.GetString("lnklblDiabetes.Help.PopUpText");
			System.Windows.Forms.Help.ShowPopup(this, strPopUpText, Cursor.Position);
		}
		/// <summary>
		/// Pop Up Help for the Colon Cancer.
		/// </summary>
		private void lnklblColonCancer_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			String strPopUpText; 
			strPopUpText = ResMessages.GetString("lnklblColonCancer.Help.PopUpText");
			System.Windows.Forms.Help.ShowPopup(this, strPopUpText, Cursor.Position);

		}
		/// <summary>
		/// Pop Up Help for the Breast Cancer.
		/// </summary>
		private void lnklblBreastCancer_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			String strPopUpText; 
			strPopUpText = ResMessages.GetString("lnklblBreastCancer.Help.PopUpText");
			System.Windows.Forms.Help.ShowPopup(this, strPopUpText, Cursor.Position);
		}
		/// <summary>
		/// Pop Up Help for the Ovarian Cancer.
		/// </summary>
		private void lnklblOvarianCancer_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			String strPopUpText; 
			strPopUpText = ResMessages.GetString("lnklblOvarianCancer.Help.PopUpText");
			System.Windows.Forms.Help.ShowPopup(this, strPopUpText, Cursor.Position);
		}
		/// <summary>
		/// Pop Up Help for the Additional Disease.
		/// </summary>
		private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			String strPopUpText; 
			// Both additional disease links show the same resource entry.
			strPopUpText = ResMessages.GetString("lnklblAdditionalDisease.Help.PopUpText");
			System.Windows.Forms.Help.ShowPopup(this, strPopUpText, Cursor.Position);
		}
		/// <summary>
		/// Pop Up Help for the Additional Disease.
		/// </summary>
		private void linkLabel2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			String strPopUpText; 
			strPopUpText = ResMessages.GetString("lnklblAdditionalDisease.Help.PopUpText");
			System.Windows.Forms.Help.ShowPopup(this, strPopUpText, Cursor.Position);
		}

		private void panel4_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		}
	
	}
}
