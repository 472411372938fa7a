/*
 * Lets the user pick a participant from the user list, then acts on the pick according to the
 * form's Tag. On Load, the Tag text goes into each resource key, and the list is filled from each
 * listed participant's own file. OK or a double-click acts on the selection. With Tag "DELETE" it
 * removes the list row, rewrites the list file and deletes the participant's file; any other Tag
 * sets the current participant.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace CALRENIX.HealthHistory.Forms
{
	/// <summary>
	/// Lists the participants of the user list. Tag "SELECT" makes the chosen one the current
	/// participant; Tag "DELETE" removes the chosen one from the list and deletes its file.
	/// </summary>
	public class UsersListForm : BaseForm
	{
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.ListBox lstUsers;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public UsersListForm()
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
			this.lstUsers = new System.Windows.Forms.ListBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblTitle
			// 
			this.lblTitle.Location = new System.Drawing.Point(15, 15);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(310, 20);
			this.lblTitle.TabIndex = 0;
			this.lblTitle.Text = "lblTitle";
			// 
			// lstUsers
			// 
			this.lstUsers.Location = new System.Drawing.Point(15, 40);
			this.lstUsers.Name = "lstUsers";
			this.lstUsers.Size = new System.Drawing.Size(310, 160);
			this.lstUsers.TabIndex = 1;
			this.lstUsers.DoubleClick += new System.EventHandler(this.btnOK_Click);
			// 
			// btnOK
			// 
			this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnOK.Location = new System.Drawing.Point(130, 212);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(95, 23);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCancel.Location = new System.Drawing.Point(230, 212);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(95, 23);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "Cancel";
			// 
			// UsersListForm
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(340, 250);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.lstUsers);
			this.Controls.Add(this.lblTitle);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "UsersListForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "UsersListForm";
			this.Load += new System.EventHandler(this.UsersListForm_Load);
			this.ResumeLayout(false);

		}
		#endregion

		private void UsersListForm_Load(object sender, System.EventArgs e)
		{
			// The Tag text goes into each key, so Tag "SELECT" reads "UsersListForm.SELECT.Text"
			// for the caption.
			string mode = Convert.ToString(this.Tag);
			this.Text = ResStrings.GetString("UsersListForm." + mode + ".Text");
			lblTitle.Text = ResStrings.GetString("UsersListForm.lblTitle." + mode + ".Text");
			btnOK.Text = ResStrings.GetString("UsersListForm.btnOK." + mode + ".Text");
			btnCancel.Text = ResStrings.GetString("UsersListForm.btnCancel.Text");

			lblTitle.Font = FONT_FORMTEXT;
			lstUsers.Font = FONT_FORMTEXT;
			btnOK.Font = FONT_BUTTONS;
			btnCancel.Font = FONT_BUTTONS;
			btnOK.BackColor = ColorTranslator.FromHtml(CLR_BTNBACK);
			btnOK.ForeColor = ColorTranslator.FromHtml(CLR_BTNTEXT);
			btnCancel.BackColor = ColorTranslator.FromHtml(CLR_BTNBACK);
			btnCancel.ForeColor = ColorTranslator.FromHtml(CLR_BTNTEXT);

			// Each participant is listed by the name stored in its own file.
			lstUsers.DisplayMember = "Value";
			lstUsers.ValueMember = "Key";
			// An empty filter keeps every row, and the sort lists participants by ascending ID.
			foreach(DataRow row in UserListData.Tables["T_ParticipantList"].Select("", "ParticipantID ASC"))
			{
				int id = (int)row["ParticipantID"];
				UserData participantData = new UserData();
				participantData.ReadXml(GetUserDataFileName(id), XmlReadMode.IgnoreSchema);
				// Only rows with the listed ID are shown: none leaves the participant out, and
				// several list it several times.
				foreach(DataRow participant in participantData.Tables["T_Participant"].Select("ParticipantID = " + id))
				{
					// Trim drops the space left by an empty name part, so an empty first name
					// shows only the last name.
					string name = participant["ParticipantFirstName"] + " " + participant["ParticipantLastName"];
					lstUsers.Items.Add(new System.Collections.DictionaryEntry(id, name.Trim()));
				}
			}
			if(lstUsers.Items.Count > 0)
			{
				lstUsers.SelectedIndex = 0;
			}
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// btnOK has no DialogResult, so returning here keeps the dialog open.
			if(lstUsers.SelectedItem == null)
			{
				return;
			}
			int id = (int)((System.Collections.DictionaryEntry)lstUsers.SelectedItem).Key;
			if(Convert.ToString(this.Tag) == "DELETE")
			{
				if(MessageBox.Show(ResMessages.GetString("UsersListForm.DeleteUser.Message"), ResMessages.GetString("MyFamilyHealthPortrait.Title"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
				{
					return;
				}
				foreach(DataRow row in UserListData.Tables["T_ParticipantList"].Select("ParticipantID = " + id))
				{
					row.Delete();
				}
				// Committing the deletions removes the rows from the table before the list file is
				// rewritten, and the participant's file is deleted only after that write.
				UserListData.AcceptChanges();
				UserListData.WriteXml(UserListDataFile);
				File.Delete(GetUserDataFileName(id));
			}
			else
			{
				SetParticipantID(id);
			}
			this.DialogResult = DialogResult.OK;
		}
	}
}
