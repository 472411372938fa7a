using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CALRENIX.HealthHistory.BusinessService;
using CALRENIX.HealthHistory.Forms;
using Xunit;

namespace CALRENIX.HealthHistory.Tests
{
	public class ReportsTests
	{
		/// <summary>
		/// Walk.Family's user, then the father Juan deceased with coronary heart disease at 50-59
		/// and an added niece Eva with colon cancer at 30-39.
		/// </summary>
		static void FatherAndNiece(Session s)
		{
			Walk.Family(s);
			s.Link(3);
			s.Find<TextBox>("txtFamilyMemberName").Text = "Juan";
			s.Find<RadioButton>("rbtnNo").Checked = true;
			s.Find<RadioButton>("rblstCorHeartDisease").Checked = true;
			s.Find<ComboBox>("cmbxCorHeartDisease").SelectedIndex = 5;
			s.Continue();
			s.Link("Add Family Member");
			ComboBox relation = s.Find<ComboBox>("cmbxFamilyRelation");
			relation.SelectedIndex = relation.FindStringExact("Sobrina");
			s.Find<TextBox>("txtFamilyMemberName").Text = "Eva";
			s.Find<RadioButton>("rblstColonCancer").Checked = true;
			s.Find<ComboBox>("cmbxColonCancer").SelectedIndex = 3;
			s.Continue();
		}

		[Fact]
		public void TheGraphicReportShowsAndPrintsTheFamilyChart()
		{
			using (Session s = new Session())
			{
				FatherAndNiece(s);
				s.Link("Graphic Report");
				Assert.IsType<GraphicsReportForm>(s.Page);
				Assert.True(s.Find<Button>("btnPrint").Visible);
				// Children and the nieces' row below them make the chart 942 high.
				Assert.Equal(942, s.Find<PictureBox>("pbxChart").Image.Height);
				Assert.Equal(1, Session.Printed(() => s.Press("btnPrint")).Split('\f').Length - 1);
			}
		}

		[Fact]
		public void TheTextReportShowsAndPrintsItsPages()
		{
			using (Session s = new Session())
			{
				FatherAndNiece(s);
				s.Link("Text Report");
				Assert.IsType<TextReportForm>(s.Page);
				int pages = 0;
				foreach (Control page in Session.Find<Panel>(s.Page, "pnlReport").Controls)
				{
					if (page is PictureBox) pages++;
				}
				Assert.Equal(2, pages);

				string printed = Session.Printed(() => s.Press("btnPrint"));
				Assert.Equal(2, printed.Split('\f').Length - 1);
				foreach (string text in new[] { "Información personal", "Diabetes, 20 - 29", "Juan [Padre]*", "50 - 59", "Eva [Sobrina]", "30 - 39", "[Hija]" })
				{
					Assert.Contains(text, printed);
				}
			}
		}

		/// <summary>A participant, male, born 1950, and the relatives given as (id, type, name, alive).</summary>
		static DataSet Family(params object[][] members)
		{
			UserData user = new UserData();
			user.Tables["T_Participant"].Rows.Add(1, "Ana", "Paz", "Male", new DateTime(1950, 3, 7), new DateTime(2026, 1, 2), DateTime.Now, "");
			user.Tables["T_FamilyMember"].Rows.Add(1, 1, "Ana", 1, "N", "N", "Y");
			foreach (object[] member in members)
			{
				user.Tables["T_FamilyMember"].Rows.Add(member[0], 1, member[2], member[1], "N", "Y", member[3]);
			}
			RefData reference = new RefData();
			reference.ReadXml(AppDomain.CurrentDomain.BaseDirectory + "/CALRENIXRefDataES.xml", XmlReadMode.IgnoreSchema);
			DataSet data = user.Copy();
			data.Merge(reference);
			return data;
		}

		static int FamilyPages(DataSet data)
		{
			TextReportGenerator report = new TextReportGenerator(data);
			using (Bitmap page = new Bitmap(1100, 850))
			using (Graphics g = Graphics.FromImage(page))
			{
				report.DrawPersonalInfo(g);
				int pages = 1;
				while (report.DrawFamilyInfo(g) && pages < 10) pages++;
				return pages;
			}
		}

		static object[][] Cousins(int count)
		{
			object[][] cousins = new object[count][];
			for (int i = 0; i < count; i++) cousins[i] = new object[] { i + 2, 18, "", "Y" };
			return cousins;
		}

		[Fact]
		public void TheFamilyTableTakes24RowsAPageAndGoesOnWhereThePageBeforeStopped()
		{
			Assert.Equal(1, FamilyPages(Family(Cousins(23))));
			Assert.Equal(2, FamilyPages(Family(Cousins(24))));
			Assert.Equal(2, FamilyPages(Family(Cousins(47))));
			Assert.Equal(3, FamilyPages(Family(Cousins(48))));
		}
	
		/// <summary>The father 3 deceased with coronary heart disease at 50-59, the mother 2, the niece 4 with colon cancer at 30-39 and a user with diabetes.</summary>
		static DataSet ParentsAndNiece()
		{
			DataSet data = Family(new object[] { 2, 6, "Rosa", "Y" }, new object[] { 3, 11, "Juan", "N" }, new object[] { 4, 16, "Eva", "Y" });
			DataTable history = data.Tables["T_MedicalHistory"];
			history.Rows.Add(1, 3, 2);
			history.Rows.Add(2, 1, 9);
			history.Rows.Add(3, 1, 5);
			history.Rows.Add(4, 4, 3);
			return data;
		}

		static bool IsFilled(Color pixel)
		{
			return pixel.ToArgb() == Color.SkyBlue.ToArgb();
		}

		[Fact]
		public void TheChartDrawsEachRelativeOnItsGenerationsRowFilledWhenIllAndStruckThroughWhenDeceased()
		{
			using (Bitmap chart = (Bitmap)new ChartGenerator().GenerateChart(ParentsAndNiece()))
			{
				Assert.Equal(new Size(1020, 942), chart.Size);
				// The father's square at (300, 264): filled to its corner, the red slash across it.
				Assert.True(IsFilled(chart.GetPixel(302, 266)));
				Color slash = chart.GetPixel(315, 279);
				Assert.True(slash.R > 200 && slash.G < 120, slash.ToString());
				// The mother's circle at (690, 264): not filled, not struck through.
				Assert.Equal(Color.White.ToArgb(), chart.GetPixel(705, 279).ToArgb());
				// The user under the parents' middle, at (495, 426): a filled square.
				Assert.True(IsFilled(chart.GetPixel(497, 428)));
				// The niece in the row below, at (120, 780): a filled circle, its corner left white.
				Assert.True(IsFilled(chart.GetPixel(135, 795)));
				Assert.Equal(Color.White.ToArgb(), chart.GetPixel(122, 782).ToArgb());
			}
		}

		/// <summary>A user with no relatives born on the date given, or with no birth date for DBNull.</summary>
		static DataSet BornOn(object birthDate)
		{
			DataSet data = Family();
			data.Tables["T_Participant"].Rows[0]["ParticipantBirthDate"] = birthDate;
			return data;
		}

		/// <summary>The dark pixels of an image.</summary>
		static int Ink(Bitmap image)
		{
			int ink = 0;
			for (int x = 0; x < image.Width; x++)
				for (int y = 0; y < image.Height; y++)
					if (image.GetPixel(x, y).GetBrightness() < 0.5f) ink++;
			return ink;
		}

		static int ChartInk(object birthDate)
		{
			using (Bitmap chart = (Bitmap)new ChartGenerator().GenerateChart(BornOn(birthDate)))
			{
				return Ink(chart);
			}
		}

		[Fact]
		public void TheChartLeavesTheAgeOutForAUserSavedWithoutABirthDate()
		{
			// The marker date 1111/1/1 gets a blank where a five-year-old gets "5", and so does a
			// birth date that is missing.
			Assert.True(ChartInk(new DateTime(1111, 1, 1)) < ChartInk(DateTime.Today.AddYears(-5)));
			Assert.Equal(ChartInk(new DateTime(1111, 1, 1)), ChartInk(DBNull.Value));
		}

		static int PersonalPageInk(object birthDate)
		{
			using (Bitmap page = new Bitmap(1100, 850))
			using (Graphics g = Graphics.FromImage(page))
			{
				g.Clear(Color.White);
				new TextReportGenerator(BornOn(birthDate)).DrawPersonalInfo(g);
				return Ink(page);
			}
		}

		[Fact]
		public void ThePersonalPageLeavesTheBirthDateBlankWhenItIsMissing()
		{
			Assert.True(PersonalPageInk(DBNull.Value) < PersonalPageInk(new DateTime(1950, 3, 7)));
		}

		[Fact]
		public void TheFamilyTableMarksTheDeceasedAndListsOnsetsAndTheDiseasesTypedByHand()
		{
			DataSet data = ParentsAndNiece();
			data.Tables["T_MedicalHistoryUserEntered"].Rows.Add(4, 98, 2, "Asma");
			data.Tables["T_MedicalHistoryUserEntered"].Rows.Add(4, 99, 3, "Gota");
			// The mother's three are cut to the first two, with nothing of the user's one before her.
			data.Tables["T_MedicalHistoryUserEntered"].Rows.Add(1, 98, 2, "Tos");
			data.Tables["T_MedicalHistoryUserEntered"].Rows.Add(2, 97, 4, "Acné");
			data.Tables["T_MedicalHistoryUserEntered"].Rows.Add(2, 98, 5, "Gripe");
			data.Tables["T_MedicalHistoryUserEntered"].Rows.Add(2, 99, 6, "Asma");
			FamilyPages(data);
			DataTable table = data.Tables["T_HealthHistoryMatrix"];

			DataRow father = table.Select("FamilyMemberRelationTypeId = 11")[0];
			Assert.Equal("Juan [Padre]*", father["MemberNameAndRelation"]);
			Assert.Equal("50 - 59", father["ChdOnset"]);
			DataRow mother = table.Select("FamilyMemberRelationTypeId = 6")[0];
			Assert.Equal("Rosa [Madre]", mother["MemberNameAndRelation"]);
			Assert.Equal("No", mother["ChdOnset"]);
			Assert.Equal("Acné [40 - 49], Gripe [50 - 59]", mother["OtherDiseaseOnset"]);
			DataRow niece = table.Select("FamilyMemberRelationTypeId = 16")[0];
			Assert.Equal("30 - 39", niece["ColonCancerOnset"]);
			Assert.Equal("Asma [20 - 29], Gota [30 - 39]", niece["OtherDiseaseOnset"]);
		}
	}
}
