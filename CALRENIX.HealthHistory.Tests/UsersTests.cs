/*
 * Exercises the Select and Delete user dialogs through Session.Choose in three cases: with no
 * users, with two users, and with one user that is first kept and then deleted.
 */
using System.IO;
using System.Windows.Forms;
using CALRENIX.HealthHistory.Forms;
using Xunit;

namespace CALRENIX.HealthHistory.Tests
{
	public class UsersTests
	{
		[Fact]
		public void SelectAndDeleteSayThatThereAreNoUsers()
		{
			using (Session s = new Session())
			{
				// With no users each command shows only a message, and the welcome page stays.
				Assert.Contains("There are no users to select", Session.Answer(() => s.Choose("menuItemSelect"), Session.With(DialogResult.OK)));
				Assert.Contains("There are no users to delete", Session.Answer(() => s.Choose("menuItemDelete"), Session.With(DialogResult.OK)));
				Assert.IsType<WelcomeForm>(s.Page);
			}
		}

		[Fact]
		public void SelectListsTheUserAndOpensItsWelcomeBackPage()
		{
			using (Session s = new Session())
			{
				s.Press("btnNewUser");
				Walk.Profile(s, "Ana");
				// The New menu starts a second user, Luis, after Ana.
				s.Choose("menuItemNew");
				Walk.Profile(s, "Luis");
				string names = "";
				Session.Answer(() => s.Choose("menuItemSelect"), dialog =>
				{
					ListBox list = Session.Find<ListBox>(dialog, "lstUsers");
					foreach (object item in list.Items) names += list.GetItemText(item) + ";";
					// The first entry, Ana, is chosen and opened on her welcome back page.
					list.SelectedIndex = 0;
					Session.Find<Button>(dialog, "btnOK").PerformClick();
				});
				Assert.Equal("Ana;Luis;", names);
				Assert.IsType<WelcomeBackForm>(s.Page);
				Assert.Equal("Bienvenido de nuevo, Ana", Session.Find<Label>(s.Page, "lblTitle").Text);
				Assert.Equal("Ana", Session.User.Tables["T_Participant"].Rows[0]["ParticipantFirstName"]);
			}
		}

		[Fact]
		public void DeleteRemovesTheConfirmedUserAndCancelKeepsIt()
		{
			using (Session s = new Session())
			{
				s.Press("btnNewUser");
				Walk.Profile(s, "Ana");
				// Cancelling the dialog deletes nothing.
				Session.Answer(() => s.Choose("menuItemDelete"), Session.With(DialogResult.Cancel));
				Session.Answer(() => s.Choose("menuItemDelete"), dialog =>
				{
					// OK in the dialog opens a Yes/No question; it is answered No, and then the
					// dialog itself is cancelled.
					Session.Answer(() => Session.Find<Button>(dialog, "btnOK").PerformClick(), Session.With(DialogResult.No));
					Session.Find<Button>(dialog, "btnCancel").PerformClick();
				});
				Assert.True(File.Exists(Session.FileOf(1)));
				Assert.Equal(1, Session.UserList.Tables["T_ParticipantList"].Rows.Count);

				// A Yes removes the user's file and the user's row in the list.
				Session.Answer(() => s.Choose("menuItemDelete"), dialog =>
					Assert.Contains("¿Desea eliminar", Session.Answer(() => Session.Find<Button>(dialog, "btnOK").PerformClick(), Session.With(DialogResult.Yes))));
				Assert.False(File.Exists(Session.FileOf(1)));
				Assert.Equal(0, Session.UserList.Tables["T_ParticipantList"].Rows.Count);
				// The list file is written again without any participant.
				Assert.DoesNotContain("ParticipantID", File.ReadAllText(Session.FileOf(0).Replace("CALRENIXUserData0", "CALRENIXUserListData")));
			}
		}
	}
}
