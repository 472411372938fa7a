/*
 * Walks the pages a new user meets in order: Personal Information, My Health History, the family
 * profile introduction, the family tree and Add Family Member. Each test checks that page's
 * refusals of bad input, what lands in UserData and in the user's file, and the navigation built
 * from it. The last test restarts the program under a day-first culture and checks that every page
 * shows the saved answers again.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using CALRENIX.HealthHistory.Forms;
using Xunit;

namespace CALRENIX.HealthHistory.Tests
{
	public class PagesTests
	{
		[Fact]
		public void PersonalInformationCreatesTheUserAndRefusesAnEmptyFirstName()
		{
			using (Session s = new Session())
			{
				s.Press("btnNewUser");
				// With no first name the page shows its message and stays where it is.
				Assert.Contains("Escriba su nombre.", Session.Answer(() => s.Continue(), Session.With(DialogResult.OK)));
				Assert.IsType<UserProfileForm>(s.Page);

				Walk.Profile(s, "Ana");
				Assert.IsType<UserHealthForm>(s.Page);
				DataRow participant = Session.User.Tables["T_Participant"].Rows[0];
				// Walk.Profile picks month position 2, the third month, so the stored date is 7
				// March 1950.
				Assert.Equal(new DateTime(1950, 3, 7), participant["ParticipantBirthDate"]);
				Assert.Equal("Male", participant["ParticipantGenderType"]);
				Assert.Equal(1, Session.UserList.Tables["T_ParticipantList"].Rows.Count);
				// The first user gets ParticipantID 1 and a file of its own.
				Assert.Contains("<ParticipantFirstName>Ana</ParticipantFirstName>", File.ReadAllText(Session.FileOf(1)));
			}
		}

		[Fact]
		public void PersonalInformationDropsThe29thWhenFebruaryOfANonLeapYearIsChosen()
		{
			using (Session s = new Session())
			{
				s.Press("btnNewUser");
				ComboBox day = s.Find<ComboBox>("cmbxDay");
				// Year and day are set first, so that choosing February afterwards has a 29th to
				// drop.
				s.Find<ComboBox>("cmbxYear").SelectedItem = 2001;
				day.SelectedItem = 29;
				// 2001 is not a leap year, so February has 28 days: the chosen 29 is refused, the
				// day is cleared and the list is rebuilt with 28 entries.
				Assert.Contains("Seleccione una fecha de nacimiento válida.", Session.Answer(() => s.Find<ComboBox>("cmbxMonth").SelectedIndex = 1, Session.With(DialogResult.OK)));
				Assert.Equal(-1, day.SelectedIndex);
				Assert.Equal(28, day.Items.Count);
			}
		}

		[Fact]
		public void MyHealthHistorySavesTheAnswersAndRefusesYesWithoutAnAge()
		{
			using (Session s = new Session())
			{
				s.Press("btnNewUser");
				Walk.Profile(s, "Ana");
				// A disease with no answer at all is refused first; a Yes without an age is
				// refused next.
				Assert.Contains("Responda Sí, No o No sé para la enfermedad coronaria.", Session.Answer(() => s.Continue(), Session.With(DialogResult.OK)));
				s.Find<RadioButton>("rblstCorHeartDisease").Checked = true;
				Assert.Contains("Seleccione la edad al diagnóstico de la enfermedad coronaria.", Session.Answer(() => s.Continue(), Session.With(DialogResult.OK)));
				Assert.IsType<UserHealthForm>(s.Page);

				Walk.Health(s);
				Assert.IsType<FamilyProfileIntroForm>(s.Page);
				s.Link("My Health History");
				// Walk.Health chose age position 2, which is kept as onset code 2 and shown as "20
				// - 29" on return.
				Assert.Equal("20 - 29", s.Find<ComboBox>("cmbxDiabetes").Text);
				Assert.Single(Session.User.Tables["T_MedicalHistory"].Select("MedicalHistoryDiseaseTypeID = 3 AND MedicalHistoryDiseaseOnsetCategoryCode = 2"));
				// The user is family member 1, and this male user gets five rows.
				Assert.Equal(5, Session.User.Tables["T_MedicalHistory"].Select("MedicalHistoryFamilyMemberID = 1").Length);
			}
		}

		[Fact]
		public void FamilyProfileIntroductionPrintsItsText()
		{
			using (Session s = new Session())
			{
				s.Press("btnNewUser");
				Walk.Profile(s, "Ana");
				Walk.Health(s);
				Assert.True(s.Find<Button>("btnPrint").Visible);
				// Printed waits for the PDF that the print job writes and returns its text.
				Assert.Contains("En las páginas siguientes creará su árbol familiar", Session.Printed(() => s.Press("btnPrint")));
			}
		}

		[Fact]
		public void FamilyTreeCreatesTheRelativesAndRefusesALetterInACount()
		{
			using (Session s = new Session())
			{
				s.Press("btnNewUser");
				Walk.Profile(s, "Ana");
				Walk.Health(s);
				s.Continue();
				// A letter in a count is refused, and the page is kept.
				s.Find<TextBox>("txtBrothers").Text = "2a";
				Assert.Contains("Escriba un número válido de hermanos.", Session.Answer(() => s.Continue(), Session.With(DialogResult.OK)));
				Assert.IsType<CreateFamilyForm>(s.Page);

				// A count past the 16-bit range fails the save, and nothing of it is kept.
				s.Find<TextBox>("txtBrothers").Text = "99999";
				Session.Answer(() => s.Continue(), Session.With(DialogResult.OK));
				Assert.IsType<CreateFamilyForm>(s.Page);

				s.Find<TextBox>("txtBrothers").Text = "2";
				s.Find<TextBox>("txtDaughters").Text = "1";
				s.Continue();
				// Ten relatives are linked: both parents, four grandparents, two brothers sharing
				// the plural label, and the daughter.
				Assert.Equal(new[] { "Información personal", "Mi historia de salud", "Introducción", "Agregar un familiar", "[Madre]", "[Padre]", "[Abuela materna]", "[Abuelo materno]", "[Abuela paterna]", "[Abuelo paterno]", "[Hermanos]", "[Hermanos]", "[Hija]", "Introducción", "Informe gráfico", "Informe de texto" }, s.NavTexts());
				// The user's own row plus the nine relatives above.
				Assert.Equal(10, Session.User.Tables["T_FamilyMember"].Rows.Count);
			}
		}

		[Fact]
		public void AddFamilyMemberAddsANieceWithHerDisease()
		{
			using (Session s = new Session())
			{
				Walk.Family(s);
				// Links are found by tag, which stays in English while the link texts are in
				// Spanish.
				s.Link("Add Family Member");
				ComboBox relation = s.Find<ComboBox>("cmbxFamilyRelation");
				relation.SelectedIndex = relation.FindStringExact("Sobrina");
				s.Find<TextBox>("txtFamilyMemberName").Text = "Eva";
				s.Find<RadioButton>("rblstColonCancer").Checked = true;
				Assert.Contains("Seleccione la edad al diagnóstico de el cáncer de colon.", Session.Answer(() => s.Continue(), Session.With(DialogResult.OK)));
				s.Find<ComboBox>("cmbxColonCancer").SelectedIndex = 3;
				s.Continue();

				Assert.Contains("Eva [Sobrina]", s.NavTexts());
				// The niece gets FamilyMemberID 11, after the ten rows of the tree; age position 3
				// is stored as onset code 3 for colon cancer, type 4.
				Assert.Single(Session.User.Tables["T_MedicalHistory"].Select("MedicalHistoryFamilyMemberID = 11 AND MedicalHistoryDiseaseTypeID = 4 AND MedicalHistoryDiseaseOnsetCategoryCode = 3"));
			}
		}

		[Fact]
		public void AfterARestartTheReturningUserIsWelcomedBackAndEveryPageShowsWhatWasSaved()
		{
			// Under a day-first culture, as on a Spanish computer.
			CultureInfo culture = Thread.CurrentThread.CurrentCulture;
			// The saved birth date must read back the same when the culture writes the day before
			// the month.
			Thread.CurrentThread.CurrentCulture = new CultureInfo("es-ES");
			try
			{
				using (Session s = new Session())
				{
					Walk.Family(s);
					// Restart clears the data sets and opens a new main window on the files
					// already written.
					s.Restart();
					Assert.True(s.Find<Button>("btnReturningUser").Visible);
					Session.Answer(() => s.Press("btnReturningUser"), dialog => Session.Find<Button>(dialog, "btnOK").PerformClick());
					Assert.Equal("Bienvenido de nuevo, Ana", Session.Find<Label>(s.Page, "lblTitle").Text);

					s.Link("Personal Information");
					Assert.Equal("Ana", s.Find<TextBox>("txtFirstName").Text);
					// Year 1950, month position 2 and day 7 give back the 7 March 1950 saved
					// before the restart.
					Assert.Equal(1950, s.Find<ComboBox>("cmbxYear").SelectedItem);
					Assert.Equal(2, s.Find<ComboBox>("cmbxMonth").SelectedIndex);
					Assert.Equal(7, s.Find<ComboBox>("cmbxDay").SelectedItem);
					Assert.True(s.Find<RadioButton>("rbtnMale").Checked);
					s.Link("My Health History");
					Assert.True(s.Find<RadioButton>("rblstDiabetes").Checked);
					Assert.Equal(2, s.Find<ComboBox>("cmbxDiabetes").SelectedIndex);
					Assert.True(s.Find<RadioButton>("rblstStrokeNo").Checked);
					Assert.Contains("[Hija]", s.NavTexts());
				}
			}
			finally
			{
				// Restored even when an assertion fails, so later tests run under the runner's own
				// culture.
				Thread.CurrentThread.CurrentCulture = culture;
			}
		}
	}
}
