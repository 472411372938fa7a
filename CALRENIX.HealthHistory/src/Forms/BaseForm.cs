using System;
using System.Drawing;
using System.Configuration;
using System.ComponentModel;
using System.Resources;
using System.Reflection;
using System.Windows.Forms;

namespace CALRENIX.HealthHistory.Forms
{
	/// <summary>
	/// Summary description for BaseForm.
	/// </summary>
		public class BaseForm : System.Windows.Forms.Form
		{
		#region Class Variables
		
		//################################
		// instance variables
		protected System.Windows.Forms.ToolTip toolTip;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Static, so all forms share one manager; each lookup uses the thread's UI culture at the
		/// time of the call.
		/// </summary>
		protected static ResourceManager ResMessages = new ResourceManager("CALRENIX.HealthHistory.Forms.Messages", Assembly.GetExecutingAssembly());
		protected static ResourceManager ResStrings = new ResourceManager("CALRENIX.HealthHistory.Forms.Strings", Assembly.GetExecutingAssembly());
		/// <summary>
		/// Per-user folder; the framework creates it on first access if it is missing.
		/// </summary>
		protected static string USER_DATA_PATH = Application.LocalUserAppDataPath;
		protected static string RefDataFile = Application.StartupPath + "\\CALRENIXRefDataES.xml";
		protected static string UserListDataFile = Application.LocalUserAppDataPath + "\\CALRENIXUserListData.xml";
		/// <summary>
		/// Same file name as UserListDataFile, but beside the executable rather than in the
		/// per-user folder.
		/// </summary>
		protected static string UserListMasterDataFile = Application.StartupPath + "\\CALRENIXUserListData.xml";
		/// <summary>
		/// Stays empty until SetParticipantID is called.
		/// </summary>
		protected static string UserDataFile = "";
		/// <summary>
		/// Static, so every form reads and writes the same instance.
		/// </summary>
		protected static UserData UserData = new UserData();
		protected static RefData RefData = new RefData();
		protected static UserListData UserListData = new UserListData();

		//
		//###################################
		//
		//	Display constants
		//
		//###################################
		//

        protected const string CLR_NAVLABELBACK = "#006699";   // dark blue
		protected const string CLR_NAVLABELTEXT = "#FFFFFF";   // white	

		protected const string CLR_NAVPANELBACK = "#DFECFC";   // light panel blue
		protected const string CLR_NAVCURRPANELBACK = "#FEF7EF";   // light cream
		protected const string CLR_NAVCURRLINKBACK  = "#659CD2";   // selected panel blue
		protected const string CLR_NAVCURRLINKTEXT   = "#FFFFFF";   // selected panel white
		
		protected const string CLR_NAVLINKTEXT = "#000000";   // navigation link - black

		protected const string CLR_FORMBACK     = "#FFFFFF";   // white
		protected const string CLR_FORMTITLETEXT = "#397DBD";   // blue
		protected const string CLR_FORMTEXT      = "#000000";   // black

		protected const string CLR_GRIDTITLEBACK = "#006699";   // dark blue
		protected const string CLR_GRIDTITLETEXT = "#FFFFFF";   // white
		protected const string CLR_GRIDLINKSTEXT = "#0066CC";   // link blue

		protected const string CLR_GRIDHEADERBACK = "#DFECFC";   // light panel blue
		protected const string CLR_GRIDALTERNATE = "#F4F8FE";   // light panel blue

		protected const string CLR_BTNBACK = "#006699";   // dark blue
		protected const string CLR_BTNTEXT = "#FFFFFF";   // white

		//
		//###################################
		//
		//	Font constants
		//
		//###################################
		//
		protected Font FONT_NAVLABEL = new Font("Verdana", 8.5f, FontStyle.Bold);
		protected Font FONT_NAVLINK = new Font("Verdana", 8.5f, FontStyle.Regular);
		protected Font FONT_NAVCURRLINK = new Font("Verdana", 8.5f, FontStyle.Bold);

		protected Font FONT_FORMTITLE = new Font("Arial", 13, FontStyle.Bold);
		protected Font FONT_FORMTEXT = new Font("Verdana", 10, FontStyle.Regular);
		protected Font FONT_WELCOMEFORMTEXT = new Font("Verdana", 11, FontStyle.Regular);
		
		protected Font FONT_GRIDTITLE = new Font("Verdana", 10, FontStyle.Bold);
		protected Font FONT_GRIDHEADER = new Font("Verdana", 10, FontStyle.Regular);
		protected Font FONT_GRIDLINKS = new Font("Verdana", 9, FontStyle.Bold);
		
		protected Font FONT_BUTTONS = new Font("Verdana", 8, FontStyle.Bold);		
		protected Font FONT_FOOTER = new Font("Verdana", 7.25f, FontStyle.Regular);
		
		protected Font FONT_ABOUTLABEL = new Font("Verdana", 8.5f, FontStyle.Regular);

		//##############################
		//	Files
		protected string HelpFileName = ConfigurationSettings.AppSettings["HelpFileName"];
		/// <summary>
		/// Static and shared by all forms; stays -1 until a participant is chosen.
		/// </summary>
		private static int participantID = -1;
		#endregion

		public BaseForm()
		{
			//
			// Required for Win Form Designer support
			//
			InitializeComponent();
		}

	
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit dispose, not from the finalizer.
			if( disposing )
			{
				// Holds the tooltip created in InitializeComponent, so disposing it releases that
				// too.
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
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BaseForm));

            
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip.ShowAlways = true;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(292, 266);

            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BaseForm";
            this.Text = "BaseForm";

        }
		#endregion

		/// <summary>
		/// Handler for button clicks raised by a child form.
		/// </summary>
		public delegate void MdiChildButtonClickEventHandler(object sender, EventArgs e);

		//
		// Create an event for the Controller ( the MainForm) capable of refreshing
		// the user interface and steering client behavior
		//
		private MdiChildButtonClickEventHandler mdiChildButtonClick;
		/// <summary>
		/// Backed by a private field so OnMdiChildButtonClick can invoke it; derived forms raise it
		/// through that method.
		/// </summary>
		public event MdiChildButtonClickEventHandler MdiChildButtonClick
		{
			add
			{
				mdiChildButtonClick += value;
			}
			remove 
			{
				mdiChildButtonClick -= value;
			}
		}


		protected void SetParticipantID(int ID)
		{
			participantID = ID;
			// Keeps UserDataFile in step with the ID; ID 3 gives "...\CALRENIXUserData3.xml".
			UserDataFile = USER_DATA_PATH + "\\CALRENIXUserData" + GetParticipantID() +".xml";
		}

		protected int GetParticipantID()
		{
			return participantID;
		}

		/// <summary>
		/// Same naming as SetParticipantID, but leaves the current participant and UserDataFile
		/// unchanged.
		/// </summary>
		protected string GetUserDataFileName(int participantID)
		{
			return USER_DATA_PATH + "\\CALRENIXUserData" + participantID +".xml";
		}

		//***
		//
		// Function  OnMdiChildButtonClick  Generates an event
		//
		protected virtual void OnMdiChildButtonClick(EventArgs e)
		{
			// The field is null when nothing is subscribed, and invoking it then would throw.
			if (mdiChildButtonClick != null)
			{
				//
				// Trigger an event
				//				
				mdiChildButtonClick(this, e);
			}
		}

		/// <summary>
		/// Default does nothing and returns 0.
		/// </summary>
		public virtual int ProcessSave(ActionType action)
		{
			// Application is saving
			return 0;
		}
		
		public virtual int ProcessDeleteMember()
		{
			return 0;
		}

		//
		// Virtual so child forms can handle printing the current form
		// differently
		//
		public virtual void ProcessPrint()
		{
		}

	}
}
