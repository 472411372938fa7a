/*
 * Checks the first start on an empty user folder: the Spanish welcome page without the
 * returning-user button, the user list file written at once, and the Help About dialog.
 */
using System.IO;
using System.Windows.Forms;
using CALRENIX.HealthHistory.Forms;
using Xunit;

namespace CALRENIX.HealthHistory.Tests
{
	public class StartTests
	{
		[Fact]
		public void StartShowsTheWelcomePageInSpanishWithoutReturningUsers()
		{
			using (Session s = new Session())
			{
				Assert.IsType<WelcomeForm>(s.Page);
				Assert.Equal("Mi retrato de salud familiar", s.Main.Text);
				Assert.Equal("Los usuarios nuevos empiezan aquí", s.Find<Button>("btnNewUser").Text);
				Assert.False(s.Find<Button>("btnReturningUser").Visible);
				// The list file sits beside the user files, so its path is built from FileOf by
				// swapping the file name.
				Assert.True(File.Exists(Session.FileOf(0).Replace("CALRENIXUserData0", "CALRENIXUserListData")));
			}
		}

		[Fact]
		public void HelpAboutShowsNameAndVersionAndCloses()
		{
			using (Session s = new Session())
			{
				string texts = Session.Answer(() => s.Choose("menuItemAbout"), dialog => Session.Find<Button>(dialog, "btnOK").PerformClick());
				Assert.Contains("Mi retrato de salud familiar", texts);
				Assert.Contains("Versión " + Application.ProductVersion, texts);
			}
		}
	}
}
