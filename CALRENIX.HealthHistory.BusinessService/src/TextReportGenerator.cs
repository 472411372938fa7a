/*
 * Renders a family health history report onto a GDI+ Graphics surface from a DataSet of
 * participant, family member and medical history tables. The DataSet constructor loads localized
 * strings and adds an empty T_HealthHistoryMatrix table. DrawPersonalInfo draws the centered title
 * and the participant's own details and conditions. DrawFamilyInfo refills the matrix with one row
 * per relative and draws it as a table of onset values. The currentRow field links successive
 * DrawFamilyInfo calls: a row that would cross y 750 ends the page and is remembered, and the call
 * returns true so the caller can draw the next page starting from that row.
 */
using System;
using System.Data;
using System.Resources;
using System.Reflection;
using System.Drawing;

namespace CALRENIX.HealthHistory.BusinessService
{
	/// <summary>
	/// Summary description for TextReportGenerator.
	/// </summary>
	public class TextReportGenerator
	{
		/// <summary>
		/// Base unit for vertical layout. Family rows use three quarters of it (22.5), header rows
		/// one and a half times it (45), and the personal info lines step by two thirds of it (20).
		/// </summary>
		private float LINE_HEIGHT = 30;
		private const float UNIT = 30.0f;					// spacing for tables
		private const float OFFSET = 30.0f;					// table offset
		/// <summary>
		/// Width of section bands and full-width text areas. Starting at OFFSET 30, bands end at x
		/// 1020, and table rules run 15 further to 1035 so they meet the right edge of the
		/// other-disease column.
		/// </summary>
		private float LINE_WIDTH = 990.0f;
		/// <summary>
		/// Shared vertical cursor. Each public draw method resets it to 60 for the header, and the
		/// body drawing methods then move it to fixed positions of their own.
		/// </summary>
		private float CURR_Y = 2 * UNIT;					// current drawing pointer

		private Graphics textGraphics = null;				// graphics object

		private Brush blackBrush = Brushes.Black;			// font brush
		private Brush headerBrush = new SolidBrush(System.Drawing.ColorTranslator.FromHtml("#DFECFC"));	// band brush
		private Brush stripeBrush = new SolidBrush(System.Drawing.ColorTranslator.FromHtml("#F4F8FE"));	// band brush
		private Pen linePen = Pens.Gray;						// table border

		private Font titleFont = new Font("Verdana", 9, FontStyle.Bold);
		private Font textFont = new Font("Verdana", 9);
		private Font labelFont = new Font("Verdana", 9, FontStyle.Bold);
		private Font nameFont = new Font("Verdana", 7.5f, FontStyle.Bold);
		private Font deceasedFont = new Font("Verdana", 7.5f, FontStyle.Bold | FontStyle.Italic);

		/// <summary>
		/// Replaced by the constructor argument. The parameterless constructor keeps this empty
		/// DataSet and sets no ResourceManager, so the draw methods need the DataSet constructor.
		/// </summary>
		private DataSet reportData = new DataSet();
		/// <summary>
		/// Index, within the sorted matrix rows, of the first family row to draw. It is set when a
		/// page fills, and set back to 0 once all rows are drawn or DrawPersonalInfo runs.
		/// </summary>
		private int currentRow = 0;

		private ResourceManager ResStrings;									// resource manager for strings

		private string reportTitle;											// Title for Family History Text Report
		private string reportSubTitle;											// sub title for report containing name of user and date
		private string profileIntroText;										// Introduction of the report
		private string profileTitle1;										// header for personal information
		private string profileTitle2;										// header for health history

		public TextReportGenerator()
		{
		}

		public TextReportGenerator(DataSet ds)
		{
			// Strings come from the Strings resource embedded in this assembly and are looked up
			// in the current UI culture.
			ResStrings = new ResourceManager("CALRENIX.HealthHistory.BusinessService.Strings", Assembly.GetExecutingAssembly());

			reportData = ds;
			// Adds the empty matrix table to the caller's own DataSet. A second generator built
			// over the same DataSet would fail here, because a DataSet rejects a second table with
			// the same name.
			reportData.Tables.Add(CreateHealthHistoryMatrixTable());
		}

		/// <summary>
		/// Draws Personal Health Conditions of the User onto the given graphics object.
		/// </summary>
		/// <param name="g">Graphics object</param>
		public void DrawPersonalInfo(Graphics g)
		{
			// Starting again from the first family row means a personal-info page also restarts
			// any family table that was part way through.
			this.currentRow = 0;
			this.CURR_Y = LINE_HEIGHT * 2;
			this.textGraphics = g;							// save graphics object
			// Texts are loaded before DrawHeader because the header draws reportTitle and
			// reportSubTitle.
			SetupReportTexts();
			DrawHeader();
			DrawUserPersonalInfo();
		}

		/// <summary>
		/// Draws Health Conditions of the User and Family onto the given graphics object.
		/// </summary>
		/// <param name="g">Graphics object</param>
		public bool DrawFamilyInfo(Graphics g)
		{
			bool returnValue = false;
			// currentRow is not reset here, so after a call that returned true the next call
			// continues with the row that did not fit.
			this.CURR_Y = LINE_HEIGHT * 2;
			SetupReportTexts();
			// The matrix is cleared and rebuilt on every call. The rows are later sorted by entry
			// sequence, so each page sees the same order and currentRow keeps pointing at the same
			// row.
			FillReportData();
			this.textGraphics = g;							// save graphics object
			DrawHeader();
			// True means rows remain for another page; false means the table ended on this page.
			returnValue = DrawFamilyHistory();

			return returnValue;
		}

		/// <summary>
		/// Sets all texts used in the report that are to be translated to different language.
		/// </summary>
		private void SetupReportTexts()
		{
			this.reportTitle = ResStrings.GetString("TextReport.Title.Text");
			// Subtitle is the participant's full name, a spaced hyphen, then the account creation
			// date in MMMM dd, yyyy form.
			this.reportSubTitle = GetUserName() + " - " + GetUserCreateDate();
			this.profileTitle1 = ResStrings.GetString("TextReport.PersonalInfo.Text");
			this.profileTitle2 = ResStrings.GetString("TextReport.HealthHistory.Text");
			this.profileIntroText = ResStrings.GetString("TextReport.Intro.Text");
		}

		/// <summary>
		/// Draws the Title of the report into the text buffer.
		/// </summary>
		private void DrawHeader()
		{
			StringFormat format = new StringFormat();
			format.Alignment = StringAlignment.Center;
			SizeF size;

			// Both lines are centered in the 990-wide area starting at x 30, with the top at
			// CURR_Y, which is 60 from the public draw methods.
			RectangleF rectangleText = new RectangleF(OFFSET, CURR_Y, LINE_WIDTH, LINE_HEIGHT);
			// The title's measured height, not LINE_HEIGHT, offsets the subtitle, so a taller
			// title font pushes the subtitle down with it.
			size = textGraphics.MeasureString(this.reportTitle, titleFont);

			textGraphics.DrawString(this.reportTitle, titleFont, blackBrush, rectangleText, format);
			rectangleText.Y += size.Height;
			textGraphics.DrawString(this.reportSubTitle, textFont, blackBrush, rectangleText, format);
		}

		/// <summary>
		/// Draws the personal information of the user (name, birthdate, race, and gender) into the text buffer.
		/// </summary>
		private void DrawUserPersonalInfo()
		{
			string displayText = ResStrings.GetString("TextReport.Name.Text") + " ";
			string dbdisplayText = ResStrings.GetString("TextReport.DateOfBirth.Text") + " ";
			string genderdisplayText = ResStrings.GetString("TextReport.Gender.Text") + " ";
			string racedisplayText = ResStrings.GetString("TextReport.RaceEthnic.Text") + " ";

			string userName = GetUserName();
			string dob = GetUserBirthDate();
			string gender = GetUserGender();
			string race = GetUserRace();

			// Left margin for labels and values, 15 right of the band's OFFSET so text sits inside
			// the shaded band.
			float xPos = 45;
			
			StringFormat format = new StringFormat();
            format.LineAlignment = StringAlignment.Center;
        
			// draw introduction
	
			this.CURR_Y = 150;
			// Intro text wraps at LINE_WIDTH inside a 150-high box from y 150. Text past the box
			// is clipped, which keeps it above the section band at 300.
			RectangleF intrordcRect = new RectangleF(xPos, this.CURR_Y, LINE_WIDTH, 150);
			textGraphics.DrawString(this.profileIntroText, textFont, blackBrush, intrordcRect);

			// get health conditions
			string userDiseases = GetUserDiseases();

			this.CURR_Y = 300;

			SizeF size;
			RectangleF rectangle = new RectangleF(OFFSET, this.CURR_Y, LINE_WIDTH, LINE_HEIGHT);
			// Section band sits at y 300. The four label/value lines follow at 330, 350, 370 and
			// 390, each step being LINE_HEIGHT less a third.
			DrawHorizontalBand(rectangle, profileTitle1);
			rectangle.Y += LINE_HEIGHT;
			rectangle.X = xPos;
			// Labels are measured in the bold title font, and each value starts 5 units past its
			// label's measured width, so values follow their label however long its translation
			// is.
			size = textGraphics.MeasureString(displayText, titleFont);
			rectangle.Width = size.Width;
			textGraphics.DrawString(displayText, titleFont, blackBrush, rectangle, format);
			
			size = textGraphics.MeasureString(userName, textFont);
			rectangle.X += rectangle.Width + 5;
			rectangle.Width = size.Width;
			textGraphics.DrawString(userName, textFont, blackBrush, rectangle, format);

			//birthdate
			rectangle.Y += LINE_HEIGHT - LINE_HEIGHT/3;
			rectangle.X = xPos ;
			size = textGraphics.MeasureString(dbdisplayText, titleFont);
			rectangle.Width = size.Width;
			textGraphics.DrawString(dbdisplayText, titleFont, blackBrush, rectangle, format);
			
			size = textGraphics.MeasureString(dob, textFont);
			rectangle.X += rectangle.Width + 5;
			rectangle.Width = size.Width;
			textGraphics.DrawString(dob, textFont, blackBrush, rectangle, format);

			//Gender
			rectangle.Y += LINE_HEIGHT - LINE_HEIGHT/3;
			rectangle.X = xPos ;
			size = textGraphics.MeasureString(genderdisplayText, titleFont);
			rectangle.Width = size.Width;
			textGraphics.DrawString(genderdisplayText, titleFont, blackBrush, rectangle, format);
			
			size = textGraphics.MeasureString(gender, textFont);
			rectangle.X += rectangle.Width + 5;
			rectangle.Width = size.Width;
			textGraphics.DrawString(gender, textFont, blackBrush, rectangle, format);

			//Race
			rectangle.Y += LINE_HEIGHT - LINE_HEIGHT/3;
			rectangle.X = xPos ;
			size = textGraphics.MeasureString(racedisplayText, titleFont);
			rectangle.Width = size.Width;
			textGraphics.DrawString(racedisplayText, titleFont, blackBrush, rectangle, format);
			
			//draw race
			size = textGraphics.MeasureString(race, textFont);
			rectangle.X += rectangle.Width + 5;
			rectangle.Width = size.Width;
			textGraphics.DrawString(race, textFont, blackBrush, rectangle, format);

			// Health history band sits at y 500, and the condition list starts 37.5 below it, at
			// 537.5.
			this.CURR_Y = 500;

			RectangleF rectangle1 = new RectangleF(OFFSET, this.CURR_Y, LINE_WIDTH, LINE_HEIGHT);
			DrawHorizontalBand(rectangle1, profileTitle2);
			size.Height = LINE_HEIGHT * 8;
			size = textGraphics.MeasureString(userDiseases, titleFont, size);
			rectangle1.Y += LINE_HEIGHT * 1.25f;
			rectangle1.X = xPos;
			rectangle1.Height = size.Height;
			// Each condition prints on its own line because GetUserDiseases ends every entry with
			// a newline.
			textGraphics.DrawString(userDiseases, titleFont, blackBrush, rectangle1);
			
		}

		/// <summary>
		/// Draws the family health history into the text buffer.
		/// </summary>
		private bool DrawFamilyHistory()
		{
			string memberName = "";
			string chdOnset = "";
			string strokeOnset = "";
			string diabetesOnset = "";
			string colonCancerOnset = "";
			string breastCancerOnset = "";
			string ovarianCancerOnset = "";
			string otherDiseaseOnset = "";
			string emptyStr = "";
			string deceaseStr = ResStrings.GetString("TextReport.Deceased.Text");
			string continueOnNewPage = ResStrings.GetString("TextReport.ContinuePage.Text");
	


			RectangleF nameRect;
			RectangleF diseaseRect;
			RectangleF otherRect;

			StringFormat format = new StringFormat();
            format.LineAlignment = StringAlignment.Center;

			// Name column starts at x 45 and is 210 wide. Six 105-wide disease columns follow from
			// x 255, and the 150-wide other column starts at 885 and ends at 1035.
			float NEW_X = 45;

			// Minimum data row height: 30 - 30/4 = 22.5.
			float ROW_HEIGHT = LINE_HEIGHT - LINE_HEIGHT / 4;
			float rowHeight = ROW_HEIGHT;
			
			this.CURR_Y = 150;

			nameRect = new RectangleF(NEW_X, this.CURR_Y, 210, LINE_HEIGHT);
			diseaseRect = new RectangleF(nameRect.X + nameRect.Width, this.CURR_Y, 105, LINE_HEIGHT);
			otherRect = new RectangleF(diseaseRect.X + diseaseRect.Width, this.CURR_Y, 150, LINE_HEIGHT);


			// Header is drawn at y 150. The returned y, 195 when the CHD header fits in 45,
			// becomes the top of the first data row.
			this.CURR_Y = this.DrawDiseasesHeader(this.CURR_Y, diseaseRect, otherRect);

			nameRect.Y = this.CURR_Y;
			diseaseRect.Y = this.CURR_Y;
			otherRect.Y = this.CURR_Y;

			// Spans the whole table width. Below the rows it holds the Deceased text, and when a
			// page fills it also holds the centered continue message.
			RectangleF membNameRect = new RectangleF(OFFSET, this.CURR_Y, LINE_WIDTH, ROW_HEIGHT);

			// Each text wraps at its column width with up to 500 of height, so measured heights
			// reflect the wrapped lines.
			SizeF nameSize = new SizeF(nameRect.Width, 500);
			SizeF diseaseSize = new SizeF(diseaseRect.Width, 500);
			SizeF otherSize = new SizeF(otherRect.Width, 500);
			SizeF outSize1, outSize2, outSize3;
			
			int count = 0;
			// Only rows with a positive relation type id are listed. They are sorted by the
			// reference entry sequence, so table order follows FamilyMemberEntrySeqNum rather than
			// the order of T_FamilyMember.
			DataRow [] rows1 = reportData.Tables["T_HealthHistoryMatrix"].Select("FamilyMemberRelationTypeId > 0", "FamilyMemberEntrySeqNum ASC");
			foreach (DataRow row1 in rows1)
			{
				// Rows drawn on earlier pages are skipped by index. count still advances, so it
				// keeps matching the row's position in rows1.
				if (count < this.currentRow)
				{
					count++;
					continue;
				}
				else
				{
					
					memberName = row1["MemberNameAndRelation"].ToString();
					chdOnset = row1["ChdOnset"].ToString();
					strokeOnset = row1["StrokeOnset"].ToString();
					diabetesOnset = row1["DiabetesOnset"].ToString();
					colonCancerOnset = row1["ColonCancerOnset"].ToString();
					breastCancerOnset = row1["BreastCancerOnset"].ToString();
					ovarianCancerOnset = row1["OvarianCancerOnset"].ToString();
					otherDiseaseOnset = row1["OtherDiseaseOnset"].ToString();

					// Onset cells that still hold the age prompt, in either language, become a
					// single space so nothing prints. The other-disease cell is not checked.
					if (chdOnset == "Select age:")
						chdOnset = " ";

					if (strokeOnset == "Select age:")
						strokeOnset = " ";

					if (diabetesOnset == "Select age:")
						diabetesOnset = " ";

					if (colonCancerOnset == "Select age:")
						colonCancerOnset = " ";

					if (breastCancerOnset == "Select age:")
						breastCancerOnset = " ";

					if (ovarianCancerOnset == "Select age:")
						ovarianCancerOnset = " ";
					
					if (chdOnset == "Seleccione la edad:")
						chdOnset = " ";

					if (strokeOnset == "Seleccione la edad:")
						strokeOnset = " ";

					if (diabetesOnset == "Seleccione la edad:")
						diabetesOnset = " ";

					if (colonCancerOnset == "Seleccione la edad:")
						colonCancerOnset = " ";

					if (breastCancerOnset == "Seleccione la edad:")
						breastCancerOnset = " ";

					if (ovarianCancerOnset == "Seleccione la edad:")
						ovarianCancerOnset = " ";


					rowHeight = ROW_HEIGHT;

					// The row takes the tallest of the wrapped name, the wrapped other-disease
					// text and 22.5. For example, a name that wraps to two lines in the 210 width
					// makes the whole row two lines tall.
					outSize1 = textGraphics.MeasureString(memberName, nameFont, nameSize);
					outSize2 = textGraphics.MeasureString(otherDiseaseOnset, nameFont, otherSize);
					outSize3 = textGraphics.MeasureString(emptyStr, nameFont, diseaseSize);
					rowHeight = Math.Max(Math.Max(Math.Max(outSize1.Height, outSize2.Height), outSize3.Height), ROW_HEIGHT);
					nameRect.Height = rowHeight;
					diseaseRect.Height = rowHeight;
					otherRect.Height = rowHeight;

					// Page bottom is y 750, and the row that would cross it is not drawn. The
					// Deceased text goes at that row's top, the continue message is centered
					// across the same band, and the row's index is stored so the next call starts
					// with it.
					if (nameRect.Y + rowHeight > 750)
					{
						membNameRect.Width = nameRect.Width;
						membNameRect.Y = nameRect.Y;
						textGraphics.DrawString(deceaseStr, deceasedFont, blackBrush, membNameRect, format);
						membNameRect.Width = LINE_WIDTH;

						StringFormat cenFormat = new StringFormat();
						cenFormat.Alignment = StringAlignment.Center;
						cenFormat.LineAlignment = StringAlignment.Center;
						textGraphics.DrawString(continueOnNewPage, deceasedFont, blackBrush, membNameRect, cenFormat);
						
						
						this.currentRow = count;
						return true;
					}

					textGraphics.DrawString(memberName, nameFont, blackBrush, nameRect, format);
					// Shading covers the CHD, diabetes and breast cancer columns and the other
					// column, alternating with the unshaded stroke, colon and ovarian columns,
					// matching the header.
					textGraphics.FillRectangle(stripeBrush, diseaseRect);
					textGraphics.DrawString(chdOnset, nameFont, blackBrush, diseaseRect, format);
					diseaseRect.X += diseaseRect.Width;
					textGraphics.DrawString(strokeOnset, nameFont, blackBrush, diseaseRect, format);
					diseaseRect.X += diseaseRect.Width;

					textGraphics.FillRectangle(stripeBrush, diseaseRect);
					textGraphics.DrawString(diabetesOnset, nameFont, blackBrush, diseaseRect, format);
					diseaseRect.X += diseaseRect.Width;
					textGraphics.DrawString(colonCancerOnset, nameFont, blackBrush, diseaseRect, format);
					diseaseRect.X += diseaseRect.Width;

					textGraphics.FillRectangle(stripeBrush, diseaseRect);
					textGraphics.DrawString(breastCancerOnset, nameFont, blackBrush, diseaseRect, format);
					diseaseRect.X += diseaseRect.Width;
					textGraphics.DrawString(ovarianCancerOnset, nameFont, blackBrush, diseaseRect, format);
					// Other column follows the sixth disease column: 780 + 105 = 885.
					otherRect.X = diseaseRect.X + diseaseRect.Width;

					textGraphics.FillRectangle(stripeBrush, otherRect);
					textGraphics.DrawString(otherDiseaseOnset, nameFont, blackBrush, otherRect, format);

					// Rule is drawn one unit above the row's bottom edge, across the full table
					// width.
					DrawHorizontalLine(nameRect.Y + nameRect.Height - 1);

					// Column x returns to 255 for the next row, and all three rectangles move down
					// by this row's height.
					diseaseRect.X = nameRect.X + nameRect.Width;
					nameRect.Y += rowHeight;
					diseaseRect.Y += rowHeight;
					otherRect.Y += rowHeight;
					
					count ++;
				}
				

			}

			// Reached when every remaining row fit: the Deceased text is drawn in the name column
			// just below the last row.
			membNameRect.Width = nameRect.Width;
			membNameRect.Y = nameRect.Y;
			textGraphics.DrawString(deceaseStr, deceasedFont, blackBrush, membNameRect, format);
			// Every row has been counted here, so currentRow is set back to 0 and the next print
			// starts from the first row again.
			if  (count == rows1.Length)
			{
				this.currentRow = 0;
				return false;
			}
			else
				return false;
		}

		/// <summary>
		/// Draws the health history table and column headers onto the text buffer.
		/// </summary>
		/// <param name="yPos">yPos for drawing position</param>
		/// <param name="diseaseRect">Rectangle for drawing health conditions</param>
		/// <param name="otherRect">Rectangle for drawing other diseases</param>
		/// <returns>new yPos</returns>
		private float DrawDiseasesHeader(float yPos, RectangleF diseaseRect, RectangleF otherRect)
		{
			string chdHeaderText = ResStrings.GetString("TextReport.CoronaryHeartHeader.Text");
			string strokeHeaderText = ResStrings.GetString("TextReport.StrokeHeader.Text");
			string diabetesHeaderText = ResStrings.GetString("TextReport.DiabetesHeader.Text");
			string colonHeaderText = ResStrings.GetString("TextReport.ColonHeader.Text");
			string breastHeaderText = ResStrings.GetString("TextReport.BreastHeader.Text");
			string ovarianHeaderText = ResStrings.GetString("TextReport.OvarianHeader.Text");
			string otherHeaderText = ResStrings.GetString("TextReport.OtherHeader.Text");

			// RectangleF is a struct, so these and the parameters are copies; the caller's
			// rectangles stay at x 255 and 885.
			RectangleF outDiseaseRect = diseaseRect;
			RectangleF outOtherRect = otherRect;
			StringFormat format = new StringFormat();
			format.LineAlignment = StringAlignment.Center;
			format.Alignment = StringAlignment.Center;

			// Header rows are at least 45 high; only the CHD header text is measured (against its
			// own 105-wide disease column) to grow it.
			float ROW_HEIGHT = LINE_HEIGHT + LINE_HEIGHT / 2;
			float HEADER_HEIGHT = ROW_HEIGHT;

			SizeF otherSize = new SizeF(outDiseaseRect.Width, 500);
			
			HEADER_HEIGHT = ROW_HEIGHT;
			SizeF outSize1 = textGraphics.MeasureString(chdHeaderText, nameFont, otherSize);
			HEADER_HEIGHT = Math.Max(outSize1.Height, ROW_HEIGHT);
			outDiseaseRect.Height = HEADER_HEIGHT;
			outOtherRect.Height = HEADER_HEIGHT;
			
			textGraphics.FillRectangle(stripeBrush, outDiseaseRect);
			textGraphics.DrawString(chdHeaderText, nameFont, blackBrush, outDiseaseRect, format);
			outDiseaseRect.X += outDiseaseRect.Width;
			textGraphics.DrawString(strokeHeaderText, nameFont, blackBrush, outDiseaseRect, format);
			outDiseaseRect.X += outDiseaseRect.Width;

			textGraphics.FillRectangle(stripeBrush, outDiseaseRect);
			textGraphics.DrawString(diabetesHeaderText, nameFont, blackBrush, outDiseaseRect, format);
			outDiseaseRect.X += outDiseaseRect.Width;
			textGraphics.DrawString(colonHeaderText, nameFont, blackBrush, outDiseaseRect, format);
			outDiseaseRect.X += outDiseaseRect.Width;

			textGraphics.FillRectangle(stripeBrush, outDiseaseRect);
			textGraphics.DrawString(breastHeaderText, nameFont, blackBrush, outDiseaseRect, format);
			outDiseaseRect.X += outDiseaseRect.Width;
			textGraphics.DrawString(ovarianHeaderText, nameFont, blackBrush, outDiseaseRect, format);
				
			outOtherRect.X = outDiseaseRect.X + outDiseaseRect.Width;
			textGraphics.FillRectangle(stripeBrush, outOtherRect);
			textGraphics.DrawString(otherHeaderText, nameFont, blackBrush, outOtherRect, format);

			DrawHorizontalLine(outOtherRect.Y + outOtherRect.Height - 1);

			// Returned y is the header top plus its height, e.g. 150 + 45 = 195.
			outOtherRect.Y += HEADER_HEIGHT;

			return outOtherRect.Y;
		}


		/// <summary>
		/// Draws a solid rectangle (typically used as a section title).
		/// </summary>
		/// <param name="rect">position in the graphics object</param>
		/// <param name="displayText">display string</param>
		private void DrawHorizontalBand(RectangleF rect, string displayText)
		{
			StringFormat format = new StringFormat();
			format.LineAlignment = StringAlignment.Center;
			textGraphics.FillRectangle(this.headerBrush, rect);
			
			// Band fills the full rect, but its text starts at x 45 to line up with the body text
			// below.
			rect.X = 45;
			textGraphics.DrawString(displayText, titleFont, blackBrush, rect, format);
		}

		/// <summary>
		/// Draws gray horizontal line from left to right
		/// </summary>
		/// <param name="yPos">vertical position in the graphics object</param>
		private void DrawHorizontalLine(float yPos)
		{
			// Runs from x 30 to 990 + 30 + 15 = 1035, the right edge of the table's other column.
			textGraphics.DrawLine(this.linePen, OFFSET, yPos, LINE_WIDTH + OFFSET + OFFSET/2, yPos);
		}

		
		/// <summary>
		/// Returns the full name (first and last name) of the participant
		/// </summary>
		/// <returns></returns>
		private string GetUserName()
		{
			string firstName = "";
			string lastName = "";
			string name = "";

			// Every participant getter reads row 0 of T_Participant, so that table must hold at
			// least one row; any later rows are ignored.
			DataRow row = reportData.Tables["T_Participant"].Rows[0];
			
			firstName = row["ParticipantFirstName"].ToString();
			if (row["ParticipantLastName"] != null)
				lastName = row["ParticipantLastName"].ToString();
 
			// Parts are trimmed and joined, and the final Trim drops the joining space when either
			// part is empty.
			name = firstName.Trim() + " " + lastName.Trim();

			return name.Trim();
		}

		/// <summary>
		/// Returns the participant's birthdate formatted as MMMM DD, YYYY (ex. January 01, 1900)
		/// </summary>
		/// <returns></returns>
		private string GetUserBirthDate()
		{
			DataRow row = reportData.Tables["T_Participant"].Rows[0];
			
			if (row["ParticipantBirthDate"] != null && row["ParticipantBirthDate"] != DBNull.Value)
			{
				string dob = "";
				// The cast needs the column to hold a DateTime. The format uses the current
				// culture's full month names.
				dob = ((DateTime)row["ParticipantBirthDate"]).ToString("MMMM dd, yyyy");
				
				// This placeholder birth date is printed as blank. It is formatted in the same
				// culture as dob, so the match holds whatever the month names are.
				if (dob == new DateTime(1111, 1, 1).ToString("MMMM dd, yyyy"))
					dob = "";
				
				return dob;
			}

			return "";
		}

		/// <summary>
		/// Returns the participant's date of when the account is created formatted as MMMM DD, YYYY (ex. January 01, 1900)
		/// </summary>
		/// <returns></returns>
		private string GetUserCreateDate()
		{
			DataRow row = reportData.Tables["T_Participant"].Rows[0];
			
			if (row["ParticipantCreateDate"] != null)
				return ((DateTime)row["ParticipantCreateDate"]).ToString("MMMM dd, yyyy");		

			return "";
		}

		/// <summary>
		/// Return the gender of the participant: M for male and F for female
		/// </summary>
		/// <returns></returns>
		private string GetUserGender()
		{
			string gender = "";
			DataRow row = reportData.Tables["T_Participant"].Rows[0];
			gender = row["ParticipantGenderType"].ToString();

            // Any value other than FEMALE, compared without regard to case and including an empty
            // value, prints as M.
            if (gender.ToUpper() == "FEMALE")
                return "F";
            else
                return "M";
		}

		/// <summary>
		/// Return the race or ethnicity of the participant
		/// </summary>
		/// <returns></returns>
		private string GetUserRace()
		{
			string race = "";
			DataRow row = reportData.Tables["T_Participant"].Rows[0];
			if (row["ParticipantRaceEthnicName"] != null)
				race = row["ParticipantRaceEthnicName"].ToString();

			return race.Trim();		
		}

		/// <summary>
		/// Return health conditions of the participant in string format
		/// </summary>
		/// <returns></returns>
		private string GetUserDiseases()
		{
			string diseases = "";
			string diseaseName = "";
			string diseaseOnset = "";

			// get user diseases
			DataRow[] rows1 = reportData.Tables["T_MedicalHistory"].Select("MedicalHistoryFamilyMemberID = 1");
			foreach (DataRow row in rows1)
			{
				int medHistoryDiseaseCode = Convert.ToInt16(row["MedicalHistoryDiseaseTypeID"]);

				//get disease name
				DataRow [] rows2 = reportData.Tables["T_RefDiseaseTypes"].Select("DiseaseTypeID = " + medHistoryDiseaseCode.ToString());
				DataRow row1 = rows2[0];
				diseaseName = row1["DiseaseName"].ToString();
				
				int diseaseOnsetCategory = Convert.ToInt16(row["MedicalHistoryDiseaseOnsetCategoryCode"]);
				DataRow [] rows3 = reportData.Tables["T_RefDiseaseOnsetCategory"].Select("DiseaseOnsetCategoryCode = " + diseaseOnsetCategory.ToString());
				DataRow row2 = rows3[0];
				diseaseOnset = row2["DiseaseOnsetCategoryDescription"].ToString();

				// Each entry becomes the disease name, a comma, the onset description, a space and
				// a newline, so two entries give two lines.
				diseases += diseaseName + ", " + diseaseOnset + " \n";
			}

			//Other Disease
			DataRow [] rows4 = reportData.Tables["T_MedicalHistoryUserEntered"].Select("MedicalHistoryFamilyMemberID = 1");
			foreach (DataRow row3 in rows4)
			{
				diseaseName = row3["MedicalHistoryDiseaseName"].ToString();
				int diseaseOnsetCategory = Convert.ToInt16(row3["MedicalHistoryDiseaseOnsetCategoryCode"]);
				DataRow [] rows5 = reportData.Tables["T_RefDiseaseOnsetCategory"].Select("DiseaseOnsetCategoryCode = " + diseaseOnsetCategory.ToString());
				DataRow row4 = rows5[0];
				diseaseOnset = row4["DiseaseOnsetCategoryDescription"].ToString();

                // User-entered conditions are left out when the onset description is exactly No or
                // the name is empty; the coded conditions above have no such filter.
                if (diseaseOnset != "No" && diseaseName != "")
                    diseases += diseaseName + ", " + diseaseOnset + " \n";

			}
			return diseases;
		}

		/// <summary>
		/// Create a structure that stores member names, relation and healthistory data
		/// </summary>
		/// <returns>DataTable</returns>
		private DataTable CreateHealthHistoryMatrixTable()
		{
			DataTable healthHistoryMatrix = new DataTable("T_HealthHistoryMatrix");
	
			healthHistoryMatrix.Columns.Add("MemberNameAndRelation", typeof(System.String));
			healthHistoryMatrix.Columns.Add("ChdOnset", typeof(System.String));
			healthHistoryMatrix.Columns.Add("StrokeOnset", typeof(System.String));
			healthHistoryMatrix.Columns.Add("DiabetesOnset", typeof(System.String));
			healthHistoryMatrix.Columns.Add("ColonCancerOnset", typeof(System.String));
			healthHistoryMatrix.Columns.Add("BreastCancerOnset", typeof(System.String));
			healthHistoryMatrix.Columns.Add("OvarianCancerOnset", typeof(System.String));
			healthHistoryMatrix.Columns.Add("OtherDiseaseOnset", typeof(System.String));
			healthHistoryMatrix.Columns.Add("FamilyMemberRelationTypeId", typeof(System.Int32));
			healthHistoryMatrix.Columns.Add("FamilyMemberEntrySeqNum", typeof(System.Int32));

			return healthHistoryMatrix;
		}


		/// <summary>
		/// Builds one T_HealthHistoryMatrix row per T_FamilyMember row: name with relation and
		/// deceased marker, the onset description under each of the six coded disease columns, and
		/// up to two user-entered conditions in the other column. Disease codes the switch does not
		/// match are left out. Cells with no entry stay DBNull, which ToString turns into an empty
		/// string when drawn.
		/// </summary>
		private void FillReportData()
		{
			string memberName = "";
			string relType = "";
			string relTypeText;
			string deceasedMarker = "*";

			string diseaseOnsetCat = "";
			int familyMemberTypeId;

			string otherDisease = "";
			bool memberAliveInd = true;
			int diseaseCode;
			int diseaseCategoryCode;

			string otherDiseaseName = "";
			int otherDiseaseCount = 0;
			int order=0;

			// Cleared first because each DrawFamilyInfo call rebuilds the table, which would
			// otherwise collect duplicate rows.
			reportData.Tables["T_HealthHistoryMatrix"].Clear();

			DataRow [] rows1 = reportData.Tables["T_FamilyMember"].Select();

			foreach (DataRow row1 in rows1)
			{
				DataRow row = reportData.Tables["T_HealthHistoryMatrix"].NewRow();

				int familyMemberId = Convert.ToInt16(row1["FamilyMemberID"]);
				familyMemberTypeId = Convert.ToInt16(row1["FamilyMemberTypeID"]);
				memberName = row1["FamilyMemberName"].ToString();
				// Only the exact value N marks a member deceased; anything else, including empty,
				// counts as alive.
				memberAliveInd = ((row1["FamilyMemberAliveInd"].ToString()=="N") ? false:true);

				DataRow [] rows2 = reportData.Tables["T_RefFamilyMemberType"].Select("FamilyMemberTypeID = " + familyMemberTypeId);

				foreach (DataRow row2 in rows2)
				{
					relTypeText = row2["FamilyMemberTypeDescriptionText"].ToString();
					familyMemberTypeId = Convert.ToInt32(row2["FamilyMemberTypeID"]);
					order = Convert.ToInt32(row2["FamilyMemberEntrySeqNum"]);
                    // Descriptions are shortened for the name cell: Myself becomes Me, and any
                    // description starting with Brother, Sister or Hermanos becomes just that
                    // word.
                    if (relTypeText == "Myself")
                        relTypeText = "Me";
                    if (relTypeText.StartsWith("Brother"))
                        relTypeText = "Brother";
                    if (relTypeText.StartsWith("Sister"))
                        relTypeText = "Sister";

                    if (relTypeText == "Myself")
                        relTypeText = "Me";

                    if (relTypeText.StartsWith("Hermanos"))
                        relTypeText = "Hermanos";

                    if (relTypeText.StartsWith("Hermanas "))
                        relTypeText = "Hermanas";

					// Relation is wrapped in brackets, so a deceased brother's cell reads as his
					// name, then [Brother] followed by the * marker.
					relType = "[" + relTypeText + "]";
				}

				deceasedMarker = ((memberAliveInd == true)? "" : "*");
				row["MemberNameAndRelation"] = memberName + " " + relType + deceasedMarker;
				// familyMemberTypeId now holds the reference row's id, and this value feeds the >
				// 0 filter in DrawFamilyHistory.
				row["FamilyMemberRelationTypeId"] = familyMemberTypeId;
				row["FamilyMemberEntrySeqNum"] = order;

				DataRow [] rows3 = reportData.Tables["T_MedicalHistory"].Select("MedicalHistoryFamilyMemberID = " + familyMemberId);
				foreach (DataRow row3 in rows3)
				{
					diseaseCode = Convert.ToInt16(row3["MedicalHistoryDiseaseTypeID"]);
					diseaseCategoryCode = Convert.ToInt16(row3["MedicalHistoryDiseaseOnsetCategoryCode"]);

					// When several onset rows match, the last one's description is kept.
					DataRow [] rows4 = reportData.Tables["T_RefDiseaseOnsetCategory"].Select("DiseaseOnsetCategoryCode = " + diseaseCategoryCode);
					foreach (DataRow row4 in rows4)
					{
						diseaseOnsetCat = row4["DiseaseOnsetCategoryDescription"].ToString();
					}

					// Cases are compared with Constants.DiseaseIndicator values cast to int. A
					// later entry for the same disease overwrites the earlier one.
					switch (diseaseCode)
					{
						case (int) Constants.DiseaseIndicator.CHD :
							row["ChdOnset"] = diseaseOnsetCat;
							break;
						case (int) Constants.DiseaseIndicator.STROKE :
							row["StrokeOnset"] = diseaseOnsetCat;
							break;
						case (int) Constants.DiseaseIndicator.DIABETES :
							row["DiabetesOnset"] = diseaseOnsetCat;
							break;
						case (int) Constants.DiseaseIndicator.COLON_CANCER :
							row["ColonCancerOnset"] = diseaseOnsetCat;
							break;
						case (int) Constants.DiseaseIndicator.BREAST_CANCER :
							row["BreastCancerOnset"] = diseaseOnsetCat;
							break;
						case (int) Constants.DiseaseIndicator.OVARIAN_CANCER :
							row["OvarianCancerOnset"] = diseaseOnsetCat;
							break;
					}

				}
				
				// Only the first two user-entered diseases go into the other column: with two or more
				// they are joined by ", ".
				otherDiseaseCount = 0;
				DataRow [] rows5 = reportData.Tables["T_MedicalHistoryUserEntered"].Select("MedicalHistoryFamilyMemberID = " + familyMemberId);
				foreach (DataRow row5 in rows5)
				{
					//get other disease
					otherDiseaseCount++;
					otherDiseaseName = row5["MedicalHistoryDiseaseName"].ToString();

					//get the onset
					diseaseCategoryCode = Convert.ToInt16(row5["MedicalHistoryDiseaseOnsetCategoryCode"]);
					DataRow [] rows6 = reportData.Tables["T_RefDiseaseOnsetCategory"].Select("DiseaseOnsetCategoryCode = " + diseaseCategoryCode);
					foreach (DataRow row6 in rows6)
					{
						diseaseOnsetCat = row6["DiseaseOnsetCategoryDescription"].ToString();
					}


					// Trace with entries A, B, C: the first gives A [x] followed by a comma and
					// space, and the second appends B [y]. The third changes nothing, though the
					// cell is rewritten on each pass.
					if ((rows5.Length>=2) & (otherDiseaseCount ==1))
					{
						otherDisease = otherDiseaseName + " [" + diseaseOnsetCat  + "], ";
					}
					else
					{
						if ((rows5.Length==1) & (otherDiseaseCount ==1))
						{
							otherDisease = otherDiseaseName + " [" + diseaseOnsetCat  + "]";
						}
					}

					if (otherDiseaseCount == 2)
					{
						otherDisease += otherDiseaseName + " [" + diseaseOnsetCat  + "]";
					}
					// This name differs in case from the declared OtherDiseaseOnset column.
					// DataRow name lookups fall back to a case-insensitive match, so this sets
					// that same column.
					row["OtherDiseaseOnSet"] = otherDisease;
				}
				
				// Row is added even when the member has no history, so every relative with a
				// positive type id appears in the table.
				reportData.Tables["T_HealthHistoryMatrix"].Rows.Add(row);
			}		
		}

	}

}
