/*
 * Hosts the application's screens as MDI child forms, one at a time, in the content area, with a
 * left navigation list of link labels across three panels and Previous, Continue, Delete Relative
 * and Print buttons along the bottom. LoadData fills the shared UserListData, RefData and UserData
 * sets from XML. CreateNavNodes or CreateNavNewUserNodes then builds the links into navNodesArray,
 * whose index order matches the on-screen order top to bottom. CurrentNodePosition is an index
 * into that list. Clicking a link, or stepping with Previous or Continue, opens the matching child
 * form through navNode_LinkClicked. Save, delete and print requests are passed to the active child
 * form.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;

namespace CALRENIX.HealthHistory.Forms
{
	/// <summary>
	/// Summary description for MainForm.
	/// </summary>
	public class MainForm : BaseForm
	{
		#region Constructor & Private Vars

		/// <summary>
		/// Link labels in on-screen order, top to bottom; rebuilt whenever the user or the family
		/// tree changes, and indexed by currentNodePosition.
		/// </summary>
		private System.Collections.ArrayList navNodesArray = new ArrayList();
		/// <summary>
		/// Index of the selected link in navNodesArray; -1 means no link is selected, as on the
		/// welcome screens.
		/// </summary>
		private int currentNodePosition = -1;
		private System.Windows.Forms.ToolBar toolBar1;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Panel pnlLeft;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.Button btnContinue;
		private System.Windows.Forms.Button btnPrevious;
		private System.Windows.Forms.Panel pnlContent;
		private System.Windows.Forms.ToolBarButton toolBarButton1;
		/// <summary>
		/// True once UserData holds more than one T_FamilyMember row; chooses between the full
		/// navigation list and the short new-user list.
		/// </summary>
		private bool familyTreeCreated = false;
		/// <summary>
		/// While true, the new-user links other than Personal Information are built hidden, and
		/// Continue reveals each one as it is reached.
		/// </summary>
		private bool newUser = true;
		private System.Windows.Forms.MainMenu menuMain;
		private System.Windows.Forms.MenuItem menuItemFile;
		private System.Windows.Forms.MenuItem menuItemNew;
		private System.Windows.Forms.MenuItem menuItemExit;
		private System.Windows.Forms.MenuItem menuItemHelp;
		private System.Windows.Forms.MenuItem menuItemHelpContents;
		private System.Windows.Forms.MenuItem menuItemSelect;
		private System.Windows.Forms.MenuItem menuItem6;
		private System.Windows.Forms.MenuItem menuItemDelete;
		private System.Windows.Forms.Button btnDeleteMember;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Panel pnlProfile;
		private System.Windows.Forms.Panel pnlFamily;
		private System.Windows.Forms.Panel pnlReport;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Splitter splitterNav;
		private System.Windows.Forms.Button btnPrint;
		private System.Windows.Forms.HelpProvider helpProvider;
		private System.Windows.Forms.MenuItem menuItemAbout;
		private System.Windows.Forms.PictureBox pbxLogo;

		public MainForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#endregion
		#region Private Properties

		/// <summary>
		/// Navigation Tree Nodes
		/// </summary>
		/// <value></value>
		public System.Collections.ArrayList NavNodesArray
		{
			get { return navNodesArray; }
			set { navNodesArray = value; }
		}

		/// <summary>
		/// Current Node Postion (-1 = Home page)
		/// </summary>
		/// <value></value>
		public int CurrentNodePosition
		{
			get { return currentNodePosition; }
			set { currentNodePosition = value; }
		}

		/// <summary>
		/// Has the user created a family tree yet
		/// </summary>
		/// <value></value>
		public bool FamilyTreeCreated
		{
			get { return familyTreeCreated; }
			set { familyTreeCreated = value; }
		}

		/// <summary>
		/// IS the user new (haven't gone to family tree yet)
		/// </summary>
		/// <value></value>
		public bool NewUser
		{
			get { return newUser; }
			set { newUser = value; }
		}

		#endregion
		#region Private Methods

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only an explicit Dispose call releases the designer components; finalizer calls go
			// straight to the base.
			if( disposing )
			{
				if(components != null)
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MainForm));
			this.toolBar1 = new System.Windows.Forms.ToolBar();
			this.toolBarButton1 = new System.Windows.Forms.ToolBarButton();
			this.pnlTop = new System.Windows.Forms.Panel();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pbxLogo = new System.Windows.Forms.PictureBox();
			this.menuMain = new System.Windows.Forms.MainMenu();
			this.menuItemFile = new System.Windows.Forms.MenuItem();
			this.menuItemNew = new System.Windows.Forms.MenuItem();
			this.menuItemSelect = new System.Windows.Forms.MenuItem();
			this.menuItemDelete = new System.Windows.Forms.MenuItem();
			this.menuItem6 = new System.Windows.Forms.MenuItem();
			this.menuItemExit = new System.Windows.Forms.MenuItem();
			this.menuItemHelp = new System.Windows.Forms.MenuItem();
			this.menuItemHelpContents = new System.Windows.Forms.MenuItem();
			this.menuItemAbout = new System.Windows.Forms.MenuItem();
			this.pnlLeft = new System.Windows.Forms.Panel();
			this.pnlReport = new System.Windows.Forms.Panel();
			this.pnlFamily = new System.Windows.Forms.Panel();
			this.pnlProfile = new System.Windows.Forms.Panel();
			this.splitterNav = new System.Windows.Forms.Splitter();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.btnPrint = new System.Windows.Forms.Button();
			this.btnDeleteMember = new System.Windows.Forms.Button();
			this.btnPrevious = new System.Windows.Forms.Button();
			this.btnContinue = new System.Windows.Forms.Button();
			this.pnlContent = new System.Windows.Forms.Panel();
			this.helpProvider = new System.Windows.Forms.HelpProvider();
			this.pnlTop.SuspendLayout();
			this.pnlLeft.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolBar1
			// 
			this.toolBar1.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.toolBar1.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																						this.toolBarButton1});
			this.toolBar1.DropDownArrows = true;
			this.toolBar1.Location = new System.Drawing.Point(0, 0);
			this.toolBar1.Name = "toolBar1";
			this.toolBar1.ShowToolTips = true;
			this.toolBar1.Size = new System.Drawing.Size(792, 28);
			this.toolBar1.TabIndex = 3;
			// 
			// toolBarButton1
			// 
			this.toolBarButton1.ImageIndex = 0;
			// 
			// pnlTop
			// 
			this.pnlTop.AutoScroll = true;
			this.pnlTop.BackColor = System.Drawing.Color.White;
			this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlTop.Controls.Add(this.pictureBox3);
			this.pnlTop.Controls.Add(this.pictureBox2);
			this.pnlTop.Controls.Add(this.pbxLogo);
			this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop.Location = new System.Drawing.Point(0, 28);
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.Size = new System.Drawing.Size(792, 52);
			this.pnlTop.TabIndex = 4;
			// 
			// pictureBox3
			// 
			this.pictureBox3.Dock = System.Windows.Forms.DockStyle.Right;
			this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
			this.pictureBox3.Location = new System.Drawing.Point(648, 0);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(60, 50);
			this.pictureBox3.TabIndex = 4;
			this.pictureBox3.TabStop = false;
			// 
			// pictureBox2
			// 
			this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Right;
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(708, 0);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(82, 50);
			this.pictureBox2.TabIndex = 3;
			this.pictureBox2.TabStop = false;
			// 
			// pbxLogo
			// 
			this.pbxLogo.Image = ((System.Drawing.Image)(resources.GetObject("pbxLogo.Image")));
			this.pbxLogo.Location = new System.Drawing.Point(0, 0);
			this.pbxLogo.Name = "pbxLogo";
			this.pbxLogo.Size = new System.Drawing.Size(340, 50);
			this.pbxLogo.TabIndex = 2;
			this.pbxLogo.TabStop = false;
			// 
			// menuMain
			// 
			this.menuMain.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuItemFile,
																					  this.menuItemHelp});
			// 
			// menuItemFile
			// 
			this.menuItemFile.Index = 0;
			this.menuItemFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						 this.menuItemNew,
																						 this.menuItemSelect,
																						 this.menuItemDelete,
																						 this.menuItem6,
																						 this.menuItemExit});
			this.menuItemFile.MergeType = System.Windows.Forms.MenuMerge.MergeItems;
			this.menuItemFile.Text = "&File";
			// 
			// menuItemNew
			// 
			this.menuItemNew.Index = 0;
			this.menuItemNew.Text = "Create &New User";
            this.menuItemNew.Click += new System.EventHandler(this.menuItemClick);
			// 
			// menuItemSelect
			// 
			this.menuItemSelect.Index = 1;
			this.menuItemSelect.Text = "&Select Existing User...";
            this.menuItemSelect.Click += new System.EventHandler(this.menuItemClick);
			// 
			// menuItemDelete
			// 
			this.menuItemDelete.Index = 2;
			this.menuItemDelete.Text = "&Delete User...";
            this.menuItemDelete.Click += new System.EventHandler(this.menuItemClick);
			// 
			// menuItem6
			// 
			this.menuItem6.Index = 3;
			this.menuItem6.Text = "-";
			// 
			// menuItemExit
			// 
			this.menuItemExit.Index = 4;
			this.menuItemExit.MergeOrder = 2;
			this.menuItemExit.Text = "E&xit";
            this.menuItemExit.Click += new System.EventHandler(this.menuItemClick);
			// 
			// menuItemHelp
			// 
			this.menuItemHelp.Index = 1;
			this.menuItemHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						  this.menuItemHelpContents,
																						  this.menuItemAbout});
			this.menuItemHelp.Text = "&Help";
			// 
			// menuItemHelpContents
			// 
			this.menuItemHelpContents.Index = 0;
			this.menuItemHelpContents.Shortcut = System.Windows.Forms.Shortcut.F1;
			this.menuItemHelpContents.Text = "&Contents...";
            this.menuItemHelpContents.Click += new System.EventHandler(this.menuItemClick);
			// 
			// menuItemAbout
			// 
			this.menuItemAbout.Index = 1;
			this.menuItemAbout.Text = "&About...";
			this.menuItemAbout.Click += new System.EventHandler(this.menuItemClick);
			// 
			// pnlLeft
			// 
			this.pnlLeft.AutoScroll = true;
			this.pnlLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlLeft.Controls.Add(this.pnlReport);
			this.pnlLeft.Controls.Add(this.pnlFamily);
			this.pnlLeft.Controls.Add(this.pnlProfile);
			this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlLeft.Location = new System.Drawing.Point(0, 80);
			this.pnlLeft.Name = "pnlLeft";
			this.pnlLeft.Size = new System.Drawing.Size(250, 465);
			this.pnlLeft.TabIndex = 1;
			this.pnlLeft.TabStop = true;
			// 
			// pnlReport
			// 
			this.pnlReport.BackColor = System.Drawing.Color.Transparent;
			this.pnlReport.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlReport.Location = new System.Drawing.Point(0, 374);
			this.pnlReport.Name = "pnlReport";
			this.pnlReport.Size = new System.Drawing.Size(232, 104);
			this.pnlReport.TabIndex = 3;
			this.pnlReport.TabStop = true;
			// 
			// pnlFamily
			// 
			this.pnlFamily.BackColor = System.Drawing.Color.Transparent;
			this.pnlFamily.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlFamily.Location = new System.Drawing.Point(0, 84);
			this.pnlFamily.Name = "pnlFamily";
			this.pnlFamily.Size = new System.Drawing.Size(232, 290);
			this.pnlFamily.TabIndex = 2;
			this.pnlFamily.TabStop = true;
			// 
			// pnlProfile
			// 
			this.pnlProfile.BackColor = System.Drawing.Color.Transparent;
			this.pnlProfile.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlProfile.Location = new System.Drawing.Point(0, 0);
			this.pnlProfile.Name = "pnlProfile";
			this.pnlProfile.Size = new System.Drawing.Size(232, 84);
			this.pnlProfile.TabIndex = 1;
			this.pnlProfile.TabStop = true;
			// 
			// splitterNav
			// 
			this.splitterNav.Enabled = false;
			this.splitterNav.Location = new System.Drawing.Point(250, 80);
			this.splitterNav.Name = "splitterNav";
			this.splitterNav.Size = new System.Drawing.Size(3, 465);
			this.splitterNav.TabIndex = 6;
			this.splitterNav.TabStop = false;
			// 
			// pnlBottom
			// 
			this.pnlBottom.BackColor = System.Drawing.Color.White;
			this.pnlBottom.Controls.Add(this.btnPrint);
			this.pnlBottom.Controls.Add(this.btnDeleteMember);
			this.pnlBottom.Controls.Add(this.btnPrevious);
			this.pnlBottom.Controls.Add(this.btnContinue);
			this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlBottom.DockPadding.All = 5;
			this.pnlBottom.Location = new System.Drawing.Point(253, 513);
			this.pnlBottom.Name = "pnlBottom";
			this.pnlBottom.Size = new System.Drawing.Size(539, 32);
			this.pnlBottom.TabIndex = 3;
			this.pnlBottom.TabStop = true;
			// 
			// btnPrint
			// 
			this.btnPrint.BackColor = System.Drawing.SystemColors.Control;
			this.btnPrint.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnPrint.Location = new System.Drawing.Point(-146, 5);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(170, 22);
			this.btnPrint.TabIndex = 1;
			this.btnPrint.Text = "&Print";
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// btnDeleteMember
			// 
			this.btnDeleteMember.BackColor = System.Drawing.SystemColors.Control;
			this.btnDeleteMember.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnDeleteMember.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDeleteMember.Location = new System.Drawing.Point(24, 5);
			this.btnDeleteMember.Name = "btnDeleteMember";
			this.btnDeleteMember.Size = new System.Drawing.Size(170, 22);
			this.btnDeleteMember.TabIndex = 2;
			this.btnDeleteMember.Text = "&Delete Relative";
			this.btnDeleteMember.Click += new System.EventHandler(this.btnDeleteMember_Click);
			// 
			// btnPrevious
			// 
			this.btnPrevious.BackColor = System.Drawing.SystemColors.Control;
			this.btnPrevious.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnPrevious.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnPrevious.Image = ((System.Drawing.Image)(resources.GetObject("btnPrevious.Image")));
			this.btnPrevious.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnPrevious.Location = new System.Drawing.Point(194, 5);
			this.btnPrevious.Name = "btnPrevious";
			this.btnPrevious.Size = new System.Drawing.Size(170, 22);
			this.btnPrevious.TabIndex = 3;
			this.btnPrevious.Text = "P&revious";
			this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
			// 
			// btnContinue
			// 
			this.btnContinue.BackColor = System.Drawing.SystemColors.Control;
			this.btnContinue.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnContinue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnContinue.Image = ((System.Drawing.Image)(resources.GetObject("btnContinue.Image")));
			this.btnContinue.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnContinue.Location = new System.Drawing.Point(364, 5);
			this.btnContinue.Name = "btnContinue";
			this.btnContinue.Size = new System.Drawing.Size(170, 22);
			this.btnContinue.TabIndex = 4;
			this.btnContinue.Text = "Save &&  &Continue";
			this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
			// 
			// pnlContent
			// 
			this.pnlContent.AutoScroll = true;
			this.pnlContent.BackColor = System.Drawing.Color.White;
			this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlContent.Location = new System.Drawing.Point(253, 80);
			this.pnlContent.Name = "pnlContent";
			this.pnlContent.Size = new System.Drawing.Size(539, 433);
			this.pnlContent.TabIndex = 4;
			this.pnlContent.TabStop = true;
			// 
			// MainForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(792, 545);
			this.Controls.Add(this.pnlContent);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.splitterNav);
			this.Controls.Add(this.pnlLeft);
			this.Controls.Add(this.pnlTop);
			this.Controls.Add(this.toolBar1);
			this.helpProvider.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.IsMdiContainer = true;
			this.KeyPreview = true;
			this.Menu = this.menuMain;
			this.MinimumSize = new System.Drawing.Size(500, 400);
			this.Name = "MainForm";
			this.helpProvider.SetShowHelp(this, true);
			this.Text = "My Family Health Portrait";
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.pnlTop.ResumeLayout(false);
			this.pnlLeft.ResumeLayout(false);
			this.pnlBottom.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion


		#region Event Handlers

		private void MainForm_Load(object sender, System.EventArgs e)
		{
			this.toolBar1.Visible = false;
			this.CenterToScreen();

			// If the user list file does not exist yet, it is created as a copy of the master file
			// so that the ReadXml below has something to read.
			if(!File.Exists(UserListDataFile))
			{
				File.Copy(UserListMasterDataFile, UserListDataFile);
			}

			this.Text = ResStrings.GetString("LeftNav.MyFamilyHealthPortrait.Text");
			UserListData.ReadXml(UserListDataFile, XmlReadMode.IgnoreSchema);
            pbxLogo.Image = new Bitmap(this.GetType(), "Resources.fhp_logo_sp.gif");

			// The reference data path is fixed to a file in the startup folder before any call to
			// LoadData reads it.
			RefDataFile = Application.StartupPath + "\\CALRENIXRefDataES.xml";

			SetupButtonsFormat();
			SetUpFileMenuNames();
			// Starts on the welcome screen, which OpenChildForm shows with the navigation and
			// button panels hidden.
			OpenChildForm("CALRENIX.HealthHistory.Forms.WelcomeForm");
			this.helpProvider.HelpNamespace = Application.StartupPath + "\\" + HelpFileName;
		}

		/// <summary>
		/// Every menu item shares this one handler, which picks its action by comparing the sender
		/// with each item field.
		/// </summary>
		private void menuItemClick(object sender, System.EventArgs e)
		{
			MenuItem menuItemClicked = (MenuItem) sender;
			if (menuItemClicked == menuItemNew)
			{
                CreateNewUser();
			}
			if (menuItemClicked == menuItemSelect)
			{
			    SelectUser();
			}
            if (menuItemClicked == menuItemDelete)
            {
                DeleteUser();
            }
			if (menuItemClicked == menuItemExit)
			{
			    Close();
			}
			if (menuItemClicked == menuItemHelpContents)
			{
                Help.ShowHelp(this, helpProvider.HelpNamespace, HelpNavigator.TableOfContents);
			}
			if (menuItemClicked == menuItemAbout)
			{
				HelpAboutDialogForm dlg = new HelpAboutDialogForm();
				dlg.ShowDialog();
			}
		}

		/// <summary>
		/// Central navigation step, called for real link clicks and directly by Previous, Continue,
		/// RefreshNavNodes and CreateNewUser. It opens the child form named by the link's Tag, sets
		/// the help topic and then moves the selection to the clicked link.
		/// </summary>
		private void navNode_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			int menuIndex = -1;

			LinkLabel clickedNode = (LinkLabel) sender;
			// Buttons are reset to their defaults first; only the cases below that need Print,
			// Delete or plain Continue text turn them back on.
			this.btnDeleteMember.Visible = false;
			this.btnPrint.Visible = false;
			this.btnContinue.Text = ResStrings.GetString("AllForms.btnSaveandContinue.Text");

			// Fixed links carry a string Tag set by CreateFormatedLinkNode. Family member links
			// have their Tag replaced with the FamilyMemberID, so they match no case and are
			// handled by the default branch.
			switch(clickedNode.Tag.ToString()) 
			{
				case "Personal Information":
					OpenChildForm("CALRENIX.HealthHistory.Forms.UserProfileForm");
					helpProvider.SetHelpKeyword(this, @"Source\my_profile_personal_information.htm");
					break;
				case "My Health History":
					OpenChildForm("CALRENIX.HealthHistory.Forms.UserHealthForm");
					helpProvider.SetHelpKeyword(this, @"Source\my_profile_my_health_history.htm");
					break;
				case "Family Member":
					OpenChildForm("CALRENIX.HealthHistory.Forms.FamilyMemberForm", Convert.ToInt16(clickedNode.Tag));
					CheckAndShowDeleteMember(Convert.ToInt16(clickedNode.Tag));
					helpProvider.SetHelpKeyword(this, @"Source\my_family_profile_health_history_of.htm");
					break;
				case "Create My Family Tree":
					OpenChildForm("CALRENIX.HealthHistory.Forms.CreateFamilyForm");
					helpProvider.SetHelpKeyword(this, @"Source\my_family_profile_create_my_family_tree.htm");
					break;
				case "Add Family Member":
					OpenChildForm("CALRENIX.HealthHistory.Forms.FamilyMemberAddForm");
					helpProvider.SetHelpKeyword(this, @"Source\my_family_profile_add_family_member.htm");
					break;
				case "Family Profile Introduction":
					OpenChildForm("CALRENIX.HealthHistory.Forms.FamilyProfileIntroForm");
					helpProvider.SetHelpKeyword(this, @"Source\my_family_profile_introduction.htm");
					this.btnContinue.Text = ResStrings.GetString("AllForms.btnContinue.Text");
					this.btnPrint.Visible = true;
					break;
				case "Health Report Introduction":
					OpenChildForm("CALRENIX.HealthHistory.Forms.HealthReportIntroductionForm");
					helpProvider.SetHelpKeyword(this, @"Source\my_report_introduction.htm");
					this.btnContinue.Text = ResStrings.GetString("AllForms.btnContinue.Text");
					break;
				case "Graphic Report":
					OpenChildForm("CALRENIX.HealthHistory.Forms.GraphicsReportForm");
					this.btnPrint.Visible = true;
					helpProvider.SetHelpKeyword(this, @"Source\my_report_my_family_health_portrait.htm");
					this.btnContinue.Text = ResStrings.GetString("AllForms.btnContinue.Text");
					break;
				case "Text Report":
                    OpenChildForm("CALRENIX.HealthHistory.Forms.TextReportForm");
					this.btnPrint.Visible = true;
					helpProvider.SetHelpKeyword(this, @"Source\my_report_text_version.htm");
					this.btnContinue.Text = ResStrings.GetString("AllForms.btnContinue.Text");
					break;
				case "Test Form":
					OpenChildForm("CALRENIX.HealthHistory.Forms.TestForm");
					break;
				// Member links arrive here. The Tag, a FamilyMemberID, is passed to the child form
				// and decides whether Delete Relative is shown.
				default:
					OpenChildForm("CALRENIX.HealthHistory.Forms.FamilyMemberForm", Convert.ToInt16(clickedNode.Tag));
					CheckAndShowDeleteMember(Convert.ToInt16(clickedNode.Tag));
					helpProvider.SetHelpKeyword(this, @"Source\my_family_profile_health_history_of.htm");
					break;
			}
			// The position comes from the link's place in the list, not from the caller, so a
			// mouse click and a Previous or Continue step leave the same state.
			menuIndex = NavNodesArray.IndexOf(clickedNode);
			CurrentNodePosition = menuIndex;
			SetupPreviousContinueStatus();
			ChangeSelectedNodeColor(menuIndex);
		}

		private void btnPrevious_Click(object sender, System.EventArgs e)
		{
			// A negative result from the child form's save stops the move, so the user stays on
			// the current page.
			if(ProcessSave(ActionType.PREVIOUS) < 0)
			{
				return;
			}
			CurrentNodePosition--;
			if((CurrentNodePosition >= 0) && (CurrentNodePosition < NavNodesArray.Count))
			{
				LinkLabel newMeniItem = (LinkLabel) NavNodesArray[CurrentNodePosition];
				// The Add Family Member link is stepped over. In the full list it sits at index 3,
				// so Previous from the first member (4) lands on Family Profile Introduction (2).
				if(newMeniItem.Tag.ToString() == "Add Family Member")
				{
					CurrentNodePosition--;
					newMeniItem = (LinkLabel) NavNodesArray[CurrentNodePosition];
				}
				
				LinkLabelLinkClickedEventArgs childEventArgs = new LinkLabelLinkClickedEventArgs(newMeniItem.Links[0]);
				navNode_LinkClicked(newMeniItem, childEventArgs);
			}
			else
			{
				// Stepping back past the first link leaves no link selected.
				CurrentNodePosition = -1;
			}
		}

		private void btnContinue_Click(object sender, System.EventArgs e)
		{
			// As with Previous, a negative save result cancels the move forward.
			if(ProcessSave(ActionType.CONTINUE) < 0)
			{
				return;
			}
			CurrentNodePosition++;
			if((CurrentNodePosition >= 0) && (CurrentNodePosition < NavNodesArray.Count))
			{
				LinkLabel newMeniItem = (LinkLabel) NavNodesArray[CurrentNodePosition];
				// Skips Add Family Member going forward, so Continue from Family Profile
				// Introduction (2) jumps to index 4.
				if(newMeniItem.Tag.ToString() == "Add Family Member")
				{
					CurrentNodePosition++;
					newMeniItem = (LinkLabel) NavNodesArray[CurrentNodePosition];
				}
				LinkLabelLinkClickedEventArgs childEventArgs = new LinkLabelLinkClickedEventArgs(newMeniItem.Links[0]);
				navNode_LinkClicked(newMeniItem, childEventArgs);
				// For a new user the links start hidden, so each link reached with Continue is
				// shown and enabled.
				if(NewUser)
				{
					newMeniItem.Visible = true;
					newMeniItem.Enabled = true;
				}
			}
			else
			{
				CurrentNodePosition = -1;
			}
		}

		private void btnDeleteMember_Click(object sender, System.EventArgs e)
		{
			ProcessDeleteMember();
		}

		private void btnPrint_Click(object sender, System.EventArgs e)
		{
			ProcessPrint();
		}

		#endregion

		#region Class Methods

		/// <summary>
		/// Refresh of Nav Nodes
		/// </summary>
		public void RefreshNavNodes()
		{
			LoadData();
			
			// Any refresh ends new-user mode; CreateNavNewUserNodes then builds every link
			// visible.
			if(NewUser)
			{
				NewUser = false;
			}
			CheckFamilyTreeCreated();
			this.pnlProfile.Controls.Clear();
			this.pnlFamily.Controls.Clear();
			this.pnlReport.Controls.Clear();
			NavNodesArray.Clear();
			// The panels were cleared above, so both builders start from empty panels and a new
			// list.
			if(FamilyTreeCreated) 
			{
				NavNodesArray = this.CreateNavNodes();
			} 
			else 
			{
				NavNodesArray = this.CreateNavNewUserNodes();
				// In the new-user list, reversed, index 3 is Create My Family Tree: Personal
				// Information 0, My Health History 1, Family Profile Introduction 2, Create My
				// Family Tree 3.
				CurrentNodePosition = 3;
			}

			SetNavNodesTabOrder();
			ChangeUserName(GetParticipantID());
			// With the full tree the previous position is kept and reopened by index.
			if((CurrentNodePosition >= 0) && (CurrentNodePosition < NavNodesArray.Count))
			{
				LinkLabel newMeniItem = (LinkLabel) NavNodesArray[CurrentNodePosition];
				LinkLabelLinkClickedEventArgs childEventArgs = new LinkLabelLinkClickedEventArgs(newMeniItem.Links[0]);
				navNode_LinkClicked(newMeniItem, childEventArgs);
			}
		}

		/// <summary>
		/// Create Navigation Nodes
		/// </summary>
		/// <returns></returns>
		private System.Collections.ArrayList CreateNavNodes()
		{
			System.Data.DataRow[] refRows;
			System.Data.DataRow[] userRows;
			System.Windows.Forms.LinkLabel newFamilyMenuItem;
			System.Windows.Forms.Label newFamilyHeadMenuItem;
			System.Windows.Forms.Label newFamilyFootMenuItem;
			string complianceType;
			string memberName;
			string memberTypeDesc;
			bool memberCompleted = false;
			// Links are added bottom-up. A control docked Top that is added later sits above the
			// ones added before it, so the Reverse at the end makes list order match screen order.
			System.Collections.ArrayList navNodesArray = new System.Collections.ArrayList();
			this.pnlProfile.Controls.Clear();
			this.pnlFamily.Controls.Clear();
			this.pnlReport.Controls.Clear();

			/* Report Panel Nav Nodes : */

			System.Windows.Forms.LinkLabel newMenuItem = CreateFormatedLinkNode("Text Report", ResStrings.GetString("LeftNav.TextReport.Text"));
			navNodesArray.Add(newMenuItem);
			this.pnlReport.Controls.Add(newMenuItem);

			newMenuItem = CreateFormatedLinkNode("Graphic Report", ResStrings.GetString("LeftNav.GraphicReport.Text"));
			navNodesArray.Add(newMenuItem);
			this.pnlReport.Controls.Add(newMenuItem);

			newMenuItem = CreateFormatedLinkNode("Health Report Introduction", ResStrings.GetString("LeftNav.HealthReportIntroduction.Text"));
			navNodesArray.Add(newMenuItem);
			this.pnlReport.Controls.Add(newMenuItem);

			System.Windows.Forms.Label newMenuLabel = CreateFormatedLabel(ResStrings.GetString("LeftNav.MyFamilyHealthPortrait.Text"));
			this.pnlReport.Controls.Add(newMenuLabel);

			/* Family Profile Panel Nav Nodes : */

			
			this.pnlFamily.Height = 0;			
			// Member types other than type 1, in descending entry sequence; after the reverse they
			// appear in ascending sequence.
			refRows = RefData.Tables["T_RefFamilyMemberType"].Select("FamilyMemberTypeID > 1", "FamilyMemberEntrySeqNum DESC");
			String selExpression;
			foreach(DataRow row in refRows)
			{
				selExpression = "FamilyMemberTypeID = " + row["FamilyMemberTypeID"].ToString();
				userRows = UserData.Tables["T_FamilyMember"].Select(selExpression, "FamilyMemberName ASC");
				foreach(DataRow memberRow in userRows)
				{
					memberName = Convert.ToString(memberRow["FamilyMemberName"]);
					memberTypeDesc = row["FamilyMemberTypeDescriptionText"].ToString();
					complianceType = memberRow["FamilyMemberCompleteInd"].ToString();
					// Only the exact value "Y" marks a member complete and earns the checkmark
					// image.
					if(complianceType == "Y")
					{
						memberCompleted = true;
					}
					else
					{
						memberCompleted = false;
					}
					newFamilyMenuItem = CreateFormatedLinkNode("Family Member", GetFormatedMemberName(memberName, memberTypeDesc), memberCompleted);
					// The Tag is replaced by the member's ID, which navNode_LinkClicked and
					// ChangeMemberName use to find the member.
					newFamilyMenuItem.Tag = memberRow["FamilyMemberID"];
					navNodesArray.Add(newFamilyMenuItem);
					// The family panel's height is built up from its children because its contents
					// vary with the number of members.
					this.pnlFamily.Height += newFamilyMenuItem.Height;
					this.pnlFamily.Controls.Add(newFamilyMenuItem);
				}			
			}
			// A 7-pixel label holding a line image separates the member links from the fixed
			// family links.
			newFamilyHeadMenuItem = CreateFormatedLabel(" ");
			newFamilyHeadMenuItem.Height = 7;
			newFamilyHeadMenuItem.Image = new Bitmap(this.GetType(), "Resources.line_blue.gif");
			this.pnlFamily.Height += newFamilyHeadMenuItem.Height;
			this.pnlFamily.Controls.Add(newFamilyHeadMenuItem);

			newFamilyMenuItem = CreateFormatedLinkNode("Add Family Member", ResStrings.GetString("MainForm.AddFamilyMember.Text"));
			navNodesArray.Add(newFamilyMenuItem);
			this.pnlFamily.Height += newFamilyMenuItem.Height;
			this.pnlFamily.Controls.Add(newFamilyMenuItem);

			newFamilyMenuItem = CreateFormatedLinkNode("Family Profile Introduction", ResStrings.GetString("LeftNav.FamilyProfileIntroduction.Text"));
			navNodesArray.Add(newFamilyMenuItem);
			this.pnlFamily.Height += newFamilyMenuItem.Height;
			this.pnlFamily.Controls.Add(newFamilyMenuItem);

			newFamilyFootMenuItem = CreateFormatedLabel(ResStrings.GetString("LeftNav.MyFamilyProfile.Text"));
			this.pnlFamily.Height += newFamilyFootMenuItem.Height;
			this.pnlFamily.Controls.Add(newFamilyFootMenuItem);
			this.pnlFamily.Height += newFamilyFootMenuItem.Height;

			/* Profile Panel Nav Nodes : */

			newMenuItem = CreateFormatedLinkNode("My Health History", ResStrings.GetString("LeftNav.MyHealthHistory.Text"));
			navNodesArray.Add(newMenuItem);
			this.pnlProfile.Controls.Add(newMenuItem);

			newMenuItem = CreateFormatedLinkNode("Personal Information", ResStrings.GetString("LeftNav.PersonalInformation.Text"));
			navNodesArray.Add(newMenuItem);
			this.pnlProfile.Controls.Add(newMenuItem);

			newMenuLabel = CreateFormatedLabel(ResStrings.GetString("LeftNav.My Profile.Text"));
			this.pnlProfile.Controls.Add(newMenuLabel);

			// Turns the bottom-up build order into top-to-bottom order, with Personal Information
			// at index 0.
			navNodesArray.Reverse();

			return navNodesArray;
		}


		/// <summary>
		/// Create initial Nav Nodes
		/// </summary>
		/// <returns></returns>
		private System.Collections.ArrayList CreateNavNewUserNodes()
		{
			System.Collections.ArrayList navNodesArray = new System.Collections.ArrayList();
			this.pnlProfile.Controls.Clear();
			this.pnlFamily.Controls.Clear();
			this.pnlReport.Controls.Clear();


			this.pnlFamily.Height = 0;
			System.Windows.Forms.Label newMenuLabel = CreateFormatedLabel(ResStrings.GetString("LeftNav.MyFamilyHealthPortrait.Text"));
			this.pnlReport.Controls.Add(newMenuLabel);
			newMenuLabel = CreateFormatedLabel(" ");
			this.pnlReport.Controls.Add(newMenuLabel);
            
			System.Windows.Forms.LinkLabel newMenuItem = CreateFormatedLinkNode("Create My Family Tree", ResStrings.GetString("LeftNav.CreateMyFamilyTree.Text"));
			navNodesArray.Add(newMenuItem);
			// New-user links other than Personal Information start hidden and are revealed one at
			// a time by Continue.
			newMenuItem.Visible = !NewUser;
			this.pnlFamily.Height += newMenuItem.Height;
			this.pnlFamily.Controls.Add(newMenuItem);

			newMenuItem = CreateFormatedLinkNode("Family Profile Introduction", ResStrings.GetString("LeftNav.FamilyProfileIntroduction.Text"));
			navNodesArray.Add(newMenuItem);
			newMenuItem.Visible = !NewUser;
			this.pnlFamily.Height += newMenuItem.Height;
			this.pnlFamily.Controls.Add(newMenuItem);

			newMenuLabel = CreateFormatedLabel(ResStrings.GetString("LeftNav.MyFamilyProfile.Text"));
			this.pnlFamily.Height += newMenuLabel.Height;
			this.pnlFamily.Controls.Add(newMenuLabel);

			newMenuItem = CreateFormatedLinkNode("My Health History", ResStrings.GetString("LeftNav.MyHealthHistory.Text"));
			navNodesArray.Add(newMenuItem);
			newMenuItem.Visible = !NewUser;
			this.pnlProfile.Controls.Add(newMenuItem);

			newMenuItem = CreateFormatedLinkNode("Personal Information", ResStrings.GetString("LeftNav.PersonalInformation.Text"));
			navNodesArray.Add(newMenuItem);
			this.pnlProfile.Controls.Add(newMenuItem);

			newMenuLabel = CreateFormatedLabel(ResStrings.GetString("LeftNav.My Profile.Text"));
			newMenuLabel.Width = 10;
			this.pnlProfile.Controls.Add(newMenuLabel);


    		// Reversed order: Personal Information 0, My Health History 1, Family Profile
    		// Introduction 2, Create My Family Tree 3.
    		navNodesArray.Reverse();

			return navNodesArray;
		}

		/// <summary>
		/// Set the tab orders into the nav items
		/// </summary>
		private void SetNavNodesTabOrder()
		{
			// Tab indexes run 1..n in list order, so tabbing follows the links down the screen.
			int i = 0;
			for(int j=0;j < NavNodesArray.Count;j++)
			{
				((LinkLabel) NavNodesArray[j]).TabIndex = ++i;
				((LinkLabel) NavNodesArray[j]).TabStop = true;
				((LinkLabel) NavNodesArray[j]).AccessibleDescription = ((LinkLabel) NavNodesArray[j]).Text;
				((LinkLabel) NavNodesArray[j]).AccessibleName = ((LinkLabel) NavNodesArray[j]).Text;
				((LinkLabel) NavNodesArray[j]).Name = ((LinkLabel) NavNodesArray[j]).Text;
			}

		}

		/// <summary>
		/// Select user
		/// </summary>
		public void SelectUser()
		{
			// Clears the selection so no link is highlighted while the welcome-back screen is
			// shown.
			CurrentNodePosition = -1;
			DialogResult rtn = DialogResult.OK;
			// With an empty participant list there is nothing to choose, so the dialog is skipped
			// and a warning is shown.
			if(UserListData.Tables["T_ParticipantList"].Rows.Count > 0)
			{
				UsersListForm frmUsers = new UsersListForm();
				frmUsers.Tag = "SELECT";
				rtn = frmUsers.ShowDialog(this);
				if(rtn == DialogResult.OK)
				{
					// The dialog is expected to have set the chosen participant, so the data is
					// reloaded before the navigation list is rebuilt for that user.
					LoadData();
					NewUser = false;
					CheckFamilyTreeCreated();
					if(FamilyTreeCreated) 
					{
						NavNodesArray = CreateNavNodes();
					} 
					else 
					{
						NavNodesArray = CreateNavNewUserNodes();
					}
					SetNavNodesTabOrder();
					OpenChildForm("CALRENIX.HealthHistory.Forms.WelcomeBackForm");
					helpProvider.SetHelpKeyword(this, @"Source\welcome_back.htm");
					SetupWelcomeBack();
				}
				else
				{
					// Cancel disposes the dialog and leaves the current screen and data as they
					// were.
					frmUsers.Dispose();
					return;
				}
				frmUsers.Dispose();
			}
			else
			{
				MessageBox.Show("There are no users to select", "Select", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// Data is read once more after the welcome-back screen has been set up.
			LoadData();
			return;
		}

		/// <summary>
		/// Create a new user
		/// </summary>
		public void CreateNewUser()
		{
			// A participant ID of -1 makes LoadData skip reading UserData, which is cleared for
			// the new user.
			SetParticipantID(-1);
			CurrentNodePosition = -1;
			NewUser = true;
			FamilyTreeCreated = false;
			LoadData();

			NavNodesArray = CreateNavNewUserNodes();
			SetNavNodesTabOrder();
			// Moves from -1 to 0, so the first screen is Personal Information.
			CurrentNodePosition++;

			if((CurrentNodePosition >= 0) && (CurrentNodePosition < NavNodesArray.Count))
			{
				LinkLabel firstNodeItem = (LinkLabel) NavNodesArray[CurrentNodePosition];
				LinkLabelLinkClickedEventArgs childEventArgs = new LinkLabelLinkClickedEventArgs(firstNodeItem.Links[0]);
				navNode_LinkClicked(firstNodeItem, childEventArgs);
				// The new-user list has 4 links, so position 0 never meets this test and Continue
				// stays enabled.
				if(CurrentNodePosition >= (NavNodesArray.Count - 1))
				{
					btnContinue.Enabled = false;
				}
			}
		}

		/// <summary>
		/// Check and show the Delete Relative button
		/// </summary>
		/// <param name="memberID"></param>
		private void CheckAndShowDeleteMember(int memberID)
		{

			int memberTypeID = 0;

			// Assumes the member ID exists, since the first matching row is read without a check.
			System.Data.DataRow[] memberRows = UserData.Tables["T_FamilyMember"].Select("FamilyMemberID = " + memberID.ToString());
			System.Data.DataRow foundMemeberRow = memberRows[0];
			memberTypeID = (int)foundMemeberRow["FamilyMemberTypeID"];
			this.btnContinue.Text = ResStrings.GetString("AllForms.btnSaveandContinue.Text");
			// The member types listed here keep Delete Relative hidden; any other type shows it.
			switch (memberTypeID) 
			{
				case 6:
				case 7:
				case 8:
				case 11:
				case 12:
				case 13:
					btnDeleteMember.Visible = false;
					break;
				default:
					btnDeleteMember.Visible = true;
					break;
			}
		}

		/// <summary>
		/// Initiates deleting of users.
		/// </summary>
		private void DeleteUser()
		{
			// The dialog, tagged for deletion, does the work; this form does not reload or rebuild
			// anything afterwards.
			if(UserListData.Tables["T_ParticipantList"].Rows.Count > 0)
			{
				UsersListForm frmUsers = new UsersListForm();
				frmUsers.Tag = "DELETE";
				frmUsers.ShowDialog(this);
				frmUsers.Dispose();
			}
			else
			{
				MessageBox.Show("There are no users to delete", "Delete", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Change selected Nav Note Color
		/// </summary>
		/// <param name="currentNodePos"></param>
		private void ChangeSelectedNodeColor(int currentNodePos)
		{
			// All panels are reset first, so only the selected link's parent panel gets the
			// highlight colour.
			this.pnlLeft.BackColor = ColorTranslator.FromHtml(CLR_NAVPANELBACK);
			this.pnlProfile.BackColor = Color.Transparent;
			this.pnlFamily.BackColor = Color.Transparent;
			this.pnlReport.BackColor = Color.Transparent;
			LinkLabel newMeniItem;
			// With -1 no panel is highlighted, and every link is drawn in the normal style below.
			if(currentNodePos >=0)
			{
				newMeniItem = (LinkLabel) NavNodesArray[currentNodePos];
				newMeniItem.Parent.BackColor = ColorTranslator.FromHtml(CLR_NAVCURRPANELBACK);
			}
			for(int i=0; i< NavNodesArray.Count; i++) 
			{
				newMeniItem = (LinkLabel) NavNodesArray[i];
				// Only the selected link loses its underline and takes the current-link colours
				// and font; all others are restored to normal.
				if(currentNodePos == i) 
				{
					newMeniItem.LinkBehavior = LinkBehavior.NeverUnderline;
					newMeniItem.LinkColor = ColorTranslator.FromHtml(CLR_NAVCURRLINKTEXT);
					newMeniItem.BackColor = ColorTranslator.FromHtml(CLR_NAVCURRLINKBACK);
					newMeniItem.Font = FONT_NAVCURRLINK;
				} 
				else 
				{
					newMeniItem.LinkBehavior  = LinkBehavior.AlwaysUnderline;
					newMeniItem.LinkColor = ColorTranslator.FromHtml(CLR_NAVLINKTEXT);
					newMeniItem.BackColor = Color.Transparent;
					newMeniItem.Font = FONT_NAVLINK;
				}
			}
		}

		/// <summary>
		/// Close current child form and open up new child form
		/// </summary>
		/// <param name="formName">fully qualifed child form</param>
		private void OpenChildForm(string formName)
		{
			OpenChildForm(formName, -1);
		}

		/// <summary>
		/// Close current child form and open up new child form
		/// </summary>
		/// <param name="formName">fully qualifed child form</param>
		/// <param name="tagID">id to place in form Tag property</param>
		private void OpenChildForm(string formName, int tagID)
		{
		
			try 
			{
				// The form is created by reflection from this assembly, using its full type name
				// with case ignored.
				Assembly a = this.GetType().Assembly;
				Form newForm = (Form)a.CreateInstance(formName, true);
				this.SuspendLayout();
				this.pnlContent.Visible = true;
				// The previous child form is closed before the new one is attached, so only one
				// child is open at a time.
				CloseCurrentChildForm(); 
				newForm.Owner = this;
				newForm.MdiParent = this;
				// The welcome form fills the whole window with no navigation and no Enter-key
				// default. Every other form makes Enter press Continue.
				HideMainPanels(newForm is WelcomeForm);
				if(newForm is WelcomeForm) 
				{
					AcceptButton = null; 
				}
				else 
				{
					AcceptButton = btnContinue;
				}
				// The form is kept hidden while its chrome is stripped so it appears as a
				// borderless page filling the content area.
				newForm.Visible = false;
				newForm.Text = string.Empty;
				newForm.AutoScroll = true;
				newForm.MaximizeBox = false;
				newForm.MinimizeBox = false;
				newForm.ControlBox = false;
				newForm.FormBorderStyle = FormBorderStyle.None;
				newForm.WindowState = FormWindowState.Normal;
				newForm.BackColor = ColorTranslator.FromHtml(CLR_FORMBACK);
				// Only a positive ID is stored, so the one-argument overload, which passes -1,
				// leaves Tag untouched.
				if(tagID > 0) 
				{
					newForm.Tag = tagID;
				}
				newForm.Visible = true;
				// Docked to fill the MDI client area while the placeholder content panel is
				// hidden.
				newForm.Dock = DockStyle.Fill;
				this.pnlContent.Visible = false;
				newForm.BringToFront();					
				this.ResumeLayout();
				newForm.Focus();

			}
			catch (Exception ex)
			{
				throw ex;
			}

		}

		/// <summary>
		/// Close any extra open child forms
		/// </summary>
		/// <returns>true if closing forms were a success</returns>
		private bool CloseCurrentChildForm()
		{
			int childacount;
			// Stays true when no child is open.
			bool rtnClosedForms = true;
			childacount = this.MdiChildren.Length;;
			if(this.ActiveMdiChild != null) 
			{
				this.ActiveMdiChild.Close();
				// A close counts as successful only if the child count dropped; if it stayed the
				// same, the close was refused.
				rtnClosedForms = (childacount == this.MdiChildren.Length ? false : true);
			}
			return rtnClosedForms;
		}

		/// <summary>
		/// Main panels Visible Status
		/// </summary>
		/// <param name="hidePanels">true to hide panels</param>
		private void HideMainPanels(bool hidePanels)
		{
			// The splitter is hidden along with the left panel so no empty strip remains.
			this.pnlLeft.Visible =  !hidePanels;
			this.pnlBottom.Visible =  !hidePanels;
			this.splitterNav.Visible =  !hidePanels;
		}

		/// <summary>
		/// Create a Nav Menu Heading Label 
		/// </summary>
		/// <param name="labelText">label text </param>
		/// <returns>populated label</returns>
		private System.Windows.Forms.Label CreateFormatedLabel(string labelText)
		{
			System.Windows.Forms.Label headMenuItem = new System.Windows.Forms.Label();
			// Two leading spaces indent the heading text.
			headMenuItem.Text = "  " + labelText;
			headMenuItem.Font = FONT_NAVLABEL;
			// A blank label, such as " ", trims to nothing and keeps the default colours, so it
			// works as a plain spacer.
			if(headMenuItem.Text.Trim().Length > 0) 
			{
				headMenuItem.BackColor = ColorTranslator.FromHtml(CLR_NAVLABELBACK);
				headMenuItem.ForeColor = ColorTranslator.FromHtml(CLR_NAVLABELTEXT);
			}			
			headMenuItem.Dock = System.Windows.Forms.DockStyle.Top;
			headMenuItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			return headMenuItem;
		}

		/// <summary>
		/// Create a Nav Menu Link Label (no profile complete indicator)
		/// </summary>
		/// <param name="linkTag">link Tag</param>
		/// <param name="linkText">link Text</param>
		/// <returns>populated linklabel</returns>
		private System.Windows.Forms.LinkLabel CreateFormatedLinkNode(string linkTag, string linkText)
		{
			return CreateFormatedLinkNode(linkTag, linkText, false);
		}

		/// <summary>
		/// Create a Nav Menu Link Label
		/// </summary>
		/// <param name="linkTag">link Tag</param>
		/// <param name="linkText">link Text</param>
		/// <param name="addImage">if true, add complete image</param>
		/// <returns>populated linklabel</returns>
		private System.Windows.Forms.LinkLabel CreateFormatedLinkNode(string linkTag, string linkText, bool addImage)
		{
			System.Windows.Forms.LinkLabel newFormsMenuItem = new System.Windows.Forms.LinkLabel();
			newFormsMenuItem.Font = FONT_NAVLINK;
			newFormsMenuItem.Text = "  " + linkText;
			// The link area starts at 2 so the two padding spaces are not part of the clickable,
			// underlined text.
			newFormsMenuItem.LinkArea = new System.Windows.Forms.LinkArea(2, newFormsMenuItem.Text.Length);
			if(addImage) 
			{
				newFormsMenuItem.Image = new Bitmap(this.GetType(), "Resources.checkmark.gif");
				newFormsMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			}
			// This string Tag is what navNode_LinkClicked switches on; CreateNavNodes overwrites
			// it for member links.
			newFormsMenuItem.Tag = linkTag;
			toolTip.SetToolTip(newFormsMenuItem, linkText);
			newFormsMenuItem.Dock = System.Windows.Forms.DockStyle.Top;
			newFormsMenuItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			newFormsMenuItem.AccessibleDescription = newFormsMenuItem.Text;
			newFormsMenuItem.AccessibleName = newFormsMenuItem.Text;
			newFormsMenuItem.Name = newFormsMenuItem.Text;
			newFormsMenuItem.TabStop = true;
			// Every link raises the same handler, which tells links apart by Tag.
			newFormsMenuItem.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.navNode_LinkClicked);
			return newFormsMenuItem;
		}

		/// <summary>
		/// Get Member Name for display along with family member type
		/// </summary>
		/// <param name="memberName">member name</param>
		/// <param name="memberTypeDesc">member type description</param>
		/// <returns></returns>
		private string GetFormatedMemberName(string memberName, string memberTypeDesc)
		{
			string typeDesc = memberTypeDesc;
			string memString = memberName;
			// Type descriptions beginning with a sibling word are cut to that word. Example: name
			// "Ana" with a description starting "Sister" gives "Ana [Sister]"; an empty name gives
			// "[Sister]".
			if(memberTypeDesc.StartsWith("Sister"))
			{
				typeDesc = "Sister";
			}
			if(memberTypeDesc.StartsWith("Brother"))
			{
				typeDesc = "Brother";
			}
			if(memberTypeDesc.StartsWith("Hermanos"))
			{
				typeDesc = "Hermanos";
			}
			if(memberTypeDesc.StartsWith("Hermanas "))
			{
				typeDesc = "Hermanas";
			}

			// A blank name shows only the bracketed type.
			if(memberName.Trim().Length > 0)
			{
				memString = memberName + " [" + typeDesc + "]";
			}
			else
			{
				memString = "[" + typeDesc + "]";
			}
			return memString.Trim();
		}

		/// <summary>
		/// Change user name on profile nav area
		/// </summary>
		/// <param name="participantID"></param>
		public void ChangeUserName(int participantID)
		{
			//If participant not loaded then exit
			if(participantID <= 0)
			{
				// An ID of zero or less means no participant is loaded, so the heading keeps its
				// plain text.
				return;
			}

			string firstName = "";
			// The first matching participant row is read without a count check.
			System.Data.DataRow[] rows = UserData.Tables["T_Participant"].Select("ParticipantID = " + participantID.ToString());
			System.Data.DataRow foundRow = rows[0];
			firstName = foundRow["ParticipantFirstName"].ToString();
			// Both navigation builders add My Health History, Personal Information and then the
			// heading, so Controls[2] is the profile heading label.
			if(firstName.Trim().Length > 0)
			{
				((System.Windows.Forms.Label) this.pnlProfile.Controls[2]).Text = "  " + ResStrings.GetString("LeftNav.My Profile.Text") + ": " + firstName;
			}
			return;

		}

		/// <summary>
		/// Change member name on family member nav area
		/// </summary>
		/// <param name="memberID"></param>
		public void ChangeMemberName(int memberID)
		{
			//If member not loaded then exit
			if(memberID <= 0)
			{
				return;
			}

			int memberTypeID = 0;
			string memberName = "";
			string memberType = "";
			string memberComplete = "";
			string navText = "";
			// The member's row and its type's reference row give the name, description and
			// completion flag for the new link text.
			System.Data.DataRow[] memberRows = UserData.Tables["T_FamilyMember"].Select("FamilyMemberID = " + memberID.ToString());
			System.Data.DataRow foundMemeberRow = memberRows[0];
			memberTypeID = (int)foundMemeberRow["FamilyMemberTypeID"];
			memberComplete = foundMemeberRow["FamilyMemberCompleteInd"].ToString();
			System.Data.DataRow[] memberTypeRows = RefData.Tables["T_RefFamilyMemberType"].Select("FamilyMemberTypeID = " + memberTypeID.ToString());
			System.Data.DataRow foundMemberTypeRow = memberTypeRows[0];
			memberName = Convert.ToString(foundMemeberRow["FamilyMemberName"]);
			memberType = foundMemberTypeRow["FamilyMemberTypeDescriptionText"].ToString();

			navText = GetFormatedMemberName(memberName, memberType);
			if(navText.Length == 0)
			{
				return;
			}
			LinkLabel navLabel;
			// Member links are found by comparing their Tag, the FamilyMemberID, as text with the
			// given ID.
			for(int j=0; j < NavNodesArray.Count;j++) 
			{
				navLabel = (LinkLabel) NavNodesArray[j];
				// Fixed links carry string Tags that never equal a numeric ID as text, so only the
				// member's own link is updated.
				if(navLabel.Tag.ToString() == memberID.ToString())
				{
					navLabel.Text = "  " + navText;
					navLabel.LinkArea = new System.Windows.Forms.LinkArea(2, navLabel.Text.Length);
					// The checkmark is added when the member is complete; an existing image is not
					// removed otherwise.
					if(memberComplete == "Y")
					{
						navLabel.Image = new Bitmap(this.GetType(), "Resources.checkmark.gif");
						navLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
					}
				}
			}
			return;

		}

		#endregion

		#region BaseForm - Override Methods

		/// <summary>
		/// Save from Child Forms
		/// </summary>
		public override int ProcessSave(ActionType action)
		{
			// Save requests go to the current child form; the form's result, such as a negative
			// value that blocks navigation, is returned unchanged.
			BaseForm childForm = (BaseForm) this.ActiveMdiChild;
			if(childForm != null)
			{
				return childForm.ProcessSave(action);
			}
			// With no child form there is nothing to save, so 0 lets navigation go ahead.
			return 0;
		}

		/// <summary>
		/// Delete a relative
		/// </summary>
		/// <returns></returns>
		public override int ProcessDeleteMember()
		{
			BaseForm childForm = (BaseForm) this.ActiveMdiChild;
			if(childForm != null)
			{
				return childForm.ProcessDeleteMember();
			}
			return 0;
		}

		/// <summary>
		/// Print from Child Forms
		/// </summary>
		/// <returns></returns>
		public override void ProcessPrint()
		{
			BaseForm childForm = (BaseForm) this.ActiveMdiChild;
			if(childForm != null)
			{
				childForm.ProcessPrint();
			}
			return;
		}
		#endregion

		/// <summary>
		/// Load data from files
		/// </summary>
		private void LoadData()
		{
			try 
			{
				// All three data sets are cleared before reading, so rows from an earlier user are
				// never merged with the new ones.
				RefData.Clear();
				UserData.Clear();
				UserListData.Clear();
				UserListData.ReadXml(UserListDataFile, XmlReadMode.IgnoreSchema);
				RefData.ReadXml(RefDataFile, XmlReadMode.IgnoreSchema);
				// Without a loaded participant UserData stays empty.
				if(GetParticipantID() > 0)
				{
					UserData.ReadXml(UserDataFile, XmlReadMode.IgnoreSchema);
				}
			}
			catch (Exception ex)
			{
				// Read errors are only shown in a message box; the caller carries on with whatever
				// was loaded.
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Are there any additional family member rows
		/// </summary>
		private void CheckFamilyTreeCreated()
		{
			System.Data.DataRow[] rows = UserData.Tables["T_FamilyMember"].Select();
			// More than one family member row means the tree exists; zero or one row leaves the
			// short new-user list.
			this.FamilyTreeCreated = (rows.Length > 1 ? true : false);
		}

		/// <summary>
		/// Set up File Menu Names
		/// </summary>
		private void SetUpFileMenuNames()
		{
			this.menuItemFile.Text = ResStrings.GetString("Menu.menuItemFile.Text");
			this.menuItemNew.Text = ResStrings.GetString("Menu.menuItemNew.Text");
			this.menuItemSelect.Text = ResStrings.GetString("Menu.menuItemSelect.Text");
			this.menuItemDelete.Text = ResStrings.GetString("menuItemDelete.Text");
			this.menuItemExit.Text = ResStrings.GetString("Menu.menuItemExit.Text");
			this.menuItemHelp.Text = ResStrings.GetString("Menu.menuItemHelp.Text");
			this.menuItemHelpContents.Text = ResStrings.GetString("Menu.menuItemHelpContents.Text");
			this.menuItemAbout.Text = ResStrings.GetString("Menu.menuItemAbout.Text");
		}

		/// <summary>
		/// Set up go forward, backward and save buttons
		/// </summary>
		private void SetupButtonsFormat()
		{
			this.btnPrevious.Text = ResStrings.GetString("AllForms.btnPrevious.Text");
			this.btnPrint.Text = ResStrings.GetString("AllForms.btnPrint.Text");
			this.btnDeleteMember.Text = ResStrings.GetString("AllForms.btnDeleteMember.Text");
			this.btnDeleteMember.BackColor = ColorTranslator.FromHtml(CLR_BTNBACK);
			this.btnContinue.BackColor = ColorTranslator.FromHtml(CLR_BTNBACK);
			this.btnPrevious.BackColor = ColorTranslator.FromHtml(CLR_BTNBACK);
			this.btnPrint.BackColor = ColorTranslator.FromHtml(CLR_BTNBACK);
			this.btnDeleteMember.ForeColor = ColorTranslator.FromHtml(CLR_BTNTEXT);
			this.btnContinue.ForeColor = ColorTranslator.FromHtml(CLR_BTNTEXT);
			this.btnPrevious.ForeColor = ColorTranslator.FromHtml(CLR_BTNTEXT);
			this.btnPrint.ForeColor = ColorTranslator.FromHtml(CLR_BTNTEXT);
			this.btnDeleteMember.Font = FONT_BUTTONS;
			this.btnContinue.Font = FONT_BUTTONS;
			this.btnPrevious.Font = FONT_BUTTONS;
			this.btnPrint.Font = FONT_BUTTONS;
		}

		/// <summary>
		/// Set up go forward and go backward buttons
		/// </summary>
		private void SetupPreviousContinueStatus()
		{
			// Previous is shown only past the first link. Continue is shown whenever any link is
			// selected.
			btnPrevious.Visible = (CurrentNodePosition > 0); 
			btnContinue.Visible = (CurrentNodePosition >= 0);
			if(FamilyTreeCreated) 
			{
				// With the full tree, Continue is hidden on the last link; for example, with 10
				// links it is hidden at position 9.
				btnContinue.Visible = (CurrentNodePosition < NavNodesArray.Count - 1) ? true : false;
			}

		}

		/// <summary>
		/// Set up after welcome back screen is presented
		/// </summary>
		private void SetupWelcomeBack()
		{
			// The welcome-back screen shows no bottom buttons and no selected link until the user
			// picks one.
			btnPrevious.Visible = false;
			btnContinue.Visible = false;
			this.btnDeleteMember.Visible = false;
			this.btnPrint.Visible = false;
            ChangeSelectedNodeColor(-1);
			ChangeUserName(GetParticipantID());
		}

		/// <summary>
		/// Over ride of KeyDown
		/// </summary>
		/// <param name="e"></param>
		protected override void OnKeyDown(KeyEventArgs e)
		{		
			// The base handler runs first; a key it has marked handled is not processed here.
			base.OnKeyDown (e);
		
			if (e.Handled)
				return;

			// F6 moves the focus into the navigation area and onto the selected link, if one is
			// selected. KeyPreview lets the form see the key even while a child control has focus.
			if (e.KeyCode == Keys.F6)
			{
				if(this.pnlProfile.Visible == true)
				{
					this.pnlProfile.Focus();
					if((currentNodePosition >= 0) && (currentNodePosition < NavNodesArray.Count))
					{
                        ((LinkLabel) NavNodesArray[currentNodePosition]).Focus();
					}
					e.Handled = true;
				}
			}

			// F7 moves the focus to the bottom button panel when it is visible.
			if (e.KeyCode == Keys.F7)
			{
				if(this.pnlBottom.Visible == true)
				{
					this.pnlBottom.Focus();
					e.Handled = true;
				}
			}

		}
		#endregion		
	}
}
