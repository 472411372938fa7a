/*
 * Edits one relative. On Load the page reads the relative's T_FamilyMember row, its type in the
 * reference data and its disease rows, and sets the radio buttons and age lists from them.
 * ProcessSave checks the answers, writes the relative's medical rows again from the page and saves
 * the user's file, while ProcessDeleteMember removes the relative after a Yes. Parallel arrays
 * index the disease controls by disease type minus one, and an onset code is the same number as
 * the age list's SelectedIndex. Both methods return Error values and call back into MainForm to
 * update the navigation.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace CALRENIX.HealthHistory.Forms
{
	/// <summary>
	/// A relative's own page: the relative's kind, name, living status and disease answers, as
	/// stored in T_FamilyMember, T_MedicalHistory and T_MedicalHistoryUserEntered. The Tag holds
	/// the relative's FamilyMemberID.
	/// </summary>
	public class FamilyMemberForm : BaseForm
	{
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label lblRelation;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox txtFamilyMemberName;
		private System.Windows.Forms.Panel pnlAlive;
		private System.Windows.Forms.Label lblalive;
		private System.Windows.Forms.RadioButton rbtnYes;
		private System.Windows.Forms.RadioButton rbtnNo;
		private System.Windows.Forms.RadioButton rbtnDontKnow;
		private System.Windows.Forms.Label lblDGHeader;
		private System.Windows.Forms.Panel pnlHeader;
		private System.Windows.Forms.Label lblDisease;
		private System.Windows.Forms.Label lblYes;
		private System.Windows.Forms.Label lblNo;
		private System.Windows.Forms.Label lblDontKnow;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel pnlCorHeartDisease;
		private System.Windows.Forms.LinkLabel lnklblCorHeartDisease;
		private System.Windows.Forms.RadioButton rblstCorHeartDisease;
		private System.Windows.Forms.RadioButton rblstCorHeartDiseaseNo;
		private System.Windows.Forms.RadioButton rblstCorHeartDiseaseDontKnow;
		private System.Windows.Forms.ComboBox cmbxCorHeartDisease;
		private System.Windows.Forms.Panel pnlStroke;
		private System.Windows.Forms.LinkLabel lnklblStroke;
		private System.Windows.Forms.RadioButton rblstStroke;
		private System.Windows.Forms.RadioButton rblstStrokeNo;
		private System.Windows.Forms.RadioButton rblstStrokeDontKnow;
		private System.Windows.Forms.ComboBox cmbxStroke;
		private System.Windows.Forms.Panel pnlDiabetes;
		private System.Windows.Forms.LinkLabel lnklblDiabetes;
		private System.Windows.Forms.RadioButton rblstDiabetes;
		private System.Windows.Forms.RadioButton rblstDiabetesNo;
		private System.Windows.Forms.RadioButton rblstDiabetesDontKnow;
		private System.Windows.Forms.ComboBox cmbxDiabetes;
		private System.Windows.Forms.Panel pnlColonCancer;
		private System.Windows.Forms.LinkLabel lnklblColonCancer;
		private System.Windows.Forms.RadioButton rblstColonCancer;
		private System.Windows.Forms.RadioButton rblstColonCancerNo;
		private System.Windows.Forms.RadioButton rblstColonCancerDontKnow;
		private System.Windows.Forms.ComboBox cmbxColonCancer;
		private System.Windows.Forms.Panel pnlBreastCancer;
		private System.Windows.Forms.LinkLabel lnklblBreastCancer;
		private System.Windows.Forms.RadioButton rblstBreastCancer;
		private System.Windows.Forms.RadioButton rblstBreastCancerNo;
		private System.Windows.Forms.RadioButton rblstBreastCancerDontKnow;
		private System.Windows.Forms.ComboBox cmbxBreastCancer;
		private System.Windows.Forms.Panel pnlOvarianCancer;
		private System.Windows.Forms.LinkLabel lnklblOvarianCancer;
		private System.Windows.Forms.RadioButton rblstOvarianCancer;
		private System.Windows.Forms.RadioButton rblstOvarianCancerNo;
		private System.Windows.Forms.RadioButton rblstOvarianCancerDontKnow;
		private System.Windows.Forms.ComboBox cmbxOvarianCancer;
		private System.Windows.Forms.Panel pnlDisease1;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.TextBox txtDisease1;
		private System.Windows.Forms.ComboBox cmbxDisease1;
		private System.Windows.Forms.Panel pnlDisease2;
		private System.Windows.Forms.LinkLabel linkLabel2;
		private System.Windows.Forms.TextBox txtDisease2;
		private System.Windows.Forms.ComboBox cmbxDisease2;
		/// <summary>
		/// The answers of disease type i + 1 (coronary heart disease .. ovarian cancer).
		/// </summary>
		private RadioButton[] yesButtons;
		/// <summary>
		/// Same order as yesButtons: index i belongs to disease type i + 1.
		/// </summary>
		private RadioButton[] noButtons;
		private RadioButton[] dontKnowButtons;
		/// <summary>
		/// Eight boxes: the six diseases in yesButtons' order, then the two diseases typed by hand.
		/// </summary>
		private ComboBox[] ageBoxes;
		/// <summary>
		/// Message keys in yesButtons' order, shown when a Yes has no age.
		/// </summary>
		private string[] ageMessages = { "CHD.Selectage.Message", "Stroke.Selectage.Message", "Diabetes.Selectage.Message", "ColonCancer.Selectage.Message", "BreastCancer.Selectage.Message", "OvarianCancer.Selectage.Message" };
		/// <summary>
		/// The gender code of the relative's type; Load sets it and ProcessSave reads it to decide
		/// whether ovarian cancer counts.
		/// </summary>
		private string gender;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FamilyMemberForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// The arrays are filled only after InitializeComponent, once the controls they hold
			// exist.
			yesButtons = new RadioButton[] { rblstCorHeartDisease, rblstStroke, rblstDiabetes, rblstColonCancer, rblstBreastCancer, rblstOvarianCancer };
			noButtons = new RadioButton[] { rblstCorHeartDiseaseNo, rblstStrokeNo, rblstDiabetesNo, rblstColonCancerNo, rblstBreastCancerNo, rblstOvarianCancerNo };
			dontKnowButtons = new RadioButton[] { rblstCorHeartDiseaseDontKnow, rblstStrokeDontKnow, rblstDiabetesDontKnow, rblstColonCancerDontKnow, rblstBreastCancerDontKnow, rblstOvarianCancerDontKnow };
			ageBoxes = new ComboBox[] { cmbxCorHeartDisease, cmbxStroke, cmbxDiabetes, cmbxColonCancer, cmbxBreastCancer, cmbxOvarianCancer, cmbxDisease1, cmbxDisease2 };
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
			this.pnlMain = new System.Windows.Forms.Panel();
			this.lblTitle = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.lblRelation = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.txtFamilyMemberName = new System.Windows.Forms.TextBox();
			this.pnlAlive = new System.Windows.Forms.Panel();
			this.lblalive = new System.Windows.Forms.Label();
			this.rbtnYes = new System.Windows.Forms.RadioButton();
			this.rbtnNo = new System.Windows.Forms.RadioButton();
			this.rbtnDontKnow = new System.Windows.Forms.RadioButton();
			this.lblDGHeader = new System.Windows.Forms.Label();
			this.pnlHeader = new System.Windows.Forms.Panel();
			this.lblDisease = new System.Windows.Forms.Label();
			this.lblYes = new System.Windows.Forms.Label();
			this.lblNo = new System.Windows.Forms.Label();
			this.lblDontKnow = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.pnlCorHeartDisease = new System.Windows.Forms.Panel();
			this.lnklblCorHeartDisease = new System.Windows.Forms.LinkLabel();
			this.rblstCorHeartDisease = new System.Windows.Forms.RadioButton();
			this.rblstCorHeartDiseaseNo = new System.Windows.Forms.RadioButton();
			this.rblstCorHeartDiseaseDontKnow = new System.Windows.Forms.RadioButton();
			this.cmbxCorHeartDisease = new System.Windows.Forms.ComboBox();
			this.pnlStroke = new System.Windows.Forms.Panel();
			this.lnklblStroke = new System.Windows.Forms.LinkLabel();
			this.rblstStroke = new System.Windows.Forms.RadioButton();
			this.rblstStrokeNo = new System.Windows.Forms.RadioButton();
			this.rblstStrokeDontKnow = new System.Windows.Forms.RadioButton();
			this.cmbxStroke = new System.Windows.Forms.ComboBox();
			this.pnlDiabetes = new System.Windows.Forms.Panel();
			this.lnklblDiabetes = new System.Windows.Forms.LinkLabel();
			this.rblstDiabetes = new System.Windows.Forms.RadioButton();
			this.rblstDiabetesNo = new System.Windows.Forms.RadioButton();
			this.rblstDiabetesDontKnow = new System.Windows.Forms.RadioButton();
			this.cmbxDiabetes = new System.Windows.Forms.ComboBox();
			this.pnlColonCancer = new System.Windows.Forms.Panel();
			this.lnklblColonCancer = new System.Windows.Forms.LinkLabel();
			this.rblstColonCancer = new System.Windows.Forms.RadioButton();
			this.rblstColonCancerNo = new System.Windows.Forms.RadioButton();
			this.rblstColonCancerDontKnow = new System.Windows.Forms.RadioButton();
			this.cmbxColonCancer = new System.Windows.Forms.ComboBox();
			this.pnlBreastCancer = new System.Windows.Forms.Panel();
			this.lnklblBreastCancer = new System.Windows.Forms.LinkLabel();
			this.rblstBreastCancer = new System.Windows.Forms.RadioButton();
			this.rblstBreastCancerNo = new System.Windows.Forms.RadioButton();
			this.rblstBreastCancerDontKnow = new System.Windows.Forms.RadioButton();
			this.cmbxBreastCancer = new System.Windows.Forms.ComboBox();
			this.pnlOvarianCancer = new System.Windows.Forms.Panel();
			this.lnklblOvarianCancer = new System.Windows.Forms.LinkLabel();
			this.rblstOvarianCancer = new System.Windows.Forms.RadioButton();
			this.rblstOvarianCancerNo = new System.Windows.Forms.RadioButton();
			this.rblstOvarianCancerDontKnow = new System.Windows.Forms.RadioButton();
			this.cmbxOvarianCancer = new System.Windows.Forms.ComboBox();
			this.pnlDisease1 = new System.Windows.Forms.Panel();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.txtDisease1 = new System.Windows.Forms.TextBox();
			this.cmbxDisease1 = new System.Windows.Forms.ComboBox();
			this.pnlDisease2 = new System.Windows.Forms.Panel();
			this.linkLabel2 = new System.Windows.Forms.LinkLabel();
			this.txtDisease2 = new System.Windows.Forms.TextBox();
			this.cmbxDisease2 = new System.Windows.Forms.ComboBox();
			this.pnlMain.SuspendLayout();
			this.pnlAlive.SuspendLayout();
			this.pnlHeader.SuspendLayout();
			this.pnlCorHeartDisease.SuspendLayout();
			this.pnlStroke.SuspendLayout();
			this.pnlDiabetes.SuspendLayout();
			this.pnlColonCancer.SuspendLayout();
			this.pnlBreastCancer.SuspendLayout();
			this.pnlOvarianCancer.SuspendLayout();
			this.pnlDisease1.SuspendLayout();
			this.pnlDisease2.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.lblTitle);
			this.pnlMain.Controls.Add(this.label3);
			this.pnlMain.Controls.Add(this.lblRelation);
			this.pnlMain.Controls.Add(this.label5);
			this.pnlMain.Controls.Add(this.txtFamilyMemberName);
			this.pnlMain.Controls.Add(this.pnlAlive);
			this.pnlMain.Controls.Add(this.lblDGHeader);
			this.pnlMain.Controls.Add(this.pnlHeader);
			this.pnlMain.Controls.Add(this.pnlCorHeartDisease);
			this.pnlMain.Controls.Add(this.pnlStroke);
			this.pnlMain.Controls.Add(this.pnlDiabetes);
			this.pnlMain.Controls.Add(this.pnlColonCancer);
			this.pnlMain.Controls.Add(this.pnlBreastCancer);
			this.pnlMain.Controls.Add(this.pnlOvarianCancer);
			this.pnlMain.Controls.Add(this.pnlDisease1);
			this.pnlMain.Controls.Add(this.pnlDisease2);
			this.pnlMain.AutoScroll = true;
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(515, 480);
			this.pnlMain.TabIndex = 0;
			// 
			// lblTitle
			// 
			this.lblTitle.Location = new System.Drawing.Point(10, 10);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(500, 25);
			this.lblTitle.TabIndex = 0;
			this.lblTitle.Text = "lblTitle";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(10, 45);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(120, 20);
			this.label3.TabIndex = 1;
			this.label3.Text = "label3";
			// 
			// lblRelation
			// 
			this.lblRelation.Location = new System.Drawing.Point(135, 45);
			this.lblRelation.Name = "lblRelation";
			this.lblRelation.Size = new System.Drawing.Size(350, 20);
			this.lblRelation.TabIndex = 2;
			this.lblRelation.Text = "lblRelation";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(10, 75);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(120, 20);
			this.label5.TabIndex = 3;
			this.label5.Text = "label5";
			// 
			// txtFamilyMemberName
			// 
			this.txtFamilyMemberName.Location = new System.Drawing.Point(135, 72);
			this.txtFamilyMemberName.Name = "txtFamilyMemberName";
			this.txtFamilyMemberName.Size = new System.Drawing.Size(200, 20);
			this.txtFamilyMemberName.TabIndex = 4;
			this.txtFamilyMemberName.Text = "";
			this.txtFamilyMemberName.TextChanged += new System.EventHandler(this.txtFamilyMemberName_TextChanged);
			// 
			// pnlAlive
			// 
			this.pnlAlive.Controls.Add(this.lblalive);
			this.pnlAlive.Controls.Add(this.rbtnYes);
			this.pnlAlive.Controls.Add(this.rbtnNo);
			this.pnlAlive.Controls.Add(this.rbtnDontKnow);
			this.pnlAlive.Location = new System.Drawing.Point(10, 100);
			this.pnlAlive.Name = "pnlAlive";
			this.pnlAlive.Size = new System.Drawing.Size(500, 26);
			this.pnlAlive.TabIndex = 5;
			// 
			// lblalive
			// 
			this.lblalive.Location = new System.Drawing.Point(0, 3);
			this.lblalive.Name = "lblalive";
			this.lblalive.Size = new System.Drawing.Size(120, 20);
			this.lblalive.TabIndex = 0;
			this.lblalive.Text = "lblalive";
			// 
			// rbtnYes
			// 
			this.rbtnYes.Location = new System.Drawing.Point(125, 0);
			this.rbtnYes.Name = "rbtnYes";
			this.rbtnYes.Size = new System.Drawing.Size(60, 24);
			this.rbtnYes.TabIndex = 1;
			this.rbtnYes.Text = "Yes";
			// 
			// rbtnNo
			// 
			this.rbtnNo.Location = new System.Drawing.Point(190, 0);
			this.rbtnNo.Name = "rbtnNo";
			this.rbtnNo.Size = new System.Drawing.Size(60, 24);
			this.rbtnNo.TabIndex = 2;
			this.rbtnNo.Text = "No";
			// 
			// rbtnDontKnow
			// 
			this.rbtnDontKnow.Location = new System.Drawing.Point(255, 0);
			this.rbtnDontKnow.Name = "rbtnDontKnow";
			this.rbtnDontKnow.Size = new System.Drawing.Size(100, 24);
			this.rbtnDontKnow.TabIndex = 3;
			this.rbtnDontKnow.Text = "Don't know";
			// 
			// lblDGHeader
			// 
			this.lblDGHeader.Location = new System.Drawing.Point(10, 135);
			this.lblDGHeader.Name = "lblDGHeader";
			this.lblDGHeader.Size = new System.Drawing.Size(500, 25);
			this.lblDGHeader.TabIndex = 6;
			this.lblDGHeader.Text = "lblDGHeader";
			this.lblDGHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pnlHeader
			// 
			this.pnlHeader.Controls.Add(this.lblDisease);
			this.pnlHeader.Controls.Add(this.lblYes);
			this.pnlHeader.Controls.Add(this.lblNo);
			this.pnlHeader.Controls.Add(this.lblDontKnow);
			this.pnlHeader.Controls.Add(this.label1);
			this.pnlHeader.Location = new System.Drawing.Point(10, 160);
			this.pnlHeader.Name = "pnlHeader";
			this.pnlHeader.Size = new System.Drawing.Size(500, 30);
			this.pnlHeader.TabIndex = 7;
			// 
			// lblDisease
			// 
			this.lblDisease.Location = new System.Drawing.Point(5, 5);
			this.lblDisease.Name = "lblDisease";
			this.lblDisease.Size = new System.Drawing.Size(155, 20);
			this.lblDisease.TabIndex = 0;
			this.lblDisease.Text = "Disease";
			// 
			// lblYes
			// 
			this.lblYes.Location = new System.Drawing.Point(160, 5);
			this.lblYes.Name = "lblYes";
			this.lblYes.Size = new System.Drawing.Size(45, 20);
			this.lblYes.TabIndex = 1;
			this.lblYes.Text = "Yes";
			this.lblYes.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblNo
			// 
			this.lblNo.Location = new System.Drawing.Point(205, 5);
			this.lblNo.Name = "lblNo";
			this.lblNo.Size = new System.Drawing.Size(45, 20);
			this.lblNo.TabIndex = 2;
			this.lblNo.Text = "No";
			this.lblNo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblDontKnow
			// 
			this.lblDontKnow.Location = new System.Drawing.Point(250, 5);
			this.lblDontKnow.Name = "lblDontKnow";
			this.lblDontKnow.Size = new System.Drawing.Size(60, 20);
			this.lblDontKnow.TabIndex = 3;
			this.lblDontKnow.Text = "Don't know";
			this.lblDontKnow.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(315, 5);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(180, 20);
			this.label1.TabIndex = 4;
			this.label1.Text = "Age at diagnosis";
			// 
			// pnlCorHeartDisease
			// 
			this.pnlCorHeartDisease.Controls.Add(this.lnklblCorHeartDisease);
			this.pnlCorHeartDisease.Controls.Add(this.rblstCorHeartDisease);
			this.pnlCorHeartDisease.Controls.Add(this.rblstCorHeartDiseaseNo);
			this.pnlCorHeartDisease.Controls.Add(this.rblstCorHeartDiseaseDontKnow);
			this.pnlCorHeartDisease.Controls.Add(this.cmbxCorHeartDisease);
			this.pnlCorHeartDisease.Location = new System.Drawing.Point(10, 195);
			this.pnlCorHeartDisease.Name = "pnlCorHeartDisease";
			this.pnlCorHeartDisease.Size = new System.Drawing.Size(500, 30);
			this.pnlCorHeartDisease.TabIndex = 8;
			// 
			// lnklblCorHeartDisease
			// 
			this.lnklblCorHeartDisease.Location = new System.Drawing.Point(5, 5);
			this.lnklblCorHeartDisease.Name = "lnklblCorHeartDisease";
			this.lnklblCorHeartDisease.Size = new System.Drawing.Size(155, 20);
			this.lnklblCorHeartDisease.TabIndex = 0;
			this.lnklblCorHeartDisease.Tag = "lnklblCoronaryHeartDisease.PopUpText";
			this.lnklblCorHeartDisease.Text = "Coronary Heart Disease";
			this.lnklblCorHeartDisease.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblDisease_LinkClicked);
			// 
			// rblstCorHeartDisease
			// 
			this.rblstCorHeartDisease.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rblstCorHeartDisease.Location = new System.Drawing.Point(172, 3);
			this.rblstCorHeartDisease.Name = "rblstCorHeartDisease";
			this.rblstCorHeartDisease.Size = new System.Drawing.Size(20, 24);
			this.rblstCorHeartDisease.TabIndex = 1;
			this.rblstCorHeartDisease.CheckedChanged += new System.EventHandler(this.rblstDisease_CheckedChanged);
			// 
			// rblstCorHeartDiseaseNo
			// 
			this.rblstCorHeartDiseaseNo.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rblstCorHeartDiseaseNo.Location = new System.Drawing.Point(217, 3);
			this.rblstCorHeartDiseaseNo.Name = "rblstCorHeartDiseaseNo";
			this.rblstCorHeartDiseaseNo.Size = new System.Drawing.Size(20, 24);
			this.rblstCorHeartDiseaseNo.TabIndex = 2;
			// 
			// rblstCorHeartDiseaseDontKnow
			// 
			this.rblstCorHeartDiseaseDontKnow.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rblstCorHeartDiseaseDontKnow.Location = new System.Drawing.Point(270, 3);
			this.rblstCorHeartDiseaseDontKnow.Name = "rblstCorHeartDiseaseDontKnow";
			this.rblstCorHeartDiseaseDontKnow.Size = new System.Drawing.Size(20, 24);
			this.rblstCorHeartDiseaseDontKnow.TabIndex = 3;
			// 
			// cmbxCorHeartDisease
			// 
			this.cmbxCorHeartDisease.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbxCorHeartDisease.Location = new System.Drawing.Point(315, 4);
			this.cmbxCorHeartDisease.MaxDropDownItems = 9;
			this.cmbxCorHeartDisease.Name = "cmbxCorHeartDisease";
			this.cmbxCorHeartDisease.Size = new System.Drawing.Size(180, 21);
			this.cmbxCorHeartDisease.TabIndex = 4;
			this.cmbxCorHeartDisease.Visible = false;
			// 
			// pnlStroke
			// 
			this.pnlStroke.Controls.Add(this.lnklblStroke);
			this.pnlStroke.Controls.Add(this.rblstStroke);
			this.pnlStroke.Controls.Add(this.rblstStrokeNo);
			this.pnlStroke.Controls.Add(this.rblstStrokeDontKnow);
			this.pnlStroke.Controls.Add(this.cmbxStroke);
			this.pnlStroke.Location = new System.Drawing.Point(10, 225);
			this.pnlStroke.Name = "pnlStroke";
			this.pnlStroke.Size = new System.Drawing.Size(500, 30);
			this.pnlStroke.TabIndex = 9;
			// 
			// lnklblStroke
			// 
			this.lnklblStroke.Location = new System.Drawing.Point(5, 5);
			this.lnklblStroke.Name = "lnklblStroke";
			this.lnklblStroke.Size = new System.Drawing.Size(155, 20);
			this.lnklblStroke.TabIndex = 0;
			this.lnklblStroke.Tag = "lnklblStroke.Help.PopUpText";
			this.lnklblStroke.Text = "Stroke";
			this.lnklblStroke.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblDisease_LinkClicked);
			// 
			// rblstStroke
			// 
			this.rblstStroke.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rblstStroke.Location = new System.Drawing.Point(172, 3);
			this.rblstStroke.Name = "rblstStroke";
			this.rblstStroke.Size = new System.Drawing.Size(20, 24);
			this.rblstStroke.TabIndex = 1;
			this.rblstStroke.CheckedChanged += new System.EventHandler(this.rblstDisease_CheckedChanged);
			// 
			// rblstStrokeNo
			// 
			this.rblstStrokeNo.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rblstStrokeNo.Location = new System.Drawing.Point(217, 3);
			this.rblstStrokeNo.Name = "rblstStrokeNo";
			this.rblstStrokeNo.Size = new System.Drawing.Size(20, 24);
			this.rblstStrokeNo.TabIndex = 2;
			// 
			// rblstStrokeDontKnow
			// 
			this.rblstStrokeDontKnow.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rblstStrokeDontKnow.Location = new System.Drawing.Point(270, 3);
			this.rblstStrokeDontKnow.Name = "rblstStrokeDontKnow";
			this.rblstStrokeDontKnow.Size = new System.Drawing.Size(20, 24);
			this.rblstStrokeDontKnow.TabIndex = 3;
			// 
			// cmbxStroke
			// 
			this.cmbxStroke.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbxStroke.Location = new System.Drawing.Point(315, 4);
			this.cmbxStroke.MaxDropDownItems = 9;
			this.cmbxStroke.Name = "cmbxStroke";
			this.cmbxStroke.Size = new System.Drawing.Size(180, 21);
			this.cmbxStroke.TabIndex = 4;
			this.cmbxStroke.Visible = false;
			// 
			// pnlDiabetes
			// 
			this.pnlDiabetes.Controls.Add(this.lnklblDiabetes);
			this.pnlDiabetes.Controls.Add(this.rblstDiabetes);
			this.pnlDiabetes.Controls.Add(this.rblstDiabetesNo);
			this.pnlDiabetes.Controls.Add(this.rblstDiabetesDontKnow);
			this.pnlDiabetes.Controls.Add(this.cmbxDiabetes);
			this.pnlDiabetes.Location = new System.Drawing.Point(10, 255);
			this.pnlDiabetes.Name = "pnlDiabetes";
			this.pnlDiabetes.Size = new System.Drawing.Size(500, 30);
			this.pnlDiabetes.TabIndex = 10;
			// 
			// lnklblDiabetes
			// 
			this.lnklblDiabetes.Location = new System.Drawing.Point(5, 5);
			this.lnklblDiabetes.Name = "lnklblDiabetes";
			this.lnklblDiabetes.Size = new System.Drawing.Size(155, 20);
			this.lnklblDiabetes.TabIndex = 0;
			this.lnklblDiabetes.Tag = "lnklblDiabetes.Help.PopUpText";
			this.lnklblDiabetes.Text = "Diabetes";
			this.lnklblDiabetes.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblDisease_LinkClicked);
			// 
			// rblstDiabetes
			// 
			this.rblstDiabetes.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rblstDiabetes.Location = new System.Drawing.Point(172, 3);
			this.rblstDiabetes.Name = "rblstDiabetes";
			this.rblstDiabetes.Size = new System.Drawing.Size(20, 24);
			this.rblstDiabetes.TabIndex = 1;
			this.rblstDiabetes.CheckedChanged += new System.EventHandler(this.rblstDisease_CheckedChanged);
			// 
			// rblstDiabetesNo
			// 
			this.rblstDiabetesNo.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rblstDiabetesNo.Location = new System.Drawing.Point(217, 3);
			this.rblstDiabetesNo.Name = "rblstDiabetesNo";
			this.rblstDiabetesNo.Size = new System.Drawing.Size(20, 24);
			this.rblstDiabetesNo.TabIndex = 2;
			// 
			// rblstDiabetesDontKnow
			// 
			this.rblstDiabetesDontKnow.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rblstDiabetesDontKnow.Location = new System.Drawing.Point(270, 3);
			this.rblstDiabetesDontKnow.Name = "rblstDiabetesDontKnow";
			this.rblstDiabetesDontKnow.Size = new System.Drawing.Size(20, 24);
			this.rblstDiabetesDontKnow.TabIndex = 3;
			// 
			// cmbxDiabetes
			// 
			this.cmbxDiabetes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbxDiabetes.Location = new System.Drawing.Point(315, 4);
			this.cmbxDiabetes.MaxDropDownItems = 9;
			this.cmbxDiabetes.Name = "cmbxDiabetes";
			this.cmbxDiabetes.Size = new System.Drawing.Size(180, 21);
			this.cmbxDiabetes.TabIndex = 4;
			this.cmbxDiabetes.Visible = false;
			// 
			// pnlColonCancer
			// 
			this.pnlColonCancer.Controls.Add(this.lnklblColonCancer);
			this.pnlColonCancer.Controls.Add(this.rblstColonCancer);
			this.pnlColonCancer.Controls.Add(this.rblstColonCancerNo);
			this.pnlColonCancer.Controls.Add(this.rblstColonCancerDontKnow);
			this.pnlColonCancer.Controls.Add(this.cmbxColonCancer);
			this.pnlColonCancer.Location = new System.Drawing.Point(10, 285);
			this.pnlColonCancer.Name = "pnlColonCancer";
			this.pnlColonCancer.Size = new System.Drawing.Size(500, 30);
			this.pnlColonCancer.TabIndex = 11;
			// 
			// lnklblColonCancer
			// 
			this.lnklblColonCancer.Location = new System.Drawing.Point(5, 5);
			this.lnklblColonCancer.Name = "lnklblColonCancer";
			this.lnklblColonCancer.Size = new System.Drawing.Size(155, 20);
			this.lnklblColonCancer.TabIndex = 0;
			this.lnklblColonCancer.Tag = "lnklblColonCancer.Help.PopUpText";
			this.lnklblColonCancer.Text = "Colon Cancer";
			this.lnklblColonCancer.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblDisease_LinkClicked);
			// 
			// rblstColonCancer
			// 
			this.rblstColonCancer.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rblstColonCancer.Location = new System.Drawing.Point(172, 3);
			this.rblstColonCancer.Name = "rblstColonCancer";
			this.rblstColonCancer.Size = new System.Drawing.Size(20, 24);
			this.rblstColonCancer.TabIndex = 1;
			this.rblstColonCancer.CheckedChanged += new System.EventHandler(this.rblstDisease_CheckedChanged);
			// 
			// rblstColonCancerNo
			// 
			this.rblstColonCancerNo.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rblstColonCancerNo.Location = new System.Drawing.Point(217, 3);
			this.rblstColonCancerNo.Name = "rblstColonCancerNo";
			this.rblstColonCancerNo.Size = new System.Drawing.Size(20, 24);
			this.rblstColonCancerNo.TabIndex = 2;
			// 
			// rblstColonCancerDontKnow
			// 
			this.rblstColonCancerDontKnow.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rblstColonCancerDontKnow.Location = new System.Drawing.Point(270, 3);
			this.rblstColonCancerDontKnow.Name = "rblstColonCancerDontKnow";
			this.rblstColonCancerDontKnow.Size = new System.Drawing.Size(20, 24);
			this.rblstColonCancerDontKnow.TabIndex = 3;
			// 
			// cmbxColonCancer
			// 
			this.cmbxColonCancer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbxColonCancer.Location = new System.Drawing.Point(315, 4);
			this.cmbxColonCancer.MaxDropDownItems = 9;
			this.cmbxColonCancer.Name = "cmbxColonCancer";
			this.cmbxColonCancer.Size = new System.Drawing.Size(180, 21);
			this.cmbxColonCancer.TabIndex = 4;
			this.cmbxColonCancer.Visible = false;
			// 
			// pnlBreastCancer
			// 
			this.pnlBreastCancer.Controls.Add(this.lnklblBreastCancer);
			this.pnlBreastCancer.Controls.Add(this.rblstBreastCancer);
			this.pnlBreastCancer.Controls.Add(this.rblstBreastCancerNo);
			this.pnlBreastCancer.Controls.Add(this.rblstBreastCancerDontKnow);
			this.pnlBreastCancer.Controls.Add(this.cmbxBreastCancer);
			this.pnlBreastCancer.Location = new System.Drawing.Point(10, 315);
			this.pnlBreastCancer.Name = "pnlBreastCancer";
			this.pnlBreastCancer.Size = new System.Drawing.Size(500, 30);
			this.pnlBreastCancer.TabIndex = 12;
			// 
			// lnklblBreastCancer
			// 
			this.lnklblBreastCancer.Location = new System.Drawing.Point(5, 5);
			this.lnklblBreastCancer.Name = "lnklblBreastCancer";
			this.lnklblBreastCancer.Size = new System.Drawing.Size(155, 20);
			this.lnklblBreastCancer.TabIndex = 0;
			this.lnklblBreastCancer.Tag = "lnklblBreastCancer.Help.PopUpText";
			this.lnklblBreastCancer.Text = "Breast Cancer";
			this.lnklblBreastCancer.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblDisease_LinkClicked);
			// 
			// rblstBreastCancer
			// 
			this.rblstBreastCancer.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rblstBreastCancer.Location = new System.Drawing.Point(172, 3);
			this.rblstBreastCancer.Name = "rblstBreastCancer";
			this.rblstBreastCancer.Size = new System.Drawing.Size(20, 24);
			this.rblstBreastCancer.TabIndex = 1;
			this.rblstBreastCancer.CheckedChanged += new System.EventHandler(this.rblstDisease_CheckedChanged);
			// 
			// rblstBreastCancerNo
			// 
			this.rblstBreastCancerNo.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rblstBreastCancerNo.Location = new System.Drawing.Point(217, 3);
			this.rblstBreastCancerNo.Name = "rblstBreastCancerNo";
			this.rblstBreastCancerNo.Size = new System.Drawing.Size(20, 24);
			this.rblstBreastCancerNo.TabIndex = 2;
			// 
			// rblstBreastCancerDontKnow
			// 
			this.rblstBreastCancerDontKnow.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rblstBreastCancerDontKnow.Location = new System.Drawing.Point(270, 3);
			this.rblstBreastCancerDontKnow.Name = "rblstBreastCancerDontKnow";
			this.rblstBreastCancerDontKnow.Size = new System.Drawing.Size(20, 24);
			this.rblstBreastCancerDontKnow.TabIndex = 3;
			// 
			// cmbxBreastCancer
			// 
			this.cmbxBreastCancer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbxBreastCancer.Location = new System.Drawing.Point(315, 4);
			this.cmbxBreastCancer.MaxDropDownItems = 9;
			this.cmbxBreastCancer.Name = "cmbxBreastCancer";
			this.cmbxBreastCancer.Size = new System.Drawing.Size(180, 21);
			this.cmbxBreastCancer.TabIndex = 4;
			this.cmbxBreastCancer.Visible = false;
			// 
			// pnlOvarianCancer
			// 
			this.pnlOvarianCancer.Controls.Add(this.lnklblOvarianCancer);
			this.pnlOvarianCancer.Controls.Add(this.rblstOvarianCancer);
			this.pnlOvarianCancer.Controls.Add(this.rblstOvarianCancerNo);
			this.pnlOvarianCancer.Controls.Add(this.rblstOvarianCancerDontKnow);
			this.pnlOvarianCancer.Controls.Add(this.cmbxOvarianCancer);
			this.pnlOvarianCancer.Location = new System.Drawing.Point(10, 345);
			this.pnlOvarianCancer.Name = "pnlOvarianCancer";
			this.pnlOvarianCancer.Size = new System.Drawing.Size(500, 30);
			this.pnlOvarianCancer.TabIndex = 13;
			// 
			// lnklblOvarianCancer
			// 
			this.lnklblOvarianCancer.Location = new System.Drawing.Point(5, 5);
			this.lnklblOvarianCancer.Name = "lnklblOvarianCancer";
			this.lnklblOvarianCancer.Size = new System.Drawing.Size(155, 20);
			this.lnklblOvarianCancer.TabIndex = 0;
			this.lnklblOvarianCancer.Tag = "lnklblOvarianCancer.Help.PopUpText";
			this.lnklblOvarianCancer.Text = "Ovarian Cancer";
			this.lnklblOvarianCancer.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblDisease_LinkClicked);
			// 
			// rblstOvarianCancer
			// 
			this.rblstOvarianCancer.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rblstOvarianCancer.Location = new System.Drawing.Point(172, 3);
			this.rblstOvarianCancer.Name = "rblstOvarianCancer";
			this.rblstOvarianCancer.Size = new System.Drawing.Size(20, 24);
			this.rblstOvarianCancer.TabIndex = 1;
			this.rblstOvarianCancer.CheckedChanged += new System.EventHandler(this.rblstDisease_CheckedChanged);
			// 
			// rblstOvarianCancerNo
			// 
			this.rblstOvarianCancerNo.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rblstOvarianCancerNo.Location = new System.Drawing.Point(217, 3);
			this.rblstOvarianCancerNo.Name = "rblstOvarianCancerNo";
			this.rblstOvarianCancerNo.Size = new System.Drawing.Size(20, 24);
			this.rblstOvarianCancerNo.TabIndex = 2;
			// 
			// rblstOvarianCancerDontKnow
			// 
			this.rblstOvarianCancerDontKnow.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rblstOvarianCancerDontKnow.Location = new System.Drawing.Point(270, 3);
			this.rblstOvarianCancerDontKnow.Name = "rblstOvarianCancerDontKnow";
			this.rblstOvarianCancerDontKnow.Size = new System.Drawing.Size(20, 24);
			this.rblstOvarianCancerDontKnow.TabIndex = 3;
			// 
			// cmbxOvarianCancer
			// 
			this.cmbxOvarianCancer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbxOvarianCancer.Location = new System.Drawing.Point(315, 4);
			this.cmbxOvarianCancer.MaxDropDownItems = 9;
			this.cmbxOvarianCancer.Name = "cmbxOvarianCancer";
			this.cmbxOvarianCancer.Size = new System.Drawing.Size(180, 21);
			this.cmbxOvarianCancer.TabIndex = 4;
			this.cmbxOvarianCancer.Visible = false;
			// 
			// pnlDisease1
			// 
			this.pnlDisease1.Controls.Add(this.linkLabel1);
			this.pnlDisease1.Controls.Add(this.txtDisease1);
			this.pnlDisease1.Controls.Add(this.cmbxDisease1);
			this.pnlDisease1.Location = new System.Drawing.Point(10, 375);
			this.pnlDisease1.Name = "pnlDisease1";
			this.pnlDisease1.Size = new System.Drawing.Size(500, 50);
			this.pnlDisease1.TabIndex = 14;
			// 
			// linkLabel1
			// 
			this.linkLabel1.Location = new System.Drawing.Point(5, 2);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(155, 18);
			this.linkLabel1.TabIndex = 0;
			this.linkLabel1.Tag = "lnklblAdditionalDisease.Help.PopUpText";
			this.linkLabel1.Text = "linkLabel1";
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblDisease_LinkClicked);
			// 
			// txtDisease1
			// 
			this.txtDisease1.Location = new System.Drawing.Point(5, 22);
			this.txtDisease1.Name = "txtDisease1";
			this.txtDisease1.Size = new System.Drawing.Size(155, 20);
			this.txtDisease1.TabIndex = 1;
			this.txtDisease1.Text = "";
			this.txtDisease1.TextChanged += new System.EventHandler(this.txtDisease_TextChanged);
			// 
			// cmbxDisease1
			// 
			this.cmbxDisease1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbxDisease1.Location = new System.Drawing.Point(315, 21);
			this.cmbxDisease1.MaxDropDownItems = 9;
			this.cmbxDisease1.Name = "cmbxDisease1";
			this.cmbxDisease1.Size = new System.Drawing.Size(180, 21);
			this.cmbxDisease1.TabIndex = 2;
			this.cmbxDisease1.Visible = false;
			// 
			// pnlDisease2
			// 
			this.pnlDisease2.Controls.Add(this.linkLabel2);
			this.pnlDisease2.Controls.Add(this.txtDisease2);
			this.pnlDisease2.Controls.Add(this.cmbxDisease2);
			this.pnlDisease2.Location = new System.Drawing.Point(10, 425);
			this.pnlDisease2.Name = "pnlDisease2";
			this.pnlDisease2.Size = new System.Drawing.Size(500, 50);
			this.pnlDisease2.TabIndex = 15;
			// 
			// linkLabel2
			// 
			this.linkLabel2.Location = new System.Drawing.Point(5, 2);
			this.linkLabel2.Name = "linkLabel2";
			this.linkLabel2.Size = new System.Drawing.Size(155, 18);
			this.linkLabel2.TabIndex = 0;
			this.linkLabel2.Tag = "lnklblAdditionalDisease.Help.PopUpText";
			this.linkLabel2.Text = "linkLabel2";
			this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblDisease_LinkClicked);
			// 
			// txtDisease2
			// 
			this.txtDisease2.Location = new System.Drawing.Point(5, 22);
			this.txtDisease2.Name = "txtDisease2";
			this.txtDisease2.Size = new System.Drawing.Size(155, 20);
			this.txtDisease2.TabIndex = 1;
			this.txtDisease2.Text = "";
			this.txtDisease2.TextChanged += new System.EventHandler(this.txtDisease_TextChanged);
			// 
			// cmbxDisease2
			// 
			this.cmbxDisease2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbxDisease2.Location = new System.Drawing.Point(315, 21);
			this.cmbxDisease2.MaxDropDownItems = 9;
			this.cmbxDisease2.Name = "cmbxDisease2";
			this.cmbxDisease2.Size = new System.Drawing.Size(180, 21);
			this.cmbxDisease2.TabIndex = 2;
			this.cmbxDisease2.Visible = false;
			// 
			// FamilyMemberForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(515, 480);
			this.Controls.Add(this.pnlMain);
			this.Name = "FamilyMemberForm";
			this.Text = "FamilyMemberForm";
			this.Load += new System.EventHandler(this.FamilyMemberForm_Load);
			this.pnlMain.ResumeLayout(false);
			this.pnlAlive.ResumeLayout(false);
			this.pnlHeader.ResumeLayout(false);
			this.pnlCorHeartDisease.ResumeLayout(false);
			this.pnlStroke.ResumeLayout(false);
			this.pnlDiabetes.ResumeLayout(false);
			this.pnlColonCancer.ResumeLayout(false);
			this.pnlBreastCancer.ResumeLayout(false);
			this.pnlOvarianCancer.ResumeLayout(false);
			this.pnlDisease1.ResumeLayout(false);
			this.pnlDisease2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private int MemberID
		{
			// The Tag holds the FamilyMemberID; Convert.ToInt32 accepts either an int or its text.
			get { return Convert.ToInt32(this.Tag); }
		}

		private DataRow MemberRow
		{
			// Expects a row for the ID; when Select finds none, [0] throws.
			get { return UserData.Tables["T_FamilyMember"].Select("FamilyMemberID = " + MemberID)[0]; }
		}

		private void FamilyMemberForm_Load(object sender, System.EventArgs e)
		{
			SetFontandColors();

			DataRow member = MemberRow;
			// The relative's type gives both the relation text and the gender code.
			DataRow memberType = RefData.Tables["T_RefFamilyMemberType"].Select("FamilyMemberTypeID = " + member["FamilyMemberTypeID"])[0];
			lblRelation.Text = memberType["FamilyMemberTypeDescriptionText"].ToString();
			// Ovarian cancer is asked only for a female relative.
			gender = memberType["FamilyMemberGenderCode"].ToString();
			pnlOvarianCancer.Visible = (gender == "F");

			// New relatives of the family tree carry a single space as their name.
			txtFamilyMemberName.Text = member["FamilyMemberName"].ToString().Trim();
			// Any value other than Y, N or D, such as the "X" that ProcessSave stores for no
			// answer, leaves all three unchecked.
			rbtnYes.Checked = (member["FamilyMemberAliveInd"].ToString() == "Y");
			rbtnNo.Checked = (member["FamilyMemberAliveInd"].ToString() == "N");
			rbtnDontKnow.Checked = (member["FamilyMemberAliveInd"].ToString() == "D");

			foreach(ComboBox ageBox in ageBoxes)
			{
				// Each box gets its own Select result, so each keeps its own binding position and
				// choosing an age in one does not move the others. SelectedIndex is used as the
				// onset code throughout, so position 0 counts as no age.
				ageBox.DataSource = RefData.Tables["T_RefDiseaseOnsetCategory"].Select("DiseaseOnsetCategoryCode < 9");
				ageBox.DisplayMember = "DiseaseOnsetCategoryDescription";
				ageBox.ValueMember = "DiseaseOnsetCategoryCode";
			}

			// Codes 1 to 8 are the age list's positions for Yes, 9 is No, 10 is Don't know and 0 is
			// no answer.
			foreach(DataRow row in UserData.Tables["T_MedicalHistory"].Select("MedicalHistoryFamilyMemberID = " + MemberID))
			{
				// Disease types 1 to 6 become indexes 0 to 5; any other type is skipped just
				// below.
				int disease = (int)row["MedicalHistoryDiseaseTypeID"] - 1;
				int code = (int)row["MedicalHistoryDiseaseOnsetCategoryCode"];
				if(disease < 0 || disease >= yesButtons.Length)
				{
					continue;
				}
				if(code > 0 && code < 9)
				{
					// Checking Yes fires rblstDisease_CheckedChanged, which shows the age box;
					// code 5, for example, selects position 5, "50 - 59".
					yesButtons[disease].Checked = true;
					ageBoxes[disease].SelectedIndex = code;
				}
				// The three buttons share a panel, so checking one unchecks the others; setting
				// false for other codes leaves a Yes checked above untouched.
				noButtons[disease].Checked = (code == 9);
				dontKnowButtons[disease].Checked = (code == 10);
			}

			// Any type other than 98 fills the second name and age box.
			foreach(DataRow row in UserData.Tables["T_MedicalHistoryUserEntered"].Select("MedicalHistoryFamilyMemberID = " + MemberID))
			{
				// Type 98 is the first disease typed by hand, 99 the second.
				bool first = ((int)row["MedicalHistoryDiseaseTypeID"] == 98);
				(first ? txtDisease1 : txtDisease2).Text = row["MedicalHistoryDiseaseName"].ToString();
				(first ? cmbxDisease1 : cmbxDisease2).SelectedIndex = (int)row["MedicalHistoryDiseaseOnsetCategoryCode"];
			}
		}

		private void SetFontandColors()
		{
			// Texts come from resource keys, several of them shared with FamilyMemberAddForm and
			// the other pages.
			lblTitle.Text = ResStrings.GetString("FamilyMemberForm.lnklblTitle.Text");
			label3.Text = ResStrings.GetString("FamilyMemberAddForm.label3.Text");
			label5.Text = ResStrings.GetString("FamilyMemberAddForm.label5.Text");
			lblalive.Text = ResStrings.GetString("AllForms.lblalive.Text");
			rbtnYes.Text = ResStrings.GetString("AllForms.rbtnYes.Text");
			rbtnNo.Text = ResStrings.GetString("AllForms.rbtnNo.Text");
			rbtnDontKnow.Text = ResStrings.GetString("AllForms.rbtnDontKnow.Text");
			lblDGHeader.Text = ResStrings.GetString("FamilyMemberForm.lnklblDGHeader.Text");
			lblDisease.Text = ResStrings.GetString("AllForms.lblDisease.Text");
			lblYes.Text = ResStrings.GetString("AllForms.lblYes.Text");
			lblNo.Text = ResStrings.GetString("AllForms.lblNo.Text");
			lblDontKnow.Text = ResStrings.GetString("AllForms.lblDontKnow.Text");
			label1.Text = ResStrings.GetString("AllForms.label5.Text");
			lnklblCorHeartDisease.Text = ResStrings.GetString("AllForms.lnklblCorHeartDisease.Text");
			lnklblStroke.Text = ResStrings.GetString("AllForms.lnklblStroke.Text");
			lnklblColonCancer.Text = ResStrings.GetString("AllForms.lnklblColonCancer.Text");
			lnklblBreastCancer.Text = ResStrings.GetString("AllForms.lnklblBreastCancer.Text");
			lnklblOvarianCancer.Text = ResStrings.GetString("AllForms.lnklblOvarianCancer.Text");
			linkLabel1.Text = ResStrings.GetString("AllForms.linkLabel1.Text");
			linkLabel2.Text = ResStrings.GetString("AllForms.linkLabel2.Text");

			lblTitle.Font = FONT_FORMTITLE;
			lblTitle.ForeColor = ColorTranslator.FromHtml(CLR_FORMTITLETEXT);
			lblDGHeader.Font = FONT_GRIDTITLE;
			lblDGHeader.BackColor = ColorTranslator.FromHtml(CLR_GRIDTITLEBACK);
			lblDGHeader.ForeColor = ColorTranslator.FromHtml(CLR_GRIDTITLETEXT);
			pnlHeader.BackColor = ColorTranslator.FromHtml(CLR_GRIDHEADERBACK);
			foreach(Control control in new Control[] { label3, lblRelation, label5, txtFamilyMemberName, lblalive, rbtnYes, rbtnNo, rbtnDontKnow, txtDisease1, txtDisease2 })
			{
				control.Font = FONT_FORMTEXT;
			}
			foreach(Control control in pnlHeader.Controls)
			{
				control.Font = FONT_GRIDHEADER;
			}
			foreach(LinkLabel link in new LinkLabel[] { lnklblCorHeartDisease, lnklblStroke, lnklblDiabetes, lnklblColonCancer, lnklblBreastCancer, lnklblOvarianCancer, linkLabel1, linkLabel2 })
			{
				link.Font = FONT_GRIDLINKS;
				link.LinkColor = ColorTranslator.FromHtml(CLR_GRIDLINKSTEXT);
			}
			foreach(ComboBox ageBox in ageBoxes)
			{
				ageBox.Font = FONT_FORMTEXT;
			}
			// Alternate rows get the stripe colour, as on the other disease grids.
			pnlStroke.BackColor = ColorTranslator.FromHtml(CLR_GRIDALTERNATE);
			pnlColonCancer.BackColor = ColorTranslator.FromHtml(CLR_GRIDALTERNATE);
			pnlOvarianCancer.BackColor = ColorTranslator.FromHtml(CLR_GRIDALTERNATE);
		}

		/// <summary>
		/// The age list is shown while Yes is checked.
		/// </summary>
		private void rblstDisease_CheckedChanged(object sender, System.EventArgs e)
		{
			// One handler serves all six Yes buttons and checks every row again, so it also hides
			// a box when its Yes is unchecked by a No or a Don't know.
			for(int i = 0; i < yesButtons.Length; i++)
			{
				ageBoxes[i].Visible = yesButtons[i].Checked;
			}
		}

		/// <summary>
		/// The age list of a disease typed by hand is shown once it has a name.
		/// </summary>
		private void txtDisease_TextChanged(object sender, System.EventArgs e)
		{
			// Only leading spaces are trimmed, so a name made only of spaces keeps the age box
			// hidden.
			cmbxDisease1.Visible = (txtDisease1.Text.TrimStart(' ') != "");
			cmbxDisease2.Visible = (txtDisease2.Text.TrimStart(' ') != "");
		}

		private void txtFamilyMemberName_TextChanged(object sender, System.EventArgs e)
		{
			// Names are limited to 15 characters; the shortened text fires this handler once more,
			// and then it passes.
			if(txtFamilyMemberName.Text.Length > 15)
			{
				MessageBox.Show(ResMessages.GetString("UserProfileForm.Username.Message"), ResMessages.GetString("MyFamilyHealthPortrait.Title"));
				txtFamilyMemberName.Text = txtFamilyMemberName.Text.Substring(0,15);
			}
		}

		/// <summary>
		/// Pop up help of the disease, its message key held in the link's Tag.
		/// </summary>
		private void lnklblDisease_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// The popup text is the ResMessages entry whose key is in the clicked link's Tag,
			// shown at the mouse position.
			Help.ShowPopup(this, ResMessages.GetString(Convert.ToString(((LinkLabel)sender).Tag)), Cursor.Position);
		}

		/// <summary>
		/// Checks that every disease answered Yes has an age, as FamilyMemberAddForm does, then
		/// stores the answers, marks the relative complete and writes the user's file.
		/// </summary>
		public override int ProcessSave(ActionType action)
		{
			for(int i = 0; i < yesButtons.Length; i++)
			{
				// Ovarian cancer, index 5, is checked only for a female relative, whose row alone
				// is shown; a position of 0 or -1 counts as no age.
				if(yesButtons[i].Checked && ageBoxes[i].SelectedIndex <= 0 && (i < 5 || gender == "F"))
				{
					MessageBox.Show(ResMessages.GetString(ageMessages[i]), ResMessages.GetString("MyFamilyHealthPortrait.Title"));
					// Returning before any row is changed leaves the relative incomplete and the
					// page open.
					return (int)Error.USER_ERROR;
				}
			}
			// A disease typed by hand needs an age too.
			if((txtDisease1.Text.TrimStart(' ') != "" && cmbxDisease1.SelectedIndex <= 0) || (txtDisease2.Text.TrimStart(' ') != "" && cmbxDisease2.SelectedIndex <= 0))
			{
				MessageBox.Show(ResMessages.GetString("AdditionalDisease.Selectage.Message"), ResMessages.GetString("MyFamilyHealthPortrait.Title"));
				return (int)Error.USER_ERROR;
			}

			DataRow member = MemberRow;
			member["FamilyMemberName"] = txtFamilyMemberName.Text;
			// "X" stands for no answer about living status, which Load shows as nothing checked.
			member["FamilyMemberAliveInd"] = rbtnYes.Checked ? "Y" : (rbtnNo.Checked ? "N" : (rbtnDontKnow.Checked ? "D" : "X"));
			member["FamilyMemberCompleteInd"] = "Y";

			// The relative's medical rows are written again from the answers on the page.
			DeleteMedicalRows();
			// One row per disease asked; for a relative who is not female the loop stops before
			// ovarian cancer, which gives five rows.
			for(int i = 0; i < yesButtons.Length; i++)
			{
				if(i == 5 && gender != "F")
				{
					break;
				}
				DataRow row = UserData.Tables["T_MedicalHistory"].NewRow();
				row["MedicalHistoryFamilyMemberID"] = MemberID;
				row["MedicalHistoryDiseaseTypeID"] = i + 1;
				// Yes stores the age position (1 to 8, as the check above requires), No stores 9,
				// Don't know 10 and no answer 0, the codes that Load reads back.
				row["MedicalHistoryDiseaseOnsetCategoryCode"] = yesButtons[i].Checked ? ageBoxes[i].SelectedIndex : (noButtons[i].Checked ? 9 : (dontKnowButtons[i].Checked ? 10 : 0));
				UserData.Tables["T_MedicalHistory"].Rows.Add(row);
			}
			// Diseases typed by hand are stored under types 98 and 99, and only when they have a
			// name.
			AddUserEnteredDisease(98, txtDisease1, cmbxDisease1);
			AddUserEnteredDisease(99, txtDisease2, cmbxDisease2);
			// AcceptChanges removes the deleted rows for good and marks the new ones unchanged,
			// and then the whole data set is written to the user's file.
			UserData.AcceptChanges();
			UserData.WriteXml(UserDataFile);

			MainForm mainForm = (MainForm)this.MdiParent;
			// Without an MdiParent the navigation update is skipped; otherwise the relative's link
			// takes the new name.
			if(mainForm != null)
			{
				mainForm.ChangeMemberName(MemberID);
			}
			return (int)Error.NONE;
		}

		private void AddUserEnteredDisease(int diseaseTypeID, TextBox diseaseName, ComboBox ageBox)
		{
			// The name is stored as typed, spaces included, and the age as its list position.
			if(diseaseName.Text.TrimStart() != "")
			{
				DataRow row = UserData.Tables["T_MedicalHistoryUserEntered"].NewRow();
				row["MedicalHistoryFamilyMemberID"] = MemberID;
				row["MedicalHistoryDiseaseTypeID"] = diseaseTypeID;
				row["MedicalHistoryDiseaseName"] = diseaseName.Text;
				row["MedicalHistoryDiseaseOnsetCategoryCode"] = ageBox.SelectedIndex;
				UserData.Tables["T_MedicalHistoryUserEntered"].Rows.Add(row);
			}
		}

		private void DeleteMedicalRows()
		{
			foreach(string table in new string[] { "T_MedicalHistory", "T_MedicalHistoryUserEntered" })
			{
				// Select returns an array, so rows can be deleted inside the loop; they stay in
				// the table, marked deleted, until AcceptChanges.
				foreach(DataRow row in UserData.Tables[table].Select("MedicalHistoryFamilyMemberID = " + MemberID))
				{
					row.Delete();
				}
			}
		}

		/// <summary>
		/// Once the user confirms, the relative and its medical rows leave the user's file and the
		/// left navigation is built again without it.
		/// </summary>
		public override int ProcessDeleteMember()
		{
			// Any answer but Yes returns USER_ERROR and changes nothing.
			if(MessageBox.Show(ResMessages.GetString("FamilyMemberForm.DeleteMember.Message"), ResMessages.GetString("MyFamilyHealthPortrait.Title"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
			{
				return (int)Error.USER_ERROR;
			}
			// The relative's disease rows and its own row are marked deleted, then committed and
			// written to the file together.
			DeleteMedicalRows();
			MemberRow.Delete();
			UserData.AcceptChanges();
			UserData.WriteXml(UserDataFile);

			MainForm mainForm = (MainForm)this.MdiParent;
			if(mainForm != null)
			{
				mainForm.RefreshNavNodes();
			}
			return (int)Error.NONE;
		}
	}
}
