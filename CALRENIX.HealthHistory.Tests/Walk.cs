using System.Windows.Forms;

namespace CALRENIX.HealthHistory.Tests
{
	/// <summary>
	/// A new user's path through the pages, each step answering one page and pressing
	/// Save &amp; Continue.
	/// </summary>
	public static class Walk
	{
		/// <summary>Personal Information: first name, birth date 7 March 1950 and gender.</summary>
		public static void Profile(Session s, string firstName, bool female = false)
		{
			s.Find<TextBox>("txtFirstName").Text = firstName;
			s.Find<ComboBox>("cmbxYear").SelectedItem = 1950;
			s.Find<ComboBox>("cmbxMonth").SelectedIndex = 2;
			s.Find<ComboBox>("cmbxDay").SelectedItem = 7;
			s.Find<RadioButton>(female ? "rbtnFemale" : "rbtnMale").Checked = true;
			s.Continue();
		}

		/// <summary>My Health History: diabetes at the second age, No to the rest.</summary>
		public static void Health(Session s)
		{
			foreach (string disease in new string[] { "CorHeartDisease", "Stroke", "ColonCancer", "BreastCancer", "OvarianCancer" })
			{
				s.Find<RadioButton>("rblst" + disease + "No").Checked = true;
			}
			s.Find<RadioButton>("rblstDiabetes").Checked = true;
			s.Find<ComboBox>("cmbxDiabetes").SelectedIndex = 2;
			s.Continue();
		}

		/// <summary>The family profile introduction, then the family tree with the counts given.</summary>
		public static void Tree(Session s, string brothers, string daughters)
		{
			s.Continue();
			s.Find<TextBox>("txtBrothers").Text = brothers;
			s.Find<TextBox>("txtDaughters").Text = daughters;
			s.Continue();
		}

		/// <summary>A new user Ana with 2 brothers and 1 daughter.</summary>
		public static void Family(Session s)
		{
			s.Press("btnNewUser");
			Profile(s, "Ana");
			Health(s);
			Tree(s, "2", "1");
		}
	}
}
