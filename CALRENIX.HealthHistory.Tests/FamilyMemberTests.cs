/*
 * Checks a relative's page from start to finish. Each test starts Session on an empty user folder,
 * walks the new user Ana with two brothers and one daughter, and opens a relative through the
 * navigation link tagged with its FamilyMemberID. It then checks what the page shows, what it
 * refuses, what reaches the user's XML file and how the navigation changes.
 */
using System.Data;
using System.IO;
using System.Windows.Forms;
using CALRENIX.HealthHistory.Forms;
using Xunit;

namespace CALRENIX.HealthHistory.Tests
{
	public class FamilyMemberTests
	{
		/// <summary>In Walk.Family's tree the mother is 2, the father 3, the daughter 8 and the brothers 9 and 10.</summary>
		const int Father = 3, Brother = 9;

		/// <summary>
		/// Compares the tag texts, so an int tag and a string tag match alike; null means the
		/// relative has no link, as after a delete.
		/// </summary>
		static LinkLabel LinkOf(Session s, int memberID)
		{
			foreach (LinkLabel link in s.Main.NavNodesArray)
			{
				if (link.Tag.ToString() == memberID.ToString()) return link;
			}
			return null;
		}

		[Fact]
		public void TheFathersPageSavesNameLivingStatusAndDiseaseAndShowsThemAgain()
		{
			using (Session s = new Session())
			{
				Walk.Family(s);
				s.Link(Father);
				Assert.IsType<FamilyMemberForm>(s.Page);
				Assert.Equal("Padre", s.Find<Label>("lblRelation").Text);
				// A new relative of the tree is stored with a single space as its name, which the
				// page trims to empty.
				Assert.Equal("", s.Find<TextBox>("txtFamilyMemberName").Text);
				Assert.False(s.Find<RadioButton>("rblstCorHeartDisease").Checked);
				// The father's type is not female, so the ovarian cancer row is hidden.
				Assert.False(s.Find<Panel>("pnlOvarianCancer").Visible);

				s.Find<TextBox>("txtFamilyMemberName").Text = "Juan";
				s.Find<RadioButton>("rbtnNo").Checked = true;
				s.Find<RadioButton>("rblstCorHeartDisease").Checked = true;
				// Position 5 of the age list is stored as onset code 5 and is shown again as "50 -
				// 59" below.
				s.Find<ComboBox>("cmbxCorHeartDisease").SelectedIndex = 5;
				s.Continue();

				// Saving moves on to the next relative of the tree, the maternal grandmother.
				Assert.Equal("Abuela materna", s.Find<Label>("lblRelation").Text);
				Assert.Equal("Juan [Padre]", LinkOf(s, Father).Text.Trim());
				Assert.NotNull(LinkOf(s, Father).Image);
				Assert.Contains("<FamilyMemberCompleteInd>Y</FamilyMemberCompleteInd>", File.ReadAllText(Session.UserFile));

				s.Link(Father);
				Assert.Equal("Juan", s.Find<TextBox>("txtFamilyMemberName").Text);
				Assert.True(s.Find<RadioButton>("rbtnNo").Checked);
				Assert.True(s.Find<RadioButton>("rblstCorHeartDisease").Checked);
				Assert.Equal("50 - 59", s.Find<ComboBox>("cmbxCorHeartDisease").Text);
			}
		}

		[Fact]
		public void ADiseaseMarkedYesWithoutAnAgeIsRefused()
		{
			using (Session s = new Session())
			{
				Walk.Family(s);
				s.Link(Father);
				s.Find<RadioButton>("rblstStroke").Checked = true;
				// The age check returns before anything is written, so the page keeps the father's
				// Tag and his row stays incomplete.
				Assert.Contains("Seleccione la edad al diagnóstico de el derrame cerebral.", Session.Answer(() => s.Continue(), Session.With(DialogResult.OK)));
				Assert.Equal(Father, s.Page.Tag);
				Assert.Equal("N", Session.User.Tables["T_FamilyMember"].Select("FamilyMemberID = 3")[0]["FamilyMemberCompleteInd"]);
			}
		}

		[Fact]
		public void DeleteRelativeRemovesABrotherOnceConfirmedButIsNotOfferedForTheMother()
		{
			using (Session s = new Session())
			{
				Walk.Family(s);
				s.Link(2);
				Assert.False(s.Find<Button>("btnDeleteMember").Visible);

				s.Link(Brother);
				Assert.True(s.Find<Button>("btnDeleteMember").Visible);
				// Answering No leaves the brother and his link in place.
				Session.Answer(() => s.Press("btnDeleteMember"), Session.With(DialogResult.No));
				Assert.NotNull(LinkOf(s, Brother));

				Session.Answer(() => s.Press("btnDeleteMember"), Session.With(DialogResult.Yes));
				Assert.Null(LinkOf(s, Brother));
				Assert.Single(s.NavTexts().FindAll(text => text == "[Hermanos]"));
				UserData saved = new UserData();
				// Reads the file back rather than the in-memory tables, so the write itself is
				// checked.
				saved.ReadXml(Session.UserFile, XmlReadMode.IgnoreSchema);
				Assert.Empty(saved.Tables["T_FamilyMember"].Select("FamilyMemberID = 9"));
				// The tree left ten rows (the user, both parents, four grandparents, two brothers
				// and one daughter), less the deleted brother.
				Assert.Equal(9, saved.Tables["T_FamilyMember"].Rows.Count);
			}
		}
	}
}
