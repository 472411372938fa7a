/*
 * Shows a one-page form where the user types how many of each kind of relative they have, then
 * turns those counts into blank family-member rows. On load, SetFontandColors fills every caption
 * from the string resources, fits the inline half-brother and half-sister links to their text, and
 * applies the shared fonts and colours. When the host calls ProcessSave with any action but
 * PREVIOUS, ValidateData checks each count box, SaveNewFamilyTree appends rows to the
 * T_FamilyMember table of UserData and writes the whole data set to UserDataFile, and the MDI
 * parent's navigation is refreshed. Mother, father and four grandparents are always added; other
 * kinds are added only as counted.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using CALRENIX.HealthHistory;

namespace CALRENIX.HealthHistory.Forms
{
	/// <summary>
	/// ProcessSave is the override the host calls when leaving this form; the other members either
	/// serve it or set up the form's look.
	/// </summary>
	public class CreateFamilyForm : BaseForm
    {
        #region Designer Information
        /// <summary>
        /// Bold title label that is styled but hidden on load; lnklblFamilyProfile sits at the same
        /// spot and shows the title instead.
        /// </summary>
        private System.Windows.Forms.Label lblFamilyProfile;
		/// <summary>
		/// Docked strip holding lblHorizontalRule, a line of underscores drawn between the title
		/// and the header.
		/// </summary>
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Label lblHorizontalRule;
		private System.Windows.Forms.Panel pnlTitle;
		private System.Windows.Forms.Panel pnlHeader;
		/// <summary>
		/// Hidden on load; lnklblFamMembers shows the same instruction text in the header instead.
		/// </summary>
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label lblFamilyMembers;
		/// <summary>
		/// Each count box starts at "0". A blank box is accepted and adds no rows; anything else
		/// must be digits only.
		/// </summary>
		private System.Windows.Forms.TextBox txtSons;
		private System.Windows.Forms.Label lblSons;
		private System.Windows.Forms.TextBox txtDaughters;
		private System.Windows.Forms.Label lblDaugthers;
		private System.Windows.Forms.TextBox txtBrothers;
		private System.Windows.Forms.Label lblBrothers;
		private System.Windows.Forms.TextBox txtSisters;
		private System.Windows.Forms.Label lblSisters;
		private System.Windows.Forms.TextBox txtFathersBrothers;
		private System.Windows.Forms.Label lblFathersBrothers;
		private System.Windows.Forms.Label lblFathersSisters;
		private System.Windows.Forms.TextBox txtFathersSisters;
		private System.Windows.Forms.Label lblMothersBrothers;
		private System.Windows.Forms.Label lblMothersSisters;
		private System.Windows.Forms.Label lblNephews;
		private System.Windows.Forms.Label lblMaleCousins;
		private System.Windows.Forms.TextBox txtMothersBrothers;
		private System.Windows.Forms.TextBox txtMothersSisters;
		private System.Windows.Forms.TextBox txtNieces;
		private System.Windows.Forms.TextBox txtNephews;
		private System.Windows.Forms.TextBox txtMaleCousins;
		private System.Windows.Forms.Panel pnlSons;
		private System.Windows.Forms.Panel pnlDaughters;
		private System.Windows.Forms.Panel pnlBrothers;
		private System.Windows.Forms.Panel pnlSisters;
		private System.Windows.Forms.Panel pnlFatherBrothers;
		private System.Windows.Forms.Panel pnlFatherSisters;
		private System.Windows.Forms.Panel pnlMotherBrothers;
		private System.Windows.Forms.Panel pnlMotherSisters;
		private System.Windows.Forms.Panel pnlMaleCousins;
		private System.Windows.Forms.Panel pnlNephews;
		private System.Windows.Forms.Panel pnlNieces;
		private System.Windows.Forms.Panel pnlFemaleCousins;		
		private System.Windows.Forms.Label lblFemaleCousins;
		private System.Windows.Forms.TextBox txtFemaleCousins;
		private System.Windows.Forms.Label lblNieces;
		private System.Windows.Forms.Panel pnlMain;
		/// <summary>
		/// Inline link inside the Brothers caption. Clicking it shows a help popup, and
		/// SetFontandColors moves it to sit right after lblBrothers, with lblBrotherClose after it.
		/// </summary>
		private System.Windows.Forms.LinkLabel lnkbrothers;
		private System.Windows.Forms.Label lblBrotherClose;
		private System.Windows.Forms.LinkLabel lnksister;
		private System.Windows.Forms.Label lblSisterClose;
		private System.Windows.Forms.Panel pnlGrandparents;
		/// <summary>
		/// Fixed count shown as 4 that the user cannot edit; SaveNewFamilyTree always adds four
		/// grandparent rows, just as it always adds one mother and one father to match the 1 shown
		/// for each.
		/// </summary>
		private System.Windows.Forms.Label lblGrandparentsNumber;
		private System.Windows.Forms.Label lblGrandparents;
		private System.Windows.Forms.Panel pnlFather;
		private System.Windows.Forms.Label lblFatherNumber;
		private System.Windows.Forms.Label lblFather;
		private System.Windows.Forms.Panel pnlMother;
		private System.Windows.Forms.Label lblMotherNumber;
		private System.Windows.Forms.Label lblMother;
		/// <summary>
		/// This and the next two link labels stand in for the three hidden heading labels. With
		/// TabStop set and the link colour equal to the text colour, they look like plain text yet
		/// can take keyboard focus, which a Label cannot.
		/// </summary>
		private System.Windows.Forms.LinkLabel lnklblFamilyProfile;
		private System.Windows.Forms.LinkLabel lnklblFamilyMembers;
		private System.Windows.Forms.LinkLabel lnklblFamMembers;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Only builds the controls. Captions, sizes and colours are applied later in the Load
		/// handler, so the designer captions are replaced by resource strings before the form is
		/// used.
		/// </summary>
		public CreateFamilyForm()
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
			// Designer components are released only on an explicit Dispose; when disposing is
			// false, only the base class runs.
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
            System.Resources.ResourceManager globalResources = new System.Resources.ResourceManager(typeof(CreateFamilyForm));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlMaleCousins = new System.Windows.Forms.Panel();
            this.lblMaleCousins = new System.Windows.Forms.Label();
            this.txtMaleCousins = new System.Windows.Forms.TextBox();
            this.pnlFemaleCousins = new System.Windows.Forms.Panel();
            this.lblFemaleCousins = new System.Windows.Forms.Label();
            this.txtFemaleCousins = new System.Windows.Forms.TextBox();
            this.pnlNephews = new System.Windows.Forms.Panel();
            this.lblNephews = new System.Windows.Forms.Label();
            this.txtNephews = new System.Windows.Forms.TextBox();
            this.pnlNieces = new System.Windows.Forms.Panel();
            this.lblNieces = new System.Windows.Forms.Label();
            this.txtNieces = new System.Windows.Forms.TextBox();
            this.pnlMotherSisters = new System.Windows.Forms.Panel();
            this.lblMothersSisters = new System.Windows.Forms.Label();
            this.txtMothersSisters = new System.Windows.Forms.TextBox();
            this.pnlMotherBrothers = new System.Windows.Forms.Panel();
            this.lblMothersBrothers = new System.Windows.Forms.Label();
            this.txtMothersBrothers = new System.Windows.Forms.TextBox();
            this.pnlFatherSisters = new System.Windows.Forms.Panel();
            this.txtFathersSisters = new System.Windows.Forms.TextBox();
            this.lblFathersSisters = new System.Windows.Forms.Label();
            this.pnlFatherBrothers = new System.Windows.Forms.Panel();
            this.txtFathersBrothers = new System.Windows.Forms.TextBox();
            this.lblFathersBrothers = new System.Windows.Forms.Label();
            this.pnlSisters = new System.Windows.Forms.Panel();
            this.lblSisterClose = new System.Windows.Forms.Label();
            this.lnksister = new System.Windows.Forms.LinkLabel();
            this.txtSisters = new System.Windows.Forms.TextBox();
            this.lblSisters = new System.Windows.Forms.Label();
            this.pnlBrothers = new System.Windows.Forms.Panel();
            this.lblBrotherClose = new System.Windows.Forms.Label();
            this.lnkbrothers = new System.Windows.Forms.LinkLabel();
            this.txtBrothers = new System.Windows.Forms.TextBox();
            this.lblBrothers = new System.Windows.Forms.Label();
            this.pnlDaughters = new System.Windows.Forms.Panel();
            this.txtDaughters = new System.Windows.Forms.TextBox();
            this.lblDaugthers = new System.Windows.Forms.Label();
            this.pnlSons = new System.Windows.Forms.Panel();
            this.txtSons = new System.Windows.Forms.TextBox();
            this.lblSons = new System.Windows.Forms.Label();
            this.pnlGrandparents = new System.Windows.Forms.Panel();
            this.lblGrandparentsNumber = new System.Windows.Forms.Label();
            this.lblGrandparents = new System.Windows.Forms.Label();
            this.pnlFather = new System.Windows.Forms.Panel();
            this.lblFatherNumber = new System.Windows.Forms.Label();
            this.lblFather = new System.Windows.Forms.Label();
            this.pnlMother = new System.Windows.Forms.Panel();
            this.lblMotherNumber = new System.Windows.Forms.Label();
            this.lblMother = new System.Windows.Forms.Label();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.lnklblFamMembers = new System.Windows.Forms.LinkLabel();
            this.lnklblFamilyMembers = new System.Windows.Forms.LinkLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.lblFamilyMembers = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.lblHorizontalRule = new System.Windows.Forms.Label();
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.lnklblFamilyProfile = new System.Windows.Forms.LinkLabel();
            this.lblFamilyProfile = new System.Windows.Forms.Label();
            this.pnlMain.SuspendLayout();
            this.pnlMaleCousins.SuspendLayout();
            this.pnlFemaleCousins.SuspendLayout();
            this.pnlNephews.SuspendLayout();
            this.pnlNieces.SuspendLayout();
            this.pnlMotherSisters.SuspendLayout();
            this.pnlMotherBrothers.SuspendLayout();
            this.pnlFatherSisters.SuspendLayout();
            this.pnlFatherBrothers.SuspendLayout();
            this.pnlSisters.SuspendLayout();
            this.pnlBrothers.SuspendLayout();
            this.pnlDaughters.SuspendLayout();
            this.pnlSons.SuspendLayout();
            this.pnlGrandparents.SuspendLayout();
            this.pnlFather.SuspendLayout();
            this.pnlMother.SuspendLayout();
            this.pnlHeader.SuspendLayout();
            this.panel6.SuspendLayout();
            this.pnlTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.AutoScroll = true;
            this.pnlMain.Controls.Add(this.pnlMaleCousins);
            this.pnlMain.Controls.Add(this.pnlFemaleCousins);
            this.pnlMain.Controls.Add(this.pnlNephews);
            this.pnlMain.Controls.Add(this.pnlNieces);
            this.pnlMain.Controls.Add(this.pnlMotherSisters);
            this.pnlMain.Controls.Add(this.pnlMotherBrothers);
            this.pnlMain.Controls.Add(this.pnlFatherSisters);
            this.pnlMain.Controls.Add(this.pnlFatherBrothers);
            this.pnlMain.Controls.Add(this.pnlSisters);
            this.pnlMain.Controls.Add(this.pnlBrothers);
            this.pnlMain.Controls.Add(this.pnlDaughters);
            this.pnlMain.Controls.Add(this.pnlSons);
            this.pnlMain.Controls.Add(this.pnlGrandparents);
            this.pnlMain.Controls.Add(this.pnlFather);
            this.pnlMain.Controls.Add(this.pnlMother);
            this.pnlMain.Controls.Add(this.pnlHeader);
            this.pnlMain.Controls.Add(this.panel6);
            this.pnlMain.Controls.Add(this.pnlTitle);
            this.pnlMain.DockPadding.Left = 10;
            this.pnlMain.DockPadding.Top = 5;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(500, 520);
            this.pnlMain.TabIndex = 0;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // pnlMaleCousins
            // 
            this.pnlMaleCousins.BackColor = System.Drawing.Color.Transparent;
            this.pnlMaleCousins.Controls.Add(this.lblMaleCousins);
            this.pnlMaleCousins.Controls.Add(this.txtMaleCousins);
            this.pnlMaleCousins.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMaleCousins.Location = new System.Drawing.Point(10, 490);
            this.pnlMaleCousins.Name = "pnlMaleCousins";
            this.pnlMaleCousins.Size = new System.Drawing.Size(490, 29);
            this.pnlMaleCousins.TabIndex = 18;
            // 
            // lblMaleCousins
            // 
            this.lblMaleCousins.BackColor = System.Drawing.Color.Transparent;
            this.lblMaleCousins.Location = new System.Drawing.Point(1, 7);
            this.lblMaleCousins.Name = "lblMaleCousins";
            this.lblMaleCousins.Size = new System.Drawing.Size(287, 20);
            this.lblMaleCousins.TabIndex = 0;
            this.lblMaleCousins.Text = "Male Cousins";
            this.lblMaleCousins.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMaleCousins
            // 
            this.txtMaleCousins.AccessibleDescription = "Male Cousins, Press ALT C to continue after completing";
            this.txtMaleCousins.AccessibleName = "Male Cousins, Press ALT C to continue after completing";
            this.txtMaleCousins.Location = new System.Drawing.Point(325, 6);
            this.txtMaleCousins.Name = "txtMaleCousins";
            this.txtMaleCousins.Size = new System.Drawing.Size(50, 20);
            this.txtMaleCousins.TabIndex = 1;
            this.txtMaleCousins.Text = "0";
            // 
            // pnlFemaleCousins
            // 
            this.pnlFemaleCousins.BackColor = System.Drawing.Color.Transparent;
            this.pnlFemaleCousins.Controls.Add(this.lblFemaleCousins);
            this.pnlFemaleCousins.Controls.Add(this.txtFemaleCousins);
            this.pnlFemaleCousins.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFemaleCousins.Location = new System.Drawing.Point(10, 461);
            this.pnlFemaleCousins.Name = "pnlFemaleCousins";
            this.pnlFemaleCousins.Size = new System.Drawing.Size(490, 29);
            this.pnlFemaleCousins.TabIndex = 17;
            // 
            // lblFemaleCousins
            // 
            this.lblFemaleCousins.BackColor = System.Drawing.Color.Transparent;
            this.lblFemaleCousins.Location = new System.Drawing.Point(1, 7);
            this.lblFemaleCousins.Name = "lblFemaleCousins";
            this.lblFemaleCousins.Size = new System.Drawing.Size(287, 20);
            this.lblFemaleCousins.TabIndex = 0;
            this.lblFemaleCousins.Text = "Female Cousins";
            this.lblFemaleCousins.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtFemaleCousins
            // 
            this.txtFemaleCousins.Location = new System.Drawing.Point(325, 6);
            this.txtFemaleCousins.Name = "txtFemaleCousins";
            this.txtFemaleCousins.Size = new System.Drawing.Size(50, 20);
            this.txtFemaleCousins.TabIndex = 1;
            this.txtFemaleCousins.Text = "0";
            // 
            // pnlNephews
            // 
            this.pnlNephews.BackColor = System.Drawing.Color.Transparent;
            this.pnlNephews.Controls.Add(this.lblNephews);
            this.pnlNephews.Controls.Add(this.txtNephews);
            this.pnlNephews.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlNephews.Location = new System.Drawing.Point(10, 432);
            this.pnlNephews.Name = "pnlNephews";
            this.pnlNephews.Size = new System.Drawing.Size(490, 29);
            this.pnlNephews.TabIndex = 16;
            // 
            // lblNephews
            // 
            this.lblNephews.BackColor = System.Drawing.Color.Transparent;
            this.lblNephews.Location = new System.Drawing.Point(1, 7);
            this.lblNephews.Name = "lblNephews";
            this.lblNephews.Size = new System.Drawing.Size(287, 20);
            this.lblNephews.TabIndex = 0;
            this.lblNephews.Text = "Nephews";
            this.lblNephews.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtNephews
            // 
            this.txtNephews.Location = new System.Drawing.Point(325, 6);
            this.txtNephews.Name = "txtNephews";
            this.txtNephews.Size = new System.Drawing.Size(50, 20);
            this.txtNephews.TabIndex = 1;
            this.txtNephews.Text = "0";
            // 
            // pnlNieces
            // 
            this.pnlNieces.BackColor = System.Drawing.Color.Transparent;
            this.pnlNieces.Controls.Add(this.lblNieces);
            this.pnlNieces.Controls.Add(this.txtNieces);
            this.pnlNieces.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlNieces.Location = new System.Drawing.Point(10, 403);
            this.pnlNieces.Name = "pnlNieces";
            this.pnlNieces.Size = new System.Drawing.Size(490, 29);
            this.pnlNieces.TabIndex = 15;
            // 
            // lblNieces
            // 
            this.lblNieces.BackColor = System.Drawing.Color.Transparent;
            this.lblNieces.Location = new System.Drawing.Point(1, 7);
            this.lblNieces.Name = "lblNieces";
            this.lblNieces.Size = new System.Drawing.Size(287, 20);
            this.lblNieces.TabIndex = 0;
            this.lblNieces.Text = "Nieces";
            this.lblNieces.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtNieces
            // 
            this.txtNieces.Location = new System.Drawing.Point(325, 6);
            this.txtNieces.Name = "txtNieces";
            this.txtNieces.Size = new System.Drawing.Size(50, 20);
            this.txtNieces.TabIndex = 1;
            this.txtNieces.Text = "0";
            // 
            // pnlMotherSisters
            // 
            this.pnlMotherSisters.BackColor = System.Drawing.Color.Transparent;
            this.pnlMotherSisters.Controls.Add(this.lblMothersSisters);
            this.pnlMotherSisters.Controls.Add(this.txtMothersSisters);
            this.pnlMotherSisters.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMotherSisters.Location = new System.Drawing.Point(10, 374);
            this.pnlMotherSisters.Name = "pnlMotherSisters";
            this.pnlMotherSisters.Size = new System.Drawing.Size(490, 29);
            this.pnlMotherSisters.TabIndex = 14;
            // 
            // lblMothersSisters
            // 
            this.lblMothersSisters.BackColor = System.Drawing.Color.Transparent;
            this.lblMothersSisters.Location = new System.Drawing.Point(1, 7);
            this.lblMothersSisters.Name = "lblMothersSisters";
            this.lblMothersSisters.Size = new System.Drawing.Size(287, 20);
            this.lblMothersSisters.TabIndex = 0;
            this.lblMothersSisters.Text = "Mother\'s Sisters";
            this.lblMothersSisters.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMothersSisters
            // 
            this.txtMothersSisters.Location = new System.Drawing.Point(325, 6);
            this.txtMothersSisters.Name = "txtMothersSisters";
            this.txtMothersSisters.Size = new System.Drawing.Size(50, 20);
            this.txtMothersSisters.TabIndex = 1;
            this.txtMothersSisters.Text = "0";
            // 
            // pnlMotherBrothers
            // 
            this.pnlMotherBrothers.BackColor = System.Drawing.Color.Transparent;
            this.pnlMotherBrothers.Controls.Add(this.lblMothersBrothers);
            this.pnlMotherBrothers.Controls.Add(this.txtMothersBrothers);
            this.pnlMotherBrothers.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMotherBrothers.Location = new System.Drawing.Point(10, 345);
            this.pnlMotherBrothers.Name = "pnlMotherBrothers";
            this.pnlMotherBrothers.Size = new System.Drawing.Size(490, 29);
            this.pnlMotherBrothers.TabIndex = 13;
            // 
            // lblMothersBrothers
            // 
            this.lblMothersBrothers.BackColor = System.Drawing.Color.Transparent;
            this.lblMothersBrothers.Location = new System.Drawing.Point(1, 7);
            this.lblMothersBrothers.Name = "lblMothersBrothers";
            this.lblMothersBrothers.Size = new System.Drawing.Size(287, 20);
            this.lblMothersBrothers.TabIndex = 0;
            this.lblMothersBrothers.Text = "Mother\'s Brothers";
            this.lblMothersBrothers.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMothersBrothers
            // 
            this.txtMothersBrothers.Location = new System.Drawing.Point(325, 6);
            this.txtMothersBrothers.Name = "txtMothersBrothers";
            this.txtMothersBrothers.Size = new System.Drawing.Size(50, 20);
            this.txtMothersBrothers.TabIndex = 1;
            this.txtMothersBrothers.Text = "0";
            // 
            // pnlFatherSisters
            // 
            this.pnlFatherSisters.BackColor = System.Drawing.Color.Transparent;
            this.pnlFatherSisters.Controls.Add(this.txtFathersSisters);
            this.pnlFatherSisters.Controls.Add(this.lblFathersSisters);
            this.pnlFatherSisters.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFatherSisters.Location = new System.Drawing.Point(10, 316);
            this.pnlFatherSisters.Name = "pnlFatherSisters";
            this.pnlFatherSisters.Size = new System.Drawing.Size(490, 29);
            this.pnlFatherSisters.TabIndex = 12;
            // 
            // txtFathersSisters
            // 
            this.txtFathersSisters.Location = new System.Drawing.Point(325, 6);
            this.txtFathersSisters.Name = "txtFathersSisters";
            this.txtFathersSisters.Size = new System.Drawing.Size(50, 20);
            this.txtFathersSisters.TabIndex = 1;
            this.txtFathersSisters.Text = "0";
            // 
            // lblFathersSisters
            // 
            this.lblFathersSisters.BackColor = System.Drawing.Color.Transparent;
            this.lblFathersSisters.Location = new System.Drawing.Point(0, 7);
            this.lblFathersSisters.Name = "lblFathersSisters";
            this.lblFathersSisters.Size = new System.Drawing.Size(287, 20);
            this.lblFathersSisters.TabIndex = 0;
            this.lblFathersSisters.Text = "Father\'s Sisters";
            this.lblFathersSisters.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlFatherBrothers
            // 
            this.pnlFatherBrothers.BackColor = System.Drawing.Color.Transparent;
            this.pnlFatherBrothers.Controls.Add(this.txtFathersBrothers);
            this.pnlFatherBrothers.Controls.Add(this.lblFathersBrothers);
            this.pnlFatherBrothers.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFatherBrothers.Location = new System.Drawing.Point(10, 287);
            this.pnlFatherBrothers.Name = "pnlFatherBrothers";
            this.pnlFatherBrothers.Size = new System.Drawing.Size(490, 29);
            this.pnlFatherBrothers.TabIndex = 11;
            // 
            // txtFathersBrothers
            // 
            this.txtFathersBrothers.Location = new System.Drawing.Point(325, 6);
            this.txtFathersBrothers.Name = "txtFathersBrothers";
            this.txtFathersBrothers.Size = new System.Drawing.Size(50, 20);
            this.txtFathersBrothers.TabIndex = 1;
            this.txtFathersBrothers.Text = "0";
            // 
            // lblFathersBrothers
            // 
            this.lblFathersBrothers.BackColor = System.Drawing.Color.Transparent;
            this.lblFathersBrothers.Location = new System.Drawing.Point(0, 7);
            this.lblFathersBrothers.Name = "lblFathersBrothers";
            this.lblFathersBrothers.Size = new System.Drawing.Size(280, 20);
            this.lblFathersBrothers.TabIndex = 0;
            this.lblFathersBrothers.Text = "Father\'s Brothers";
            this.lblFathersBrothers.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlSisters
            // 
            this.pnlSisters.BackColor = System.Drawing.Color.Transparent;
            this.pnlSisters.Controls.Add(this.lblSisterClose);
            this.pnlSisters.Controls.Add(this.lnksister);
            this.pnlSisters.Controls.Add(this.txtSisters);
            this.pnlSisters.Controls.Add(this.lblSisters);
            this.pnlSisters.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSisters.Location = new System.Drawing.Point(10, 258);
            this.pnlSisters.Name = "pnlSisters";
            this.pnlSisters.Size = new System.Drawing.Size(490, 29);
            this.pnlSisters.TabIndex = 10;
            // 
            // lblSisterClose
            // 
            this.lblSisterClose.Location = new System.Drawing.Point(160, 8);
            this.lblSisterClose.Name = "lblSisterClose";
            this.lblSisterClose.Size = new System.Drawing.Size(8, 16);
            this.lblSisterClose.TabIndex = 2;
            this.lblSisterClose.Text = ")";
            this.lblSisterClose.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lnksister
            // 
            this.lnksister.Location = new System.Drawing.Point(96, 8);
            this.lnksister.Name = "lnksister";
            this.lnksister.Size = new System.Drawing.Size(59, 16);
            this.lnksister.TabIndex = 1;
            this.lnksister.TabStop = true;
            this.lnksister.Text = "half-sisters";
            this.lnksister.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnksister.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnksister_LinkClicked);
            // 
            // txtSisters
            // 
            this.txtSisters.AccessibleDescription = "SistersIncludingHalfSisters";
            this.txtSisters.AccessibleName = "SistersIncludingHalfSisters";
            this.txtSisters.Location = new System.Drawing.Point(325, 6);
            this.txtSisters.Name = "txtSisters";
            this.txtSisters.Size = new System.Drawing.Size(50, 20);
            this.txtSisters.TabIndex = 3;
            this.txtSisters.Text = "0";
            // 
            // lblSisters
            // 
            this.lblSisters.BackColor = System.Drawing.Color.Transparent;
            this.lblSisters.Location = new System.Drawing.Point(0, 7);
            this.lblSisters.Name = "lblSisters";
            this.lblSisters.Size = new System.Drawing.Size(91, 16);
            this.lblSisters.TabIndex = 0;
            this.lblSisters.Text = "Sisters (including";
            this.lblSisters.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlBrothers
            // 
            this.pnlBrothers.BackColor = System.Drawing.Color.Transparent;
            this.pnlBrothers.Controls.Add(this.lblBrotherClose);
            this.pnlBrothers.Controls.Add(this.lnkbrothers);
            this.pnlBrothers.Controls.Add(this.txtBrothers);
            this.pnlBrothers.Controls.Add(this.lblBrothers);
            this.pnlBrothers.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBrothers.Location = new System.Drawing.Point(10, 229);
            this.pnlBrothers.Name = "pnlBrothers";
            this.pnlBrothers.Size = new System.Drawing.Size(490, 29);
            this.pnlBrothers.TabIndex = 9;
            // 
            // lblBrotherClose
            // 
            this.lblBrotherClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left));
            this.lblBrotherClose.Location = new System.Drawing.Point(256, 8);
            this.lblBrotherClose.Name = "lblBrotherClose";
            this.lblBrotherClose.Size = new System.Drawing.Size(8, 16);
            this.lblBrotherClose.TabIndex = 2;
            this.lblBrotherClose.Text = ")";
            this.lblBrotherClose.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lnkbrothers
            // 
            this.lnkbrothers.Location = new System.Drawing.Point(136, 8);
            this.lnkbrothers.Name = "lnkbrothers";
            this.lnkbrothers.Size = new System.Drawing.Size(68, 16);
            this.lnkbrothers.TabIndex = 1;
            this.lnkbrothers.TabStop = true;
            this.lnkbrothers.Text = "half-brothers";
            this.lnkbrothers.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkbrothers.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkbrothers_LinkClicked);
            // 
            // txtBrothers
            // 
            this.txtBrothers.AccessibleDescription = "BrothersIncludingHalfBrothers";
            this.txtBrothers.AccessibleName = "BrothersIncludingHalfBrothers";
            this.txtBrothers.Location = new System.Drawing.Point(325, 6);
            this.txtBrothers.Name = "txtBrothers";
            this.txtBrothers.Size = new System.Drawing.Size(50, 20);
            this.txtBrothers.TabIndex = 3;
            this.txtBrothers.Text = "0";
            // 
            // lblBrothers
            // 
            this.lblBrothers.BackColor = System.Drawing.Color.Transparent;
            this.lblBrothers.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBrothers.Location = new System.Drawing.Point(1, 7);
            this.lblBrothers.Name = "lblBrothers";
            this.lblBrothers.Size = new System.Drawing.Size(102, 16);
            this.lblBrothers.TabIndex = 0;
            this.lblBrothers.Text = "Brothers (including ";
            this.lblBrothers.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlDaughters
            // 
            this.pnlDaughters.BackColor = System.Drawing.Color.Transparent;
            this.pnlDaughters.Controls.Add(this.txtDaughters);
            this.pnlDaughters.Controls.Add(this.lblDaugthers);
            this.pnlDaughters.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDaughters.Location = new System.Drawing.Point(10, 200);
            this.pnlDaughters.Name = "pnlDaughters";
            this.pnlDaughters.Size = new System.Drawing.Size(490, 29);
            this.pnlDaughters.TabIndex = 8;
            // 
            // txtDaughters
            // 
            this.txtDaughters.Location = new System.Drawing.Point(325, 6);
            this.txtDaughters.Name = "txtDaughters";
            this.txtDaughters.Size = new System.Drawing.Size(50, 20);
            this.txtDaughters.TabIndex = 1;
            this.txtDaughters.Text = "0";
            // 
            // lblDaugthers
            // 
            this.lblDaugthers.BackColor = System.Drawing.Color.Transparent;
            this.lblDaugthers.Location = new System.Drawing.Point(1, 7);
            this.lblDaugthers.Name = "lblDaugthers";
            this.lblDaugthers.Size = new System.Drawing.Size(263, 20);
            this.lblDaugthers.TabIndex = 0;
            this.lblDaugthers.Text = "Daughters";
            this.lblDaugthers.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlSons
            // 
            this.pnlSons.BackColor = System.Drawing.Color.Transparent;
            this.pnlSons.Controls.Add(this.txtSons);
            this.pnlSons.Controls.Add(this.lblSons);
            this.pnlSons.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSons.Location = new System.Drawing.Point(10, 171);
            this.pnlSons.Name = "pnlSons";
            this.pnlSons.Size = new System.Drawing.Size(490, 29);
            this.pnlSons.TabIndex = 7;
            // 
            // txtSons
            // 
            this.txtSons.Location = new System.Drawing.Point(325, 6);
            this.txtSons.Name = "txtSons";
            this.txtSons.Size = new System.Drawing.Size(50, 20);
            this.txtSons.TabIndex = 1;
            this.txtSons.Text = "0";
            // 
            // lblSons
            // 
            this.lblSons.BackColor = System.Drawing.Color.Transparent;
            this.lblSons.Location = new System.Drawing.Point(1, 7);
            this.lblSons.Name = "lblSons";
            this.lblSons.Size = new System.Drawing.Size(257, 20);
            this.lblSons.TabIndex = 0;
            this.lblSons.Text = "Sons";
            this.lblSons.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlGrandparents
            // 
            this.pnlGrandparents.BackColor = System.Drawing.Color.Transparent;
            this.pnlGrandparents.Controls.Add(this.lblGrandparentsNumber);
            this.pnlGrandparents.Controls.Add(this.lblGrandparents);
            this.pnlGrandparents.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGrandparents.Location = new System.Drawing.Point(10, 142);
            this.pnlGrandparents.Name = "pnlGrandparents";
            this.pnlGrandparents.Size = new System.Drawing.Size(490, 29);
            this.pnlGrandparents.TabIndex = 6;
            // 
            // lblGrandparentsNumber
            // 
            this.lblGrandparentsNumber.Location = new System.Drawing.Point(325, 6);
            this.lblGrandparentsNumber.Name = "lblGrandparentsNumber";
            this.lblGrandparentsNumber.Size = new System.Drawing.Size(50, 20);
            this.lblGrandparentsNumber.TabIndex = 1;
            this.lblGrandparentsNumber.Text = "4";
            this.lblGrandparentsNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblGrandparents
            // 
            this.lblGrandparents.BackColor = System.Drawing.Color.Transparent;
            this.lblGrandparents.Location = new System.Drawing.Point(1, 7);
            this.lblGrandparents.Name = "lblGrandparents";
            this.lblGrandparents.Size = new System.Drawing.Size(287, 20);
            this.lblGrandparents.TabIndex = 0;
            this.lblGrandparents.Text = "Grandparents";
            this.lblGrandparents.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlFather
            // 
            this.pnlFather.BackColor = System.Drawing.Color.Transparent;
            this.pnlFather.Controls.Add(this.lblFatherNumber);
            this.pnlFather.Controls.Add(this.lblFather);
            this.pnlFather.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFather.Location = new System.Drawing.Point(10, 113);
            this.pnlFather.Name = "pnlFather";
            this.pnlFather.Size = new System.Drawing.Size(490, 29);
            this.pnlFather.TabIndex = 4;
            // 
            // lblFatherNumber
            // 
            this.lblFatherNumber.Location = new System.Drawing.Point(325, 6);
            this.lblFatherNumber.Name = "lblFatherNumber";
            this.lblFatherNumber.Size = new System.Drawing.Size(50, 20);
            this.lblFatherNumber.TabIndex = 1;
            this.lblFatherNumber.Text = "1";
            this.lblFatherNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFather
            // 
            this.lblFather.BackColor = System.Drawing.Color.Transparent;
            this.lblFather.Location = new System.Drawing.Point(1, 7);
            this.lblFather.Name = "lblFather";
            this.lblFather.Size = new System.Drawing.Size(287, 20);
            this.lblFather.TabIndex = 0;
            this.lblFather.Text = "Father";
            this.lblFather.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlMother
            // 
            this.pnlMother.BackColor = System.Drawing.Color.Transparent;
            this.pnlMother.Controls.Add(this.lblMotherNumber);
            this.pnlMother.Controls.Add(this.lblMother);
            this.pnlMother.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMother.Location = new System.Drawing.Point(10, 84);
            this.pnlMother.Name = "pnlMother";
            this.pnlMother.Size = new System.Drawing.Size(490, 29);
            this.pnlMother.TabIndex = 12;
            // 
            // lblMotherNumber
            // 
            this.lblMotherNumber.Location = new System.Drawing.Point(325, 6);
            this.lblMotherNumber.Name = "lblMotherNumber";
            this.lblMotherNumber.Size = new System.Drawing.Size(50, 20);
            this.lblMotherNumber.TabIndex = 1;
            this.lblMotherNumber.Text = "1";
            this.lblMotherNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMother
            // 
            this.lblMother.BackColor = System.Drawing.Color.Transparent;
            this.lblMother.Location = new System.Drawing.Point(1, 7);
            this.lblMother.Name = "lblMother";
            this.lblMother.Size = new System.Drawing.Size(287, 20);
            this.lblMother.TabIndex = 0;
            this.lblMother.Text = "Mother";
            this.lblMother.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackColor = System.Drawing.Color.Transparent;
            this.pnlHeader.Controls.Add(this.lnklblFamMembers);
            this.pnlHeader.Controls.Add(this.lnklblFamilyMembers);
            this.pnlHeader.Controls.Add(this.label2);
            this.pnlHeader.Controls.Add(this.lblFamilyMembers);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(10, 48);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(490, 36);
            this.pnlHeader.TabIndex = 1;
            // 
            // lnklblFamMembers
            // 
            this.lnklblFamMembers.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnklblFamMembers.Location = new System.Drawing.Point(208, 3);
            this.lnklblFamMembers.Name = "lnklblFamMembers";
            this.lnklblFamMembers.Size = new System.Drawing.Size(289, 32);
            this.lnklblFamMembers.TabIndex = 3;
            this.lnklblFamMembers.TabStop = true;
            this.lnklblFamMembers.Text = "Please enter number of  family members  (living or deceased)";
            this.lnklblFamMembers.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lnklblFamilyMembers
            // 
            this.lnklblFamilyMembers.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnklblFamilyMembers.Location = new System.Drawing.Point(1, 10);
            this.lnklblFamilyMembers.Name = "lnklblFamilyMembers";
            this.lnklblFamilyMembers.Size = new System.Drawing.Size(190, 18);
            this.lnklblFamilyMembers.TabIndex = 2;
            this.lnklblFamilyMembers.TabStop = true;
            this.lnklblFamilyMembers.Text = "Family Members";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(274, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(223, 32);
            this.label2.TabIndex = 1;
            this.label2.Text = "Please enter number of  family members  (living or deceased)";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFamilyMembers
            // 
            this.lblFamilyMembers.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFamilyMembers.Location = new System.Drawing.Point(1, 10);
            this.lblFamilyMembers.Name = "lblFamilyMembers";
            this.lblFamilyMembers.Size = new System.Drawing.Size(106, 18);
            this.lblFamilyMembers.TabIndex = 0;
            this.lblFamilyMembers.Text = "Family Members";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Transparent;
            this.panel6.Controls.Add(this.lblHorizontalRule);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(10, 32);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(490, 16);
            this.panel6.TabIndex = 138;
            // 
            // lblHorizontalRule
            // 
            this.lblHorizontalRule.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHorizontalRule.Location = new System.Drawing.Point(0, 0);
            this.lblHorizontalRule.Name = "lblHorizontalRule";
            this.lblHorizontalRule.Size = new System.Drawing.Size(576, 14);
            this.lblHorizontalRule.TabIndex = 0;
            this.lblHorizontalRule.Text = "_________________________________________________________________________________";
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackColor = System.Drawing.Color.Transparent;
            this.pnlTitle.Controls.Add(this.lnklblFamilyProfile);
            this.pnlTitle.Controls.Add(this.lblFamilyProfile);
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTitle.Location = new System.Drawing.Point(10, 5);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(490, 27);
            this.pnlTitle.TabIndex = 0;
            // 
            // lnklblFamilyProfile
            // 
            this.lnklblFamilyProfile.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnklblFamilyProfile.Location = new System.Drawing.Point(0, 0);
            this.lnklblFamilyProfile.Name = "lnklblFamilyProfile";
            this.lnklblFamilyProfile.Size = new System.Drawing.Size(530, 25);
            this.lnklblFamilyProfile.TabIndex = 0;
            this.lnklblFamilyProfile.TabStop = true;
            this.lnklblFamilyProfile.Text = "linkLabel1";
            // 
            // lblFamilyProfile
            // 
            this.lblFamilyProfile.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFamilyProfile.Location = new System.Drawing.Point(0, 0);
            this.lblFamilyProfile.Name = "lblFamilyProfile";
            this.lblFamilyProfile.Size = new System.Drawing.Size(280, 18);
            this.lblFamilyProfile.TabIndex = 32;
            // 
            // CreateFamilyForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(515, 528);
            this.Controls.Add(this.pnlMain);
            this.DockPadding.Left = 10;
            this.DockPadding.Top = 10;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(globalResources.GetObject("$this.Icon")));
            this.Name = "CreateFamilyForm";
            this.Load += new System.EventHandler(this.CreateFamilyForm_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlMaleCousins.ResumeLayout(false);
            this.pnlFemaleCousins.ResumeLayout(false);
            this.pnlNephews.ResumeLayout(false);
            this.pnlNieces.ResumeLayout(false);
            this.pnlMotherSisters.ResumeLayout(false);
            this.pnlMotherBrothers.ResumeLayout(false);
            this.pnlFatherSisters.ResumeLayout(false);
            this.pnlFatherBrothers.ResumeLayout(false);
            this.pnlSisters.ResumeLayout(false);
            this.pnlBrothers.ResumeLayout(false);
            this.pnlDaughters.ResumeLayout(false);
            this.pnlSons.ResumeLayout(false);
            this.pnlGrandparents.ResumeLayout(false);
            this.pnlFather.ResumeLayout(false);
            this.pnlMother.ResumeLayout(false);
            this.pnlHeader.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.pnlTitle.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        #endregion
        #region Events

        /// <summary>
        /// Runs when the form first loads, after every control exists, so SetFontandColors can set
        /// captions and measure text.
        /// </summary>
        private void CreateFamilyForm_Load(object sender, System.EventArgs e) 
        {
			SetFontandColors();
		}
		private void lblText_Click(object sender, System.EventArgs e) {
		}
		private void lblCreateFamilyProfile_Click(object sender, System.EventArgs e) {
		}
		private void lblFamilyProfile_Click(object sender, System.EventArgs e) {
		}
		/// <summary>
		/// Wired to pnlMain.Paint; it draws nothing, so painting is left to the panel itself.
		/// </summary>
		private void panel1_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {
        }

        //if user clicks on the linklabel display appropriate information to user
        private void lnkbrothers_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // The help text comes from the message resources and appears as a popup at the mouse
            // pointer's screen position, next to the link that was clicked.
            string strmsg = ResMessages.GetString("lnklblHalfBrother.Help.PopUpText");
            Help.ShowPopup(this, strmsg, Cursor.Position);
        }

        private void lnksister_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Same as the brothers link, but with the half-sister help text.
            string strmsg = ResMessages.GetString("lnklblHalfSister.Help.PopUpText");
            Help.ShowPopup(this, strmsg, Cursor.Position);
        }

		#endregion
		#region Abstract Overrides

		/// <summary>
		/// Returns an Error value cast to int. Only USER_ERROR from validation or saving stops the
		/// method; any other result lets it carry on.
		/// </summary>
		public override int ProcessSave(ActionType action) 
		{
			// Going back skips both validation and saving, so nothing typed on this form is
			// checked or kept.
			if (action == ActionType.PREVIOUS) 
			{
				return (int)Error.NONE;
			}

			// validate data that does not allow null values
			// Start all validation here.
			int iReturn = ValidateData();
			// Validation runs first, so no row is added while any box holds a non-digit.
			if ( iReturn == (int)Error.USER_ERROR ) return iReturn;

			// Save all data in the Data Set before continuing to a new form
			iReturn = SaveNewFamilyTree();
			// A failed save has already reloaded the data set from file, so only the error code is
			// passed up.
			if ( iReturn == (int)Error.USER_ERROR )
				return iReturn;

			// MdiParent is null when the form is not an MDI child, and the refresh is then
			// skipped; the cast expects a MainForm parent. Refreshing lets the navigation pick up
			// the newly added members.
			MainForm mf = (MainForm) this.MdiParent;
			if (mf != null) mf.RefreshNavNodes();
			
			return (int)Error.NONE;
		}

		#endregion
		#region Private Methods

		/// <summary>
		/// Set all contol fonts to the appropriate font and color to make up the appearance of the form.
		/// </summary>
		private void SetFontandColors() {
			// Form title
			lnklblFamilyProfile.Text = ResStrings.GetString("CreateFamilyForm.lnklblFamilyProfile.Text");
			// Captions are read before the measuring below, because each width is computed from
			// the control's current Text.
			lnklblFamilyMembers.Text = ResStrings.GetString("CreateFamilyForm.lnklblFamilyMembers.Text");
   			lnklblFamMembers.Text = ResStrings.GetString("CreateFamilyForm.lnklblFamMembers.Text");
			lblMother.Text = ResStrings.GetString("CreateFamilyForm.lblMother.Text");
			lblFather.Text = ResStrings.GetString("CreateFamilyForm.lblFather.Text");
			lblSons.Text = ResStrings.GetString("CreateFamilyForm.lblSons.Text");
			lblDaugthers.Text = ResStrings.GetString("CreateFamilyForm.lblDaugthers.Text");
			// The Brothers caption is built from three pieces: the opening text in lblBrothers,
			// the link in lnkbrothers, and a closing bracket in lblBrotherClose; the sisters
			// caption uses the same close-bracket string.
			lblBrothers.Text = ResStrings.GetString("CreateFamilyForm.lblBrothers.Text");
            lnkbrothers.Text = ResStrings.GetString("CreateFamilyForm.lnkbrothers.Text");
            lblBrotherClose.Text = ResStrings.GetString("CreateFamilyFormCloseBracket");
			lblSisters.Text = ResStrings.GetString("CreateFamilyForm.lblSisters.Text");
            lnksister.Text = ResStrings.GetString("CreateFamilyForm.lnksister.Text");
            lblSisterClose.Text = ResStrings.GetString("CreateFamilyFormCloseBracket");
			lblFathersBrothers.Text = ResStrings.GetString("CreateFamilyForm.lblFathersBrothers.Text");
			lblFathersSisters.Text = ResStrings.GetString("CreateFamilyForm.lblFathersSisters.Text");
			lblMothersBrothers.Text = ResStrings.GetString("CreateFamilyForm.lblMothersBrothers.Text");
			lblMothersSisters.Text = ResStrings.GetString("CreateFamilyForm.lblMothersSisters.Text");
			lblNieces.Text = ResStrings.GetString("CreateFamilyForm.lblNieces.Text");
			lblNephews.Text = ResStrings.GetString("CreateFamilyForm.lblNephews.Text");
			lblFemaleCousins.Text = ResStrings.GetString("CreateFamilyForm.lblFemaleCousins.Text");
			lblMaleCousins.Text = ResStrings.GetString("CreateFamilyForm.lblMaleCousins.Text");

			// ADA: set AccessibleDescription, AccessibleName for the textboxs as well
			this.txtMaleCousins.AccessibleDescription = ResStrings.GetString("CreateFamilyForm.txtMaleCousins.AccessibleDescriptionAndName"); 
			// Name and description get the same string, so a screen reader announces one text for
			// these three boxes. The other count boxes have no accessible name set.
			this.txtMaleCousins.AccessibleName = ResStrings.GetString("CreateFamilyForm.txtMaleCousins.AccessibleDescriptionAndName"); 
			this.txtSisters.AccessibleDescription = ResStrings.GetString("CreateFamilyForm.txtSisters.AccessibleDescriptionAndName");
			this.txtSisters.AccessibleName = ResStrings.GetString("CreateFamilyForm.txtSisters.AccessibleDescriptionAndName");
			this.txtBrothers.AccessibleDescription = ResStrings.GetString("CreateFamilyForm.txtBrothers.AccessibleDescriptionAndName");
			this.txtBrothers.AccessibleName = ResStrings.GetString("CreateFamilyForm.txtBrothers.AccessibleDescriptionAndName");

            // ADA: auto size for Brothers (including  label
            Graphics g = this.lblBrothers.CreateGraphics();
            // Measures with FONT_FORMTEXT, the font the label is given near the end of this
            // method, so the width fits the final font even though the label still has its
            // designer font at this point.
            SizeF sz = g.MeasureString(lblBrothers.Text, FONT_FORMTEXT);
            // The width is the measured width rounded down, plus one: a measured 97.6 gives 98.
            lblBrothers.Width = (int)sz.Width + 1;
            lblBrothers.Left = 1;
            lblBrothers.Top = 7;
            // Each Graphics object is released before the next one is created.
            g.Dispose();

            // ADA: auto size for half-brothers link label
            g = this.lnkbrothers.CreateGraphics();
            sz = g.MeasureString(lnkbrothers.Text, FONT_FORMTEXT);
            // The link is made one pixel narrower than measured and starts one pixel inside the
            // label, so the pieces read as one caption. Example: label 98 wide, link measured 70.3
            // gives width 69 and Left 97; the bracket's Left is 98 + 69 - 3 = 164, two pixels
            // inside the link's right edge at 166.
            lnkbrothers.Width = (int)sz.Width - 1;
            lnkbrothers.Left = lblBrothers.Width - 1;
            lnkbrothers.Top = 7;
            lblBrotherClose.Left = lblBrothers.Width + lnkbrothers.Width - 3;
            lblBrotherClose.Top = 7;
            g.Dispose();

            // ADA: auto size for Sisters (inluding label
            g = this.lblSisters.CreateGraphics();
            sz = g.MeasureString(lblSisters.Text, FONT_FORMTEXT);
            lblSisters.Width = (int)sz.Width + 1;
            lblSisters.Left = 1;
            lblSisters.Top = 7;
            g.Dispose();

            // ADA: auto size for half-sister link label
            g = this.lnksister.CreateGraphics();
            sz = g.MeasureString(lnksister.Text, FONT_FORMTEXT);
            // Unlike the brothers link, this width is not reduced by one, so with the same numbers
            // the bracket sits one pixel further right.
            lnksister.Width = (int)sz.Width ;
            lnksister.Left = lblSisters.Width - 1;
            lnksister.Top = 7;
            lblSisterClose.Left = lblSisters.Width + lnksister.Width - 3;
            lblSisterClose.Top = 7;
            g.Dispose();


			// Form Title
			lblFamilyProfile.ForeColor = System.Drawing.ColorTranslator.FromHtml(CLR_FORMTITLETEXT);
			lblFamilyProfile.Font = FONT_FORMTITLE;
			// The plain title label is styled but hidden; the link label below shows the title.
			lblFamilyProfile.Visible = false;
			// Form Title
            lnklblFamilyProfile.ForeColor = System.Drawing.ColorTranslator.FromHtml(CLR_FORMTITLETEXT);
            lnklblFamilyProfile.Font = FONT_FORMTITLE;
            // Setting LinkColor to the title colour keeps the link from looking like a link.
            lnklblFamilyProfile.LinkColor = System.Drawing.ColorTranslator.FromHtml(CLR_FORMTITLETEXT);
			// Header
            lblFamilyMembers.ForeColor = System.Drawing.ColorTranslator.FromHtml(CLR_GRIDTITLETEXT);
            lblFamilyMembers.Font = FONT_GRIDHEADER;
			lblFamilyMembers.Visible = false;
            lnklblFamilyMembers.ForeColor = System.Drawing.ColorTranslator.FromHtml(CLR_GRIDTITLETEXT);
            lnklblFamilyMembers.Font = FONT_GRIDHEADER;
            lnklblFamilyMembers.LinkColor = System.Drawing.ColorTranslator.FromHtml(CLR_GRIDTITLETEXT);
            //Header
			label2.ForeColor = System.Drawing.ColorTranslator.FromHtml(CLR_GRIDTITLETEXT);
			label2.Font = FONT_GRIDHEADER;
			label2.Visible = false;
            //Header
            lnklblFamMembers.ForeColor = System.Drawing.ColorTranslator.FromHtml(CLR_GRIDTITLETEXT);
            lnklblFamMembers.Font = FONT_GRIDHEADER;
            lnklblFamMembers.LinkColor = System.Drawing.ColorTranslator.FromHtml(CLR_GRIDTITLETEXT);
            // Only the header panel gets the grid title background; the row panels stay
            // transparent unless shaded below.
            this.pnlHeader.BackColor  = System.Drawing.ColorTranslator.FromHtml(CLR_GRIDTITLEBACK);

			// Alternate Colors
			this.pnlMother.BackColor = System.Drawing.ColorTranslator.FromHtml(CLR_GRIDALTERNATE);
			this.pnlGrandparents.BackColor = System.Drawing.ColorTranslator.FromHtml(CLR_GRIDALTERNATE);
			this.pnlDaughters.BackColor = System.Drawing.ColorTranslator.FromHtml(CLR_GRIDALTERNATE);
			this.pnlSisters.BackColor = System.Drawing.ColorTranslator.FromHtml(CLR_GRIDALTERNATE);
			this.pnlMotherSisters.BackColor = System.Drawing.ColorTranslator.FromHtml(CLR_GRIDALTERNATE);
			this.pnlFatherSisters.BackColor = System.Drawing.ColorTranslator.FromHtml(CLR_GRIDALTERNATE);
			this.pnlNephews.BackColor = System.Drawing.ColorTranslator.FromHtml(CLR_GRIDALTERNATE);
			this.pnlMaleCousins.BackColor = System.Drawing.ColorTranslator.FromHtml(CLR_GRIDALTERNATE);
			// Labels
			lblMother.Font = FONT_FORMTEXT;
			lblFather.Font = FONT_FORMTEXT;
			lblGrandparents.Font = FONT_FORMTEXT;
			lblMotherNumber.Font = FONT_FORMTEXT;
			lblFatherNumber.Font = FONT_FORMTEXT;
			lblGrandparentsNumber.Font = FONT_FORMTEXT;
			lblSons.Font = FONT_FORMTEXT;
			lblDaugthers.Font = FONT_FORMTEXT;
			lblBrothers.Font = FONT_FORMTEXT;
            lnkbrothers.Font = FONT_FORMTEXT;
            lblBrotherClose.Font = FONT_FORMTEXT;
			lblSisters.Font = FONT_FORMTEXT;
            lnksister.Font = FONT_FORMTEXT;
            lblSisterClose.Font = FONT_FORMTEXT;
			lblFathersBrothers.Font = FONT_FORMTEXT;
			lblFathersSisters.Font = FONT_FORMTEXT;
			lblMothersBrothers.Font = FONT_FORMTEXT;
			lblMothersSisters.Font = FONT_FORMTEXT;
			lblNieces.Font = FONT_FORMTEXT;
			lblNephews.Font = FONT_FORMTEXT;
			lblMaleCousins.Font = FONT_FORMTEXT;
			lblFemaleCousins.Font = FONT_FORMTEXT;
		}

		
		/// <summary>
		/// Validate that the data can be saved or navigated away from.
		/// </summary>
		private int ValidateData()
		{
			// Determine if the user has entered a valid number into each
			// family member count text box
			System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"[\D]");
			// [\D] matches any single non-digit character, so a box fails if it holds one
			// anywhere. TrimStart(null) strips leading white space only for the emptiness test: "
			// " is skipped as blank, but " 3" fails because the space itself matches, and "-2" and
			// "2.5" fail too.
			if ((this.txtSons.Text.TrimStart(null) != "" ) && ( (r.Match(this.txtSons.Text.ToString())).Success))
			{
							// Only the first bad box is reported; its own message and the shared
							// title come from the message resources.
							MessageBox.Show(ResMessages.GetString("CreateFamilyForm.Sons.Message"),ResMessages.GetString("MyFamilyHealthPortrait.Title"));
				return (int)Error.USER_ERROR;
			}
			if ((this.txtDaughters.Text.TrimStart(null) != "" ) && ( (r.Match(this.txtDaughters.Text.ToString())).Success))
			{
							MessageBox.Show(ResMessages.GetString("CreateFamilyForm.Daughters.Message"),ResMessages.GetString("MyFamilyHealthPortrait.Title"));
				return (int)Error.USER_ERROR;
			}
			if ((this.txtBrothers.Text.TrimStart(null) != "" ) && ( (r.Match(this.txtBrothers.Text.ToString())).Success))
			{
							MessageBox.Show(ResMessages.GetString("CreateFamilyForm.Brothers.Message"),ResMessages.GetString("MyFamilyHealthPortrait.Title"));
				return (int)Error.USER_ERROR;
			}
			if ((this.txtSisters.Text.TrimStart(null) != "" ) && ( (r.Match(this.txtSisters.Text.ToString())).Success))
			{
							MessageBox.Show(ResMessages.GetString("CreateFamilyForm.Sisters.Message"),ResMessages.GetString("MyFamilyHealthPortrait.Title"));
				return (int)Error.USER_ERROR;
			}
			// The checks run in a fixed order, Sons through Nephews, then Male Cousins before
			// Female Cousins, so the message names the first failing box in that order.
			if ((this.txtFathersBrothers.Text.TrimStart(null) != "" ) && ( (r.Match(this.txtFathersBrothers.Text.ToString())).Success))
			{
							MessageBox.Show(ResMessages.GetString("CreateFamilyForm.FathersBrothers.Message"),ResMessages.GetString("MyFamilyHealthPortrait.Title"));
				return (int)Error.USER_ERROR;
			}
			if ((this.txtFathersSisters.Text.TrimStart(null) != "" ) && ( (r.Match(this.txtFathersSisters.Text.ToString())).Success))
			{
							MessageBox.Show(ResMessages.GetString("CreateFamilyForm.FathersSisters.Message"),ResMessages.GetString("MyFamilyHealthPortrait.Title"));
				return (int)Error.USER_ERROR;
			}
			if ((this.txtMothersBrothers.Text.TrimStart(null) != "" ) && ( (r.Match(this.txtMothersBrothers.Text.ToString())).Success))
			{
							MessageBox.Show(ResMessages.GetString("CreateFamilyForm.MothersBrothers.Message"),ResMessages.GetString("MyFamilyHealthPortrait.Title"));
				return (int)Error.USER_ERROR;
			}
			if ((this.txtMothersSisters.Text.TrimStart(null) != "" ) && ( (r.Match(this.txtMothersSisters.Text.ToString())).Success))
			{
							MessageBox.Show(ResMessages.GetString("CreateFamilyForm.MothersSisters.Message"),ResMessages.GetString("MyFamilyHealthPortrait.Title"));
				return (int)Error.USER_ERROR;
			}
			if ((this.txtNieces.Text.TrimStart(null) != "" ) && ( (r.Match(this.txtNieces.Text.ToString())).Success))
			{
							MessageBox.Show(ResMessages.GetString("CreateFamilyForm.Nieces.Message"),ResMessages.GetString("MyFamilyHealthPortrait.Title"));
				return (int)Error.USER_ERROR;
			}
			if ((this.txtNephews.Text.TrimStart(null) != "" ) && ( (r.Match(this.txtNephews.Text.ToString())).Success))
			{
							MessageBox.Show(ResMessages.GetString("CreateFamilyForm.Nephews.Message"),ResMessages.GetString("MyFamilyHealthPortrait.Title"));
				return (int)Error.USER_ERROR;
			}
			if ((this.txtMaleCousins.Text.TrimStart(null) != "" ) && ( (r.Match(this.txtMaleCousins.Text.ToString())).Success))
			{
							MessageBox.Show(ResMessages.GetString("CreateFamilyForm.MaleCousins.Message"),ResMessages.GetString("MyFamilyHealthPortrait.Title"));
				return (int)Error.USER_ERROR;
			}
			if ((this.txtFemaleCousins.Text.TrimStart(null) != "" ) && ( (r.Match(this.txtFemaleCousins.Text.ToString())).Success))
			{
							MessageBox.Show(ResMessages.GetString("CreateFamilyForm.FemaleCousins.Message"),ResMessages.GetString("MyFamilyHealthPortrait.Title"));
				return (int)Error.USER_ERROR;
			}
		
			// Reached when every box is blank or digits only. The size of a value is not checked
			// here.
			return (int)Error.NONE;
		}


		/// <summary>
		/// Save a new family tree using the input.
		/// </summary>
		private int SaveNewFamilyTree()
		{
			// Any exception thrown while building rows or writing the file lands in the catch
			// below.
			try 
			{
				int iCount;
				// IDs are handed out from 2 upward, one per row, in the order the rows are added.
				int iCounter = 2;
				DataRow row;

				//**********************  ALWAYS ADD MOTHER AND FATHER
				// first create a mother to insert into the data row
				row = UserData.Tables["T_FamilyMember"].NewRow();
				// The mother gets ID 2 and the father 3; the four grandparents follow with 4 to 7,
				// so counted relatives start at 8.
				row["FamilyMemberID"] = iCounter++;
				// Each row is tied to the current participant through GetParticipantID, which is
				// called once per row.
				row["FamilyMemberParticipantID"] = GetParticipantID();
				// Every row added in this method gets this same single-space name and the same
				// three indicator values below; only the ID and type differ.
				row["FamilyMemberName"] = " ";
				// Type IDs used in this method: mother 6, father 11, paternal grandparents 7 and
				// 8, maternal grandparents 12 and 13, sons 3, daughters 2, brothers 5, sisters 4,
				// father's brothers 15 and sisters 14, mother's brothers 10 and sisters 9, nieces
				// 16, nephews 17, male cousins 18, female cousins 19.
				row["FamilyMemberTypeID"] = 6;
				row["FamilyMemberNoKnowledgeInd"] = "N";
				row["FamilyMemberCompleteInd"] = "N";
				row["FamilyMemberAliveInd"] = "X";
				// Rows.Add puts the row in the in-memory table at once; nothing reaches the file
				// until WriteXml runs after the last group.
				UserData.Tables["T_FamilyMember"].Rows.Add(row);

				// first create a father to insert into the data row
				row = UserData.Tables["T_FamilyMember"].NewRow();
				row["FamilyMemberID"] = iCounter++;
				row["FamilyMemberParticipantID"] = GetParticipantID();
				row["FamilyMemberName"] = " ";
				row["FamilyMemberTypeID"] = 11;
				row["FamilyMemberNoKnowledgeInd"] = "N";
				row["FamilyMemberCompleteInd"] = "N";
				row["FamilyMemberAliveInd"] = "X";
				UserData.Tables["T_FamilyMember"].Rows.Add(row);

				//**********************  ALWAYS ADD GRANDPARENTS
				// add paternal grandfather to insert into the data row
				row = UserData.Tables["T_FamilyMember"].NewRow();
				row["FamilyMemberID"] = iCounter++;
				row["FamilyMemberParticipantID"] = GetParticipantID();
				row["FamilyMemberName"] = " ";
				row["FamilyMemberTypeID"] = 7;
				row["FamilyMemberNoKnowledgeInd"] = "N";
				row["FamilyMemberCompleteInd"] = "N";
				row["FamilyMemberAliveInd"] = "X";
				UserData.Tables["T_FamilyMember"].Rows.Add(row);

				// add paternal grandmother to insert into the data row
				row = UserData.Tables["T_FamilyMember"].NewRow();
				row["FamilyMemberID"] = iCounter++;
				row["FamilyMemberParticipantID"] = GetParticipantID();
				row["FamilyMemberName"] = " ";
				row["FamilyMemberTypeID"] = 8;
				row["FamilyMemberNoKnowledgeInd"] = "N";
				row["FamilyMemberCompleteInd"] = "N";
				row["FamilyMemberAliveInd"] = "X";
				UserData.Tables["T_FamilyMember"].Rows.Add(row);

				// add maternal grandfather to insert into the data row
				row = UserData.Tables["T_FamilyMember"].NewRow();
				row["FamilyMemberID"] = iCounter++;
				row["FamilyMemberParticipantID"] = GetParticipantID();
				row["FamilyMemberName"] = " ";
				row["FamilyMemberTypeID"] = 12;
				row["FamilyMemberNoKnowledgeInd"] = "N";
				row["FamilyMemberCompleteInd"] = "N";
				row["FamilyMemberAliveInd"] = "X";
				UserData.Tables["T_FamilyMember"].Rows.Add(row);

				// add maternal grandmother to insert into the data row
				row = UserData.Tables["T_FamilyMember"].NewRow();
				row["FamilyMemberID"] = iCounter++;
				row["FamilyMemberParticipantID"] = GetParticipantID();
				row["FamilyMemberName"] = " ";
				row["FamilyMemberTypeID"] = 13;
				row["FamilyMemberNoKnowledgeInd"] = "N";
				row["FamilyMemberCompleteInd"] = "N";
				row["FamilyMemberAliveInd"] = "X";
				UserData.Tables["T_FamilyMember"].Rows.Add(row);

				//**********************  SONS
				if (this.txtSons.Text.TrimStart(null) != "")
				{
					// Convert.ToInt16 throws for values above 32767. The catch below drops the rows
					// already added, tells the user and returns USER_ERROR. A count of 0 passes
					// validation and adds nothing.
					iCount = Convert.ToInt16(this.txtSons.Text);
					// A negative count cannot get here, since a minus sign fails validation; this
					// check only skips the loop for 0.
					if (iCount > 0)
					{
						// The loop variable only counts. The rows are identical apart from their
						// ascending IDs: with 2 sons and 1 daughter, the sons get IDs 8 and 9 and
						// the daughter gets 10.
						for (int iLoop = iCount; iLoop >= 1; iLoop--) 
						{
							row = UserData.Tables["T_FamilyMember"].NewRow();
							row["FamilyMemberID"] = iCounter++;
							row["FamilyMemberParticipantID"] = GetParticipantID();
							row["FamilyMemberName"] = " ";
							row["FamilyMemberTypeID"] = 3;
							row["FamilyMemberNoKnowledgeInd"] = "N";
							row["FamilyMemberCompleteInd"] = "N";
							row["FamilyMemberAliveInd"] = "X";
							UserData.Tables["T_FamilyMember"].Rows.Add(row);
						}
					}
				}

				//**********************  DAUGHTERS
				if (this.txtDaughters.Text.TrimStart(null) != "")
				{
					// Each group below follows the same pattern as sons and differs only in its
					// source box and type ID.
					iCount = Convert.ToInt16(this.txtDaughters.Text);
					if (iCount > 0)
					{
						for (int iLoop = iCount; iLoop >= 1; iLoop--) 
						{
							row = UserData.Tables["T_FamilyMember"].NewRow();
							row["FamilyMemberID"] = iCounter++;
							row["FamilyMemberParticipantID"] = GetParticipantID();
							row["FamilyMemberName"] = " ";
							row["FamilyMemberTypeID"] = 2;
							row["FamilyMemberNoKnowledgeInd"] = "N";
							row["FamilyMemberCompleteInd"] = "N";
							row["FamilyMemberAliveInd"] = "X";
							UserData.Tables["T_FamilyMember"].Rows.Add(row);
						}
					}
				}

				//**********************  BROTHERS
				if (this.txtBrothers.Text.TrimStart(null) != "")
				{
					// The caption counts half-brothers with brothers, and all of them are stored
					// under the single type 5.
					iCount = Convert.ToInt16(this.txtBrothers.Text);
					if (iCount > 0)
					{
						for (int iLoop = iCount; iLoop >= 1; iLoop--) 
						{
							row = UserData.Tables["T_FamilyMember"].NewRow();
							row["FamilyMemberID"] = iCounter++;
							row["FamilyMemberParticipantID"] = GetParticipantID();
							row["FamilyMemberName"] = " ";
							row["FamilyMemberTypeID"] = 5;
							row["FamilyMemberNoKnowledgeInd"] = "N";
							row["FamilyMemberCompleteInd"] = "N";
							row["FamilyMemberAliveInd"] = "X";
							UserData.Tables["T_FamilyMember"].Rows.Add(row);
						}
					}
				}

				//**********************  SISTERS
				if (this.txtSisters.Text.TrimStart(null) != "")
				{
					// Half-sisters are counted here too and stored under the single type 4.
					iCount = Convert.ToInt16(this.txtSisters.Text);
					if (iCount > 0)
					{
						for (int iLoop = iCount; iLoop >= 1; iLoop--) 
						{
							row = UserData.Tables["T_FamilyMember"].NewRow();
							row["FamilyMemberID"] = iCounter++;
							row["FamilyMemberParticipantID"] = GetParticipantID();
							row["FamilyMemberName"] = " ";
							row["FamilyMemberTypeID"] = 4;
							row["FamilyMemberNoKnowledgeInd"] = "N";
							row["FamilyMemberCompleteInd"] = "N";
							row["FamilyMemberAliveInd"] = "X";
							UserData.Tables["T_FamilyMember"].Rows.Add(row);
						}
					}
				}

				//**********************  PATERNAL UNCLES
				if (this.txtFathersBrothers.Text.TrimStart(null) != "")
				{
					// Father's brothers come before father's sisters, so their IDs are lower.
					iCount = Convert.ToInt16(this.txtFathersBrothers.Text);
					if (iCount > 0)
					{
						for (int iLoop = iCount; iLoop >= 1; iLoop--) 
						{
							row = UserData.Tables["T_FamilyMember"].NewRow();
							row["FamilyMemberID"] = iCounter++;
							row["FamilyMemberParticipantID"] = GetParticipantID();
							row["FamilyMemberName"] = " ";
							row["FamilyMemberTypeID"] = 15;
							row["FamilyMemberNoKnowledgeInd"] = "N";
							row["FamilyMemberCompleteInd"] = "N";
							row["FamilyMemberAliveInd"] = "X";
							UserData.Tables["T_FamilyMember"].Rows.Add(row);
						}
					}
				}

				//**********************  PATERNAL AUNTS
				if (this.txtFathersSisters.Text.TrimStart(null) != "")
				{
					iCount = Convert.ToInt16(this.txtFathersSisters.Text);
					if (iCount > 0)
					{
						for (int iLoop = iCount; iLoop >= 1; iLoop--) 
						{
							row = UserData.Tables["T_FamilyMember"].NewRow();
							row["FamilyMemberID"] = iCounter++;
							row["FamilyMemberParticipantID"] = GetParticipantID();
							row["FamilyMemberName"] = " ";
							row["FamilyMemberTypeID"] = 14;
							row["FamilyMemberNoKnowledgeInd"] = "N";
							row["FamilyMemberCompleteInd"] = "N";
							row["FamilyMemberAliveInd"] = "X";
							UserData.Tables["T_FamilyMember"].Rows.Add(row);
						}
					}
				}

				//**********************  MATERNAL UNCLES
				if (this.txtMothersBrothers.Text.TrimStart(null) != "")
				{
					iCount = Convert.ToInt16(this.txtMothersBrothers.Text);
					if (iCount > 0)
					{
						for (int iLoop = iCount; iLoop >= 1; iLoop--) 
						{
							row = UserData.Tables["T_FamilyMember"].NewRow();
							row["FamilyMemberID"] = iCounter++;
							row["FamilyMemberParticipantID"] = GetParticipantID();
							row["FamilyMemberName"] = " ";
							row["FamilyMemberTypeID"] = 10;
							row["FamilyMemberNoKnowledgeInd"] = "N";
							row["FamilyMemberCompleteInd"] = "N";
							row["FamilyMemberAliveInd"] = "X";
							UserData.Tables["T_FamilyMember"].Rows.Add(row);
						}
					}
				}

				//**********************  MATERNAL AUNTS
				if (this.txtMothersSisters.Text.TrimStart(null) != "")
				{
					iCount = Convert.ToInt16(this.txtMothersSisters.Text);
					if (iCount > 0)
					{
						for (int iLoop = iCount; iLoop >= 1; iLoop--) 
						{
							row = UserData.Tables["T_FamilyMember"].NewRow();
							row["FamilyMemberID"] = iCounter++;
							row["FamilyMemberParticipantID"] = GetParticipantID();
							row["FamilyMemberName"] = " ";
							row["FamilyMemberTypeID"] = 9;
							row["FamilyMemberNoKnowledgeInd"] = "N";
							row["FamilyMemberCompleteInd"] = "N";
							row["FamilyMemberAliveInd"] = "X";
							UserData.Tables["T_FamilyMember"].Rows.Add(row);
						}
					}
				}

				//**********************  NIECE
				if (this.txtNieces.Text.TrimStart(null) != "")
				{
					iCount = Convert.ToInt16(this.txtNieces.Text);
					if (iCount > 0)
					{
						for (int iLoop = iCount; iLoop >= 1; iLoop--) 
						{
							row = UserData.Tables["T_FamilyMember"].NewRow();
							row["FamilyMemberID"] = iCounter++;
							row["FamilyMemberParticipantID"] = GetParticipantID();
							row["FamilyMemberName"] = " ";
							row["FamilyMemberTypeID"] = 16;
							row["FamilyMemberNoKnowledgeInd"] = "N";
							row["FamilyMemberCompleteInd"] = "N";
							row["FamilyMemberAliveInd"] = "X";
							UserData.Tables["T_FamilyMember"].Rows.Add(row);
						}
					}
				}

				//**********************  NEPHEW
				if (this.txtNephews.Text.TrimStart(null) != "")
				{
					iCount = Convert.ToInt16(this.txtNephews.Text);
					if (iCount > 0)
					{
						for (int iLoop = iCount; iLoop >= 1; iLoop--) 
						{
							row = UserData.Tables["T_FamilyMember"].NewRow();
							row["FamilyMemberID"] = iCounter++;
							row["FamilyMemberParticipantID"] = GetParticipantID();
							row["FamilyMemberName"] = " ";
							row["FamilyMemberTypeID"] = 17;
							row["FamilyMemberNoKnowledgeInd"] = "N";
							row["FamilyMemberCompleteInd"] = "N";
							row["FamilyMemberAliveInd"] = "X";
							UserData.Tables["T_FamilyMember"].Rows.Add(row);
						}
					}
				}

				//**********************  MALE COUSINS
				if (this.txtMaleCousins.Text.TrimStart(null) != "")
				{
					// Male cousins are added before female cousins, the reverse of their screen
					// order; this affects only which IDs each group gets.
					iCount = Convert.ToInt16(this.txtMaleCousins.Text);
					if (iCount > 0)
					{
						for (int iLoop = iCount; iLoop >= 1; iLoop--) 
						{
							row = UserData.Tables["T_FamilyMember"].NewRow();
							row["FamilyMemberID"] = iCounter++;
							row["FamilyMemberParticipantID"] = GetParticipantID();
							row["FamilyMemberName"] = " ";
							row["FamilyMemberTypeID"] = 18;
							row["FamilyMemberNoKnowledgeInd"] = "N";
							row["FamilyMemberCompleteInd"] = "N";
							row["FamilyMemberAliveInd"] = "X";
							UserData.Tables["T_FamilyMember"].Rows.Add(row);
						}
					}
				}


				//**********************  FEMALE COUSINS
				if (this.txtFemaleCousins.Text.TrimStart(null) != "")
				{
					// This is the last group. With every box left at its default "0", the table
					// gets only the six fixed rows, IDs 2 to 7.
					iCount = Convert.ToInt16(this.txtFemaleCousins.Text);
					if (iCount > 0)
					{
						for (int iLoop = iCount; iLoop >= 1; iLoop--) 
						{
							row = UserData.Tables["T_FamilyMember"].NewRow();
							row["FamilyMemberID"] = iCounter++;
							row["FamilyMemberParticipantID"] = GetParticipantID();
							row["FamilyMemberName"] = " ";
							row["FamilyMemberTypeID"] = 19;
							row["FamilyMemberNoKnowledgeInd"] = "N";
							row["FamilyMemberCompleteInd"] = "N";
							row["FamilyMemberAliveInd"] = "X";
							UserData.Tables["T_FamilyMember"].Rows.Add(row);
						}
					}
				}

				// persist DataSet to File
				UserData.WriteXml(UserDataFile);
			}
			catch (Exception e) 
			{
				// Reloading the file, which is written only when every row is added, drops the
				// rows of this attempt, so a retry starts again from ID 2.
				UserData.Clear();
				// Clear removes rows but keeps the tables, and IgnoreSchema reads only data that
				// fits that existing schema, so the table definitions stay as they were.
				UserData.ReadXml(UserDataFile, XmlReadMode.IgnoreSchema);
				// The exception text is appended after a blank line so the user sees the cause,
				// such as an overflow from a count that is too large.
				MessageBox.Show(ResMessages.GetString("CreateFamilyForm.Save.Message") + "\n\n" + e.Message, ResMessages.GetString("MyFamilyHealthPortrait.Title"));
				return (int)Error.USER_ERROR;
			}

			// Reached only after every row was added and the file write succeeded.
			return (int)Error.NONE;
		}

		#endregion
	} 
}
