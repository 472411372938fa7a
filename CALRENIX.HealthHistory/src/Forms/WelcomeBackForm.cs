using System;
using System.Data;

namespace CALRENIX.HealthHistory.Forms
{
	/// <summary>
	/// Page shown after a returning user is selected: greets the user and points to the pages on
	/// the left.
	/// </summary>
	public class WelcomeBackForm : TextPageForm
	{
		public WelcomeBackForm()
		{
			this.Load += new System.EventHandler(this.WelcomeBackForm_Load);
		}

		/// <summary>
		/// Runs after TextPageForm's Load, so the title read from the resources takes the name.
		/// </summary>
		private void WelcomeBackForm_Load(object sender, System.EventArgs e)
		{
			string name = "";
			foreach(DataRow row in UserData.Tables["T_Participant"].Select("ParticipantID = " + GetParticipantID()))
			{
				name = row["ParticipantFirstName"] + " " + row["ParticipantLastName"];
			}
			lblTitle.Text = String.Format(lblTitle.Text, name.Trim());
		}
	}
}
