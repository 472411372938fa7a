/*
 * Renders a family health history pedigree chart into a bitmap from a DataSet of participant,
 * family-member, medical-history and reference tables. GenerateChart first sizes the chart from
 * per-group member counts, and this step also fixes the shared x-position fields. Then, one
 * generation at a time, a Fill method builds a list of MemberInfo values through FillMember, and a
 * Draw method paints symbols, connector lines, names and disease text at those positions. Layout
 * state lives in instance fields written in sequence: the sizing step sets row origins, FillUser
 * and FillMember record where the participant landed, and FillChildren reads that value, so the
 * fill calls must keep their order. Disease captions join each member's medical history rows to
 * the disease-type and onset-category reference tables.
 */
using System;
using System.Data;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Resources;

namespace CALRENIX.HealthHistory.BusinessService
{
	/// <summary>
	/// Layout values and member lists are instance fields that GenerateChart and its helpers
	/// overwrite as they go, so calls on one instance must not overlap.
	/// </summary>
	public class ChartGenerator
	{
		/// <summary>
		/// Side length of every member's square or circle. Most offsets below are fractions or
		/// multiples of it; for example, 15 is half of it and lands on a symbol's centre.
		/// </summary>
		private const float BASE_UNIT = 30;
		/// <summary>
		/// Distance between generation rows: 102, 264, 426 and 588 are GRAND_PARENT_Y, PARENT_Y,
		/// USER_Y and CHILDREN_Y, each 162 below the last.
		/// </summary>
		private const float VERTICAL_SPACE = 162;
		/// <summary>
		/// Half of BASE_UNIT, used both as the length of the stub above a symbol and as the x
		/// offset of a symbol's centre.
		/// </summary>
		private const float VERTICAL_CONNECTOR_SMALL = 15;
		/// <summary>
		/// Length of the drop from a couple's line to the sibling bar of the next row, from y+15 to
		/// y+147; for the grandparents at 102 it ends at 249, which is the parent row's bar level,
		/// 264 - 15.
		/// </summary>
		private const float VERTICAL_CONNECTOR_BIG = 132;
		/// <summary>
		/// Couple line length, from the first symbol's right edge at x+30 to x+180, the left edge
		/// of the next slot.
		/// </summary>
		private const float HORIZONTAL_EDGE_CONNECTOR = 150;
		/// <summary>
		/// Horizontal step between neighbouring members in a row, since FillMember advances xPos by
		/// it; a sibling bar spans exactly one step from centre to centre.
		/// </summary>
		private const float HORIZONTAL_CENTER_CONNECTOR = 180;
		private const float CHART_OFFSET = 30;
		/// <summary>
		/// Width of the caption box, centred under a symbol; it equals the member step, so
		/// neighbouring captions just meet.
		/// </summary>
		private const float NAME_WIDTH = 180;
		/// <summary>
		/// Left margin for the member rows; the chart width is twice this plus the widest row.
		/// </summary>
		private const float CHART_X= 120;		
		private const float GRAND_PARENT_Y = 102;
		private const float PARENT_Y = 264;
		private const float USER_Y = 426;

		private ResourceManager ResStrings;
		/// <summary>
		/// Widest row width in pixels, set by CalculateChartSizeAndXPositions and read again by
		/// FillChildren.
		/// </summary>
		private float MAX_WIDTH = 0;
		/// <summary>
		/// These x origins start at CHART_X but are recomputed by CalculateChartSizeAndXPositions
		/// before any Fill method uses them.
		/// </summary>
		private float FATHER_PARENT_X = CHART_X;
		private float MOTHER_PARENT_X = CHART_X;
		private float PARENT_X = CHART_X;
		private float USER_X = CHART_X;
		/// <summary>
		/// Left x of the participant's symbol. The sizing step presets it to MID_X - 15, then
		/// FillUser or FillMember overwrite it with the slot the participant actually gets, and
		/// FillChildren centres the children under that value.
		/// </summary>
		private float USER_REAL_X = CHART_X;
		private float MID_X = CHART_X;
		private float CHILDREN_X = CHART_X;		
		private float NIECES_X = CHART_X;		
		private float COUSINS_X = CHART_X;		
		/// <summary>
		/// Y values default to 588, one VERTICAL_SPACE below USER_Y. The sizing step sets
		/// CHILDREN_Y to that same value when children exist and moves COUSINS_NICES_NEPHEWS_Y
		/// lower when cousins or nieces exist.
		/// </summary>
		private float CHILDREN_Y = 588;		
		private float COUSINS_Y = 588;		
		private float NIECES_Y = 588;
		private float COUSINS_NICES_NEPHEWS_Y = 588;
		/// <summary>
		/// Gap between the father's and mother's symbols; the sizing step sets it to 360 when
		/// neither parent has siblings and to 240 otherwise.
		/// </summary>
		private float HORIZONTAL_PARENT_CONNECTOR = HORIZONTAL_EDGE_CONNECTOR;

		/// <summary>
		/// Bitmap size in pixels, set by the sizing step before the bitmap is created.
		/// </summary>
		private int CHART_WIDTH = 0;
		private int CHART_HEIGHT = 0;

		private Graphics chartGraphics = null;
		private Bitmap chartBitmap = null;
		
		private Brush blackBrush = Brushes.Black;
		private Brush blueBrush = Brushes.SkyBlue;
		private Brush titleBrush = new SolidBrush(ColorTranslator.FromHtml("#006699"));
		
		private Pen linePen = Pens.Black;
		private Pen bluePen = Pens.SkyBlue;
		private Pen slashPen = new Pen(Color.Red, 1.5f);
		
		private Font titleFont = new Font("Arial", 13, FontStyle.Bold);
		private Font subTitleFont = new Font("Verdana", 8.5f, FontStyle.Bold);
		private Font textFont = new Font("Verdana", 7.5f, FontStyle.Regular);
		private Font nameFont = new Font("Verdana", 7.5f, FontStyle.Bold);
		
		/// <summary>
		/// Each list holds boxed MemberInfo values returned by FillMember, so reading one back with
		/// a cast yields a copy.
		/// </summary>
		private ArrayList fatherParentsArray = new ArrayList();
		private ArrayList motherParentsArray = new ArrayList();
		private ArrayList fatherArray = new ArrayList();
		private ArrayList motherArray = new ArrayList();
		private ArrayList fatherSiblingsArray = new ArrayList();
		private ArrayList motherSiblingsArray = new ArrayList();
		private ArrayList myArray = new ArrayList();
		private ArrayList userArray = new ArrayList();
		private ArrayList mySiblingsArray = new ArrayList();
		private ArrayList childrenArray = new ArrayList();
		private ArrayList niecesNephewsArray = new ArrayList();
		private ArrayList cousinsArray = new ArrayList();
		private ArrayList niecesCousinsArray = new ArrayList();
		
		/// <summary>
		/// Replaced by the DataSet passed to GenerateChart; every lookup below reads its tables by
		/// name.
		/// </summary>
		private DataSet chartData = new DataSet();
		
		/// <summary>
		/// A value type: casting it out of an ArrayList copies it, so DrawCousinsAndNiecesNephews
		/// can change its copy's position without changing the stored list entry.
		/// </summary>
		private struct MemberInfo
		{
			/// <summary>
			/// Top-left corner of the member's symbol.
			/// </summary>
			public float XPos;
			public float YPos;
			/// <summary>
			/// "M" draws a square; any other value draws a circle.
			/// </summary>
			public string Gender;
			public string Name;
			/// <summary>
			/// Caption text shown under the symbol; non-empty text also fills the symbol blue.
			/// </summary>
			public string Diseases;
			public bool Alive;

			/// <summary>
			/// Lets DrawUser tell the participant apart from the siblings in the same list.
			/// </summary>
			public MemberGroup MemberGroupType;			

			public MemberInfo(float xPos, float yPos, string gender, string name, string diseases, bool alive, MemberGroup memberGroupType)
			{
				this.XPos = xPos;
				this.YPos = yPos;
				this.Gender = gender;
				this.Name = name;
				this.Diseases = diseases;
				this.Alive = alive;
				this.MemberGroupType = memberGroupType;
			}
		}

		/// <summary>
		/// The numeric values are matched against FamilyMemberGroupingSeq in T_RefFamilyMemberType,
		/// so they must stay in step with that table.
		/// </summary>
		public enum MemberGroup
		{
			FATHERS_PARENTS = 1,
			MOTHERS_PARENTS = 2,
			
			FATHERS_SIBLINGS = 3,
			FATHER = 4,
			MOTHER = 5,
			MOTHERS_SILBLINGS = 6,

			USER_SIBLINGS = 7,
			USER = 8,

			CHILDREN = 9,
			
			NIECES_NEPHEWS = 10,
			COUSINS = 11,
		}


		/// <summary>
		/// Loads localized labels (title, legend, age, section heading) from the Strings resource
		/// embedded in this assembly.
		/// </summary>
		public ChartGenerator()
		{
			this.ResStrings = 
				new ResourceManager("CALRENIX.HealthHistory.BusinessService.Strings",
				System.Reflection.Assembly.GetExecutingAssembly());
		}

		/// <summary>
		/// Sizing must come first, because the bitmap dimensions and row origins depend on it.
		/// FillUser must precede FillChildren, which centres children under USER_REAL_X.
		/// FillChildren must precede DrawUser, which draws the participant's line down only when
		/// childrenArray is not empty. The caller receives the bitmap and must dispose it.
		/// </summary>
		public Image GenerateChart(DataSet chartData)
		{
			this.chartData = chartData;			
			
			CalculateChartSizeAndXPositions();

			chartBitmap = new Bitmap(CHART_WIDTH, CHART_HEIGHT);

			this.chartGraphics = Graphics.FromImage(chartBitmap);
			try
			{
				this.chartGraphics.Clear(ColorTranslator.FromHtml("#FFFFFF"));
				this.chartGraphics.SmoothingMode = SmoothingMode.AntiAlias;

				// Header and legend occupy y 5 to 80, above the grandparent row at 102.
				this.CreateChartHeader();

				this.FillGrandParents();
				this.DrawGrandParents();

				this.FillParents();
				this.DrawParents();

				this.FillUser();
				this.FillChildren();
				this.DrawUser();
				this.DrawChildren();

				// Cousins and nieces/nephews are only collected here; DrawCousinsAndNiecesNephews
				// assigns their final positions as it wraps them into rows.
				this.FillCousins();
				this.FillNiecesAndNephews();

				this.DrawCousinsAndNiecesNephews();
			}
			finally
			{
				// The red pen is disposed after one chart, even a failed one, so each
				// ChartGenerator instance can produce only one chart.
				slashPen.Dispose();
				chartGraphics.Dispose();
			}

			return chartBitmap;
		}


		/// <summary>
		/// Draws one member: the shape at (XPos, YPos), an optional blue fill, a red slash when
		/// deceased, the caption below and, for the participant, the pointer and age. Both text
		/// boxes are centred on the symbol's centre at XPos+15; for XPos 300 the 180-wide box runs
		/// from 225 to 405.
		/// </summary>
		private void DrawMember(MemberInfo memberInfo, bool participant)
		{
			
			int age;
            string ageString;
			StringFormat format = new StringFormat();
			format.Alignment = StringAlignment.Center;
			format.Trimming = StringTrimming.EllipsisWord;

			// Name line, 15 px tall, starting 5 px under the symbol.
			RectangleF rectName = new RectangleF(
				memberInfo.XPos + VERTICAL_CONNECTOR_SMALL - NAME_WIDTH/2,
				memberInfo.YPos + BASE_UNIT + 5,
				NAME_WIDTH,
				VERTICAL_CONNECTOR_SMALL);

			// Disease text starts 15 px under the symbol and is 105 px tall; the format's trimming
			// cuts longer text at a word and adds an ellipsis.
			RectangleF rectDiseases = new RectangleF(
				memberInfo.XPos + VERTICAL_CONNECTOR_SMALL - NAME_WIDTH/2,
				memberInfo.YPos + BASE_UNIT + VERTICAL_CONNECTOR_SMALL,
				NAME_WIDTH,
				3.5f * BASE_UNIT);

			if (memberInfo.Gender == "M")
			{				
				chartGraphics.DrawRectangle(
					linePen, memberInfo.XPos, memberInfo.YPos, BASE_UNIT, BASE_UNIT);
							
				if (memberInfo.Diseases.Length > 0)
					chartGraphics.FillRectangle(
						blueBrush, memberInfo.XPos, memberInfo.YPos, BASE_UNIT, BASE_UNIT);
			}
			else
			{				
				chartGraphics.DrawEllipse(
					linePen, memberInfo.XPos, memberInfo.YPos, BASE_UNIT, BASE_UNIT);
								
				if (memberInfo.Diseases.Length > 0)
					chartGraphics.FillEllipse(
						blueBrush, memberInfo.XPos, memberInfo.YPos, BASE_UNIT, BASE_UNIT);				
			}

			// Passing BASE_UNIT as the size makes the slash for a square run 5 px past two
			// opposite corners.
			if (!memberInfo.Alive)			
				DrawDeceasedIndicator(BASE_UNIT, memberInfo.Gender, memberInfo.XPos, memberInfo.YPos);

			if (participant)
			{
				DrawUserIndicator(memberInfo.XPos, memberInfo.YPos);

				// Widening only the right side shifts the centred text 15 px right, giving the
				// longer label with the age more room.
				rectName.Width = rectName.Width + BASE_UNIT;

                age = this.GetUserAge();
                // GetUserAge returns -1 when no usable birth date exists, and a blank is shown
                // instead.
                if (age == -1)
                {
                    ageString = " ";
                }
                else
                {
                    ageString = age.ToString();
                }

				chartGraphics.DrawString(
					memberInfo.Name + " (" + 
                    this.ResStrings.GetString("GraphicReport.Age.Text") + ": " +
                    ageString + ")", nameFont, titleBrush,
					rectName, format);
			}
			else
				chartGraphics.DrawString(memberInfo.Name, nameFont, blackBrush, rectName, format);

			
			// Empty Diseases means no present disease was found for the member, so neither this
			// text nor the fill above is drawn.
			if (memberInfo.Diseases.Length > 0)
				chartGraphics.DrawString(
					memberInfo.Diseases, textFont, blackBrush, rectDiseases, format);
		}

		private void DrawMember(MemberInfo memberInfo)
		{
			this.DrawMember(memberInfo, false);
		}
		
		/// <summary>
		/// Draws the thick, round-ended blue stroke that marks the participant. It runs from 30 px
		/// left of the symbol, level with its bottom, up to 10 px left of its vertical middle, so
		/// it points at the symbol without touching it. The pen is created and disposed on each
		/// call.
		/// </summary>
		private void DrawUserIndicator(float xPos, float yPos)
		{
			Pen userPen = new Pen(Color.SkyBlue, 9.0f);
			userPen.EndCap = LineCap.RoundAnchor;

			// main diagonal line
			chartGraphics.DrawLine(
				userPen, 
				xPos - BASE_UNIT, 
				yPos + BASE_UNIT,
				xPos - VERTICAL_CONNECTOR_SMALL + 5, 
				yPos + VERTICAL_CONNECTOR_SMALL);

			userPen.Dispose();
		}
		

		/// <summary>
		/// Stub from 15 px above the symbol to its top, at the symbol's centre x; it meets the
		/// sibling bar that DrawHorizontalTopConnector draws at y-15.
		/// </summary>
		private void DrawVerticalConnectorSmall(float xPos, float yPos)
		{
			chartGraphics.DrawLine(
				linePen, 
				xPos + VERTICAL_CONNECTOR_SMALL, 
				yPos - VERTICAL_CONNECTOR_SMALL, 
				xPos + VERTICAL_CONNECTOR_SMALL, 
				yPos);
		}

		/// <summary>
		/// Drop from the participant's bottom edge to y+147. With USER_Y 426 that is 573, exactly
		/// the y-15 level where the children's stubs and bar sit for CHILDREN_Y 588.
		/// </summary>
		private void DrawVerticalConnectorBig(float xPos, float yPos)
		{
			chartGraphics.DrawLine(
				linePen, 
				xPos + VERTICAL_CONNECTOR_SMALL, 
				yPos + BASE_UNIT, 
				xPos + VERTICAL_CONNECTOR_SMALL, 
				yPos + BASE_UNIT + VERTICAL_SPACE - 45);
		}

		/// <summary>
		/// Drop at x+105, the midpoint of a couple line that runs from x+30 to x+180, going 132 px
		/// down from the couple line to the next row's bar level.
		/// </summary>
		private void DrawVerticalCenterConnector(float xPos, float yPos)
		{
			chartGraphics.DrawLine(
				linePen, 
				xPos + BASE_UNIT + 75, 
				yPos + VERTICAL_CONNECTOR_SMALL, 
				xPos + BASE_UNIT + 75, 
				yPos + VERTICAL_CONNECTOR_SMALL + VERTICAL_CONNECTOR_BIG);
		}

		/// <summary>
		/// Couple line between a pair that FillMember placed one step apart.
		/// </summary>
		private void DrawHorizontalEdgeConnector(float xPos, float yPos)
		{
			chartGraphics.DrawLine(
				linePen, 
				xPos + BASE_UNIT, 
				yPos + VERTICAL_CONNECTOR_SMALL, 
				xPos + BASE_UNIT + HORIZONTAL_EDGE_CONNECTOR, 
				yPos + VERTICAL_CONNECTOR_SMALL);
		}


		/// <summary>
		/// Sibling bar from this member's centre at x+15 to the centre of the next slot at x+195,
		/// at the stub height y-15; callers skip it for the last member of a row.
		/// </summary>
		private void DrawHorizontalTopConnector(float xPos, float yPos)
		{
			chartGraphics.DrawLine(
				linePen, 
				xPos + VERTICAL_CONNECTOR_SMALL, 
				yPos - VERTICAL_CONNECTOR_SMALL, 
				xPos + VERTICAL_CONNECTOR_SMALL + HORIZONTAL_CENTER_CONNECTOR, 
				yPos - VERTICAL_CONNECTOR_SMALL);
		}

		/// <summary>
		/// Marriage line from the father's right edge. FillParents puts the mother at the father's
		/// x + 30 + HORIZONTAL_PARENT_CONNECTOR, so the line ends at her left edge.
		/// </summary>
		private void DrawHorizontalParentConnector(float xPos, float yPos)
		{

			chartGraphics.DrawLine(
				linePen, 
				xPos + BASE_UNIT, 
				yPos + VERTICAL_CONNECTOR_SMALL, 
				xPos + BASE_UNIT + HORIZONTAL_PARENT_CONNECTOR, 
				yPos + VERTICAL_CONNECTOR_SMALL);
		}

		/// <summary>
		/// Drop from the midpoint of the parents' line to the participant row's bar level; for
		/// PARENT_Y 264 it runs from 279 to 411, which is USER_Y 426 minus 15. This x equals MID_X,
		/// where FillUser centres a lone participant.
		/// </summary>
		private void DrawVerticalParentCenterConnector(float xPos, float yPos)
		{
			chartGraphics.DrawLine(
				linePen, 
				xPos + BASE_UNIT + HORIZONTAL_PARENT_CONNECTOR/2, 
				yPos + VERTICAL_CONNECTOR_SMALL, 
				xPos + BASE_UNIT + HORIZONTAL_PARENT_CONNECTOR/2, 
				yPos + VERTICAL_CONNECTOR_SMALL + VERTICAL_CONNECTOR_BIG);
		}
		
		/// <summary>
		/// Red diagonal from lower-left to upper-right. For "M" it overshoots the square by size/6
		/// at both ends; size 30 gives a line from (x-5, y+35) to (x+35, y-5). For "F" it runs
		/// exactly across the circle's bounding box, and any other gender draws nothing.
		/// </summary>
		private void DrawDeceasedIndicator(float size, string gender, float xPos, float yPos)
		{
			float xOver6 = size/6;

			switch(gender)
			{
				case "M":

					// main diagonal line
					chartGraphics.DrawLine(
						slashPen, 
						xPos - xOver6, 
						yPos + size + xOver6, 
						xPos + size + xOver6, 
						yPos - xOver6);
					break;

				case "F":

					// main diagonal line
					chartGraphics.DrawLine(
						slashPen, 
						xPos, 
						yPos + size, 
						xPos + size, 
						yPos);
					break;
			}

			
		}

		/// <summary>
		/// Same slash with a fixed 5 px overshoot, which matches DrawDeceasedIndicator at size
		/// BASE_UNIT, since 30/6 is 5.
		/// </summary>
		private void DrawDeceasedIndicator2(string gender, float xPos, float yPos)
		{
			float p = 5;

			switch(gender)
			{
				case "M":

					// main diagonal line
					chartGraphics.DrawLine(
						slashPen, 
						xPos - p, 
						yPos + BASE_UNIT + p, 
						xPos + BASE_UNIT + p, 
						yPos - p);					
					break;

				case "F":

					// main diagonal line
					chartGraphics.DrawLine(
						slashPen, 
						xPos, 
						yPos + BASE_UNIT, 
						xPos + BASE_UNIT, 
						yPos);					
					break;
			}	
		}
		
		#region Fill Members
		
		/// <summary>
		/// Both grandparent pairs share the row at y 102. FillMember steps 180 per member, so a
		/// pair found in the data lands at x and x+180, matching the couple line that
		/// DrawGrandParents draws.
		/// </summary>
		private void FillGrandParents()
		{
			fatherParentsArray = FillMember(MemberGroup.FATHERS_PARENTS, FATHER_PARENT_X, GRAND_PARENT_Y);
			motherParentsArray = FillMember(MemberGroup.MOTHERS_PARENTS, MOTHER_PARENT_X, GRAND_PARENT_Y);
		}
		
		private void DrawGrandParents()
		{
			MemberInfo memberInfo;
			
			for (int i = 0; i < fatherParentsArray.Count; i++)
			{
				memberInfo = (MemberInfo)fatherParentsArray[i];
				DrawMember(memberInfo);
			}

			for (int i = 0; i < motherParentsArray.Count; i++)
			{
				memberInfo = (MemberInfo)motherParentsArray[i];
				DrawMember(memberInfo);
			}

            // These connectors are drawn at the pair origins computed by the sizing step, whatever
            // number of grandparent rows were found; the drop at x+105 lands on the centre of the
            // matching parent's group of parent plus siblings.
            DrawHorizontalEdgeConnector(FATHER_PARENT_X, GRAND_PARENT_Y);
            DrawVerticalCenterConnector(FATHER_PARENT_X, GRAND_PARENT_Y);
            DrawHorizontalEdgeConnector(MOTHER_PARENT_X, GRAND_PARENT_Y);
            DrawVerticalCenterConnector(MOTHER_PARENT_X, GRAND_PARENT_Y);				
		}


		/// <summary>
		/// Lays out the parent row from left to right: the father's siblings from PARENT_X, the
		/// father after them, the mother one marriage line further, then her siblings. With
		/// PARENT_X 120, two father's siblings and HORIZONTAL_PARENT_CONNECTOR 240, the siblings
		/// sit at 120 and 300, the father at 480, the mother at 750, and her siblings from 930.
		/// </summary>
		private void FillParents()
		{
			float xPos = PARENT_X;

			fatherSiblingsArray = FillMember(MemberGroup.FATHERS_SIBLINGS, xPos, PARENT_Y);
			if (fatherSiblingsArray.Count > 0)
			{
				xPos = xPos + HORIZONTAL_CENTER_CONNECTOR * fatherSiblingsArray.Count;
			}

			fatherArray = FillMember(MemberGroup.FATHER, xPos, PARENT_Y);
			xPos = xPos + BASE_UNIT + HORIZONTAL_PARENT_CONNECTOR;
			motherArray = FillMember(MemberGroup.MOTHER, xPos, PARENT_Y);			
			xPos = xPos + HORIZONTAL_CENTER_CONNECTOR;
			motherSiblingsArray = FillMember(MemberGroup.MOTHERS_SILBLINGS, xPos, PARENT_Y);			
		}
	

		/// <summary>
		/// The father's-side bars run rightwards, so the last paternal sibling's bar reaches the
		/// father's centre. The mother gets a bar only when there are maternal siblings to connect
		/// to, and the last maternal sibling gets none.
		/// </summary>
		private void DrawParents()
		{
			MemberInfo memberInfo;

			for (int i = 0; i < fatherSiblingsArray.Count; i++)
			{
				memberInfo = (MemberInfo)fatherSiblingsArray[i];
				
				DrawVerticalConnectorSmall(memberInfo.XPos, memberInfo.YPos);																
				DrawHorizontalTopConnector(memberInfo.XPos, memberInfo.YPos);												

				DrawMember(memberInfo);				
			}

			for (int i = 0; i < fatherArray.Count; i++)
			{
				memberInfo = (MemberInfo)fatherArray[i];

				DrawVerticalConnectorSmall(memberInfo.XPos, memberInfo.YPos);																
				DrawHorizontalParentConnector(memberInfo.XPos, memberInfo.YPos);																
				DrawVerticalParentCenterConnector(memberInfo.XPos, memberInfo.YPos);												

				DrawMember(memberInfo);				
			}

			for (int i = 0; i < motherArray.Count; i++)
			{
				memberInfo = (MemberInfo)motherArray[i];
				
				DrawVerticalConnectorSmall(memberInfo.XPos, memberInfo.YPos);																
				if (motherSiblingsArray.Count > 0)
				{
					DrawHorizontalTopConnector(memberInfo.XPos, memberInfo.YPos);												
				}

				DrawMember(memberInfo);				
			}

			for (int i = 0; i < motherSiblingsArray.Count; i++)
			{
				memberInfo = (MemberInfo)motherSiblingsArray[i];

				DrawVerticalConnectorSmall(memberInfo.XPos, memberInfo.YPos);																
				if (i < motherSiblingsArray.Count - 1)
				{
					DrawHorizontalTopConnector(memberInfo.XPos, memberInfo.YPos);											
				}

				DrawMember(memberInfo);				
			}
		}


		/// <summary>
		/// With no siblings, the participant alone is placed at MID_X - 15, which centres the 30 px
		/// symbol on the parents' drop line. Otherwise the sibling list is laid out from USER_X,
		/// and FillMember slots the participant in among the siblings.
		/// </summary>
		private void FillUser()
		{
			int siblingsCount = 1;
			float xPos = MID_X - VERTICAL_CONNECTOR_SMALL;


			// GetMemberCount does not include the participant, hence the start at 1.
			siblingsCount = siblingsCount + this.GetMemberCount(MemberGroup.USER_SIBLINGS);
			
			// only one sibling: the patient
			if (siblingsCount == 1)
			{								
				userArray = FillMember(MemberGroup.USER, xPos, USER_Y);
				USER_REAL_X = xPos;
				return;
			}
			
			xPos = USER_X;			
			
			userArray = FillMember(MemberGroup.USER_SIBLINGS, xPos, USER_Y);
		}


		/// <summary>
		/// Every member of the row gets a stub, and all but the last get a bar to the next slot.
		/// Only the participant, recognised by MemberGroupType, gets the age label and pointer,
		/// plus the drop to the children's row when children were filled.
		/// </summary>
		private void DrawUser()
		{
			MemberInfo memberInfo;

			for (int i = 0; i < userArray.Count; i++)
			{
				memberInfo = (MemberInfo)userArray[i];

				DrawVerticalConnectorSmall(memberInfo.XPos, memberInfo.YPos);
				
				if (i < userArray.Count - 1)
					DrawHorizontalTopConnector(memberInfo.XPos, memberInfo.YPos);
				
				if (memberInfo.MemberGroupType == MemberGroup.USER)
				{
					this.DrawMember(memberInfo, true);
					if (childrenArray.Count > 0)
					{
						DrawVerticalConnectorBig(memberInfo.XPos, memberInfo.YPos);			
					}
				}
				else
				{
					this.DrawMember(memberInfo);
				}				
			}
		}

		/// <summary>
		/// Repeats the sizing step's centring of the children row, now against the USER_REAL_X that
		/// FillUser actually chose. The row is centred in MAX_WIDTH. If it ends left of the
		/// participant, it is shifted so its right end sits 120 past USER_REAL_X; if it starts
		/// right of the participant, its start moves to USER_REAL_X - 120; a single child goes
		/// directly under the participant.
		/// </summary>
		private void FillChildren()
		{
			int memberCount = 0;
			float firstMemberWidth = 0;

			CHILDREN_X = CHART_X;
			
			memberCount = this.GetMemberCount(MemberGroup.CHILDREN);

			// With no children this is -150, smaller than any MAX_WIDTH, so the branch still runs,
			// but FillMember then places nobody.
			firstMemberWidth = (memberCount-1) * HORIZONTAL_CENTER_CONNECTOR + BASE_UNIT;			

			if (MAX_WIDTH >= firstMemberWidth)
			{
				CHILDREN_X = (MAX_WIDTH - firstMemberWidth)/2 + CHART_X;

				if ((USER_REAL_X) >= (CHILDREN_X + firstMemberWidth))
				{
					CHILDREN_X = CHILDREN_X + (USER_REAL_X) - (CHILDREN_X + firstMemberWidth) + CHART_X;
				}
				else if ((USER_REAL_X) <= CHILDREN_X)
				{
					CHILDREN_X = USER_REAL_X - CHART_X;	
				}

				if (memberCount == 1)
				{					
					CHILDREN_X = USER_REAL_X;
				}
			}
						
			childrenArray = FillMember(MemberGroup.CHILDREN, CHILDREN_X, CHILDREN_Y);
		}

		
		/// <summary>
		/// Children share one bar, with each stub rising to it; the participant's drop from
		/// DrawUser meets the bar at y 573.
		/// </summary>
		private void DrawChildren()
		{
			MemberInfo memberInfo;

			for (int i = 0; i < childrenArray.Count; i++)
			{
				memberInfo = (MemberInfo)childrenArray[i];

				DrawVerticalConnectorSmall(memberInfo.XPos, memberInfo.YPos);
				
				if (i < childrenArray.Count - 1)
					DrawHorizontalTopConnector(memberInfo.XPos, memberInfo.YPos);
				
				this.DrawMember(memberInfo);				
			}
		}

		/// <summary>
		/// Positions given here are provisional; DrawCousinsAndNiecesNephews overrides them.
		/// </summary>
		private void FillCousins()
		{
			cousinsArray = FillMember(MemberGroup.COUSINS, COUSINS_X, COUSINS_Y);
		}

		/// <summary>
		/// Draws cousins under a fixed English heading, with a rule across the chart, at the
		/// positions FillMember stored and without wrapping.
		/// </summary>
		private void DrawCousins()
		{
			MemberInfo memberInfo;

			if (cousinsArray.Count > 0)
			{
				chartGraphics.DrawString("Cousins:", subTitleFont, blackBrush, CHART_OFFSET, COUSINS_Y - VERTICAL_CONNECTOR_SMALL);
				chartGraphics.DrawLine(linePen, CHART_OFFSET, COUSINS_Y - VERTICAL_CONNECTOR_SMALL, CHART_WIDTH - 2 * CHART_OFFSET, COUSINS_Y - VERTICAL_CONNECTOR_SMALL);
			}

			for (int i = 0; i < cousinsArray.Count; i++)
			{
				memberInfo = (MemberInfo)cousinsArray[i];

				this.DrawMember(memberInfo);				
			}
		}


		private void FillNiecesAndNephews()
		{
			niecesNephewsArray = FillMember(MemberGroup.NIECES_NEPHEWS, NIECES_X, NIECES_Y);			
		}

		/// <summary>
		/// Draws nieces and nephews under a fixed English heading, with a rule across the chart, at
		/// the positions FillMember stored and without wrapping.
		/// </summary>
		private void DrawNiecesAndNephews()
		{
			MemberInfo memberInfo;

			if (niecesNephewsArray.Count > 0)
			{
				chartGraphics.DrawString("Nieces/Nephews:", subTitleFont, blackBrush, CHART_OFFSET, NIECES_Y - VERTICAL_CONNECTOR_SMALL);
				chartGraphics.DrawLine(linePen, CHART_OFFSET, NIECES_Y - VERTICAL_CONNECTOR_SMALL, CHART_WIDTH - 2 * CHART_OFFSET, NIECES_Y - VERTICAL_CONNECTOR_SMALL);
			}

			for (int i = 0; i < niecesNephewsArray.Count; i++)
			{
				memberInfo = (MemberInfo)niecesNephewsArray[i];

				this.DrawMember(memberInfo);				
			}
		}


		/// <summary>
		/// Flows cousins, then nieces and nephews, left to right from x 120 in steps of 180. A new
		/// row starts 162 px lower when x + 90 would pass the chart's right edge. With CHART_WIDTH
		/// 1020 the slots are 120, 300, 480, 660 and 840, and the sixth, at 1020, wraps. Nieces
		/// continue on the cousins' last row rather than starting a new one.
		/// </summary>
		private void DrawCousinsAndNiecesNephews()
		{
			MemberInfo memberInfo;
			
			float xPos = CHART_X;
			float yPos = COUSINS_NICES_NEPHEWS_Y;

			// The single | evaluates both counts; the heading appears once for either group.
			if (cousinsArray.Count > 0 | niecesNephewsArray.Count > 0)
			{
				chartGraphics.DrawString(
					ResStrings.GetString("GraphicReport.CousinsNiecesNephews.Text") + ":", 
					subTitleFont, blackBrush, CHART_OFFSET, COUSINS_NICES_NEPHEWS_Y - VERTICAL_CONNECTOR_SMALL);
				// DrawLine takes end coordinates, so the rule runs from x 30 to 60 px short of the
				// right edge.
				chartGraphics.DrawLine(linePen, CHART_OFFSET, COUSINS_NICES_NEPHEWS_Y - VERTICAL_CONNECTOR_SMALL, 
					CHART_WIDTH - 2 * CHART_OFFSET, COUSINS_NICES_NEPHEWS_Y - VERTICAL_CONNECTOR_SMALL);
			}

			for (int i = 0; i < cousinsArray.Count; i++)
			{
				memberInfo = (MemberInfo)cousinsArray[i];

				if ( xPos + NAME_WIDTH/2 > CHART_WIDTH)
				{
					xPos = CHART_X;
					yPos = yPos + VERTICAL_SPACE;
				}

				// memberInfo is an unboxed copy, so these positions affect only this drawing, and
				// cousinsArray keeps the provisional values.
				memberInfo.XPos = xPos;
				memberInfo.YPos = yPos;

				this.DrawMember(memberInfo);
				
				
				xPos = xPos + HORIZONTAL_CENTER_CONNECTOR;				
			}

			for (int i = 0; i < niecesNephewsArray.Count; i++)
			{
				memberInfo = (MemberInfo)niecesNephewsArray[i];

				if ( xPos + NAME_WIDTH/2 > CHART_WIDTH)
				{
					xPos = CHART_X;
					yPos = yPos + VERTICAL_SPACE;
				}

				memberInfo.XPos = xPos;
				memberInfo.YPos = yPos;

				this.DrawMember(memberInfo);
				
				
				xPos = xPos + HORIZONTAL_CENTER_CONNECTOR;				
			}
		}
		#endregion Fill Members

		#region Initialization Details
		
		/// <summary>
		/// Builds the MemberInfo list for one group. The group's member types are read from
		/// T_RefFamilyMemberType, sorted by FamilyMemberGenderCode descending, and each type's
		/// members from T_FamilyMember, sorted by name. Every member takes the next slot, with xPos
		/// advancing 180 each time. Gender comes from the type row, except in the USER group, which
		/// uses the participant's own gender.
		/// </summary>
		private ArrayList FillMember(MemberGroup memberGroup, float xPos, float yPos)  
		{
			ArrayList membersList = new ArrayList();
			ArrayList members;
						
			float initialXPos = xPos;
			
			string strFilter;
			string strMemberName;
			string strMemberTypeDesc;
			string strGender;
			string strDiseases = "";

			bool memberAlive = true;
			bool participantAdded = false;
			
			membersList.Clear();
						
			DataTable refMemberTypeTable = chartData.Tables["T_RefFamilyMemberType"];
			DataRow[] refMemberTypeRows = 
				refMemberTypeTable.Select("FamilyMemberGroupingSeq = " + ((int)memberGroup).ToString(), 
				"FamilyMemberGenderCode DESC");
			
			foreach (DataRow memberTypeRow in refMemberTypeRows)
			{
				if (memberGroup == MemberGroup.USER)
				{
					strGender = this.GetUserGender();
				}
				else
				{
					strGender = memberTypeRow["FamilyMemberGenderCode"].ToString();
				}
	
				strFilter = "FamilyMemberTypeID = " + memberTypeRow["FamilyMemberTypeID"].ToString();
				DataRow[] memberRows = chartData.Tables["T_FamilyMember"].Select(strFilter, "FamilyMemberName ASC");				
				
				foreach (DataRow memberRow in memberRows)
				{						
					
					// | binds tighter than && here, so the condition reads: sibling group,
					// participant not yet placed, and either the slot after this one reaches MID_X
					// or this type has exactly one member. With MID_X 510 and slots 120, 300 and
					// 480, the sums 300 and 480 fall short and 660 does not, so the participant
					// takes slot 480.
					if (memberGroup == MemberGroup.USER_SIBLINGS && !participantAdded && xPos + HORIZONTAL_EDGE_CONNECTOR + BASE_UNIT>= MID_X | memberRows.Length == 1)
					{
						// The recursive call fetches the participant's own row through the USER
						// group and takes its first entry; the participant then occupies this
						// slot, and the current sibling moves one step right.
						members = FillMember(MemberGroup.USER, xPos, USER_Y);
						participantAdded = true;
						membersList.Add(members[0]);
						USER_REAL_X = xPos;
						xPos = xPos + HORIZONTAL_CENTER_CONNECTOR;
					}
					
					
					// Any value other than "N", including an empty or null field, counts as alive.
					memberAlive = (memberRow["FamilyMemberAliveInd"].ToString() != "N");
					strMemberName = memberRow["FamilyMemberName"].ToString();
					strMemberTypeDesc = memberTypeRow["FamilyMemberTypeDescriptionText"].ToString();
					// The cast expects FamilyMemberID to be stored as Int32; any other column type
					// throws InvalidCastException.
					strDiseases = GetDiseasesFormatedText((int)memberRow["FamilyMemberID"], strGender);
					
					MemberInfo memberInfo = new MemberInfo(xPos, yPos, strGender, 
					this.GetFormatedMemberName(strMemberName, strMemberTypeDesc),	
					strDiseases, memberAlive, memberGroup);
					membersList.Add(memberInfo);	
					
					xPos = xPos + HORIZONTAL_CENTER_CONNECTOR;
					
				}			
			}
						
			return membersList;
		}

		/// <summary>
		/// Shortens a type description to a fixed label when it starts with one of the listed
		/// prefixes. The prefixes are checked in order, so a later match overrides an earlier one.
		/// The label is then appended in brackets: name X with description "Sister" gives "X
		/// [Sister]", and a blank name gives "[Sister]". Other descriptions pass through unchanged.
		/// </summary>
		private string GetFormatedMemberName(string memberName, string memberTypeDesc)
		{
			string strMemberTypeDesc = memberTypeDesc;
			string strMemberName = memberName;

			if (memberTypeDesc.StartsWith("Myself"))
			{
				strMemberTypeDesc = "Me";
			}

			if (memberTypeDesc.StartsWith("Sister"))
			{
				strMemberTypeDesc = "Sister";
			}

			if (memberTypeDesc.StartsWith("Brother"))
			{
				strMemberTypeDesc = "Brother";
			}

			if (memberTypeDesc.StartsWith("Hermanos"))
			{
				strMemberTypeDesc = "Hermanos";
			}

			if (memberTypeDesc.StartsWith("Hermanas "))
			{
				strMemberTypeDesc = "Hermanas";
			}

			if (memberName.Trim().Length > 0)
				strMemberName = memberName + " [" + strMemberTypeDesc + "]";
			else
				strMemberName = "[" + strMemberTypeDesc + "]";
			
			return strMemberName.Trim();			
		}


		/// <summary>
		/// Looks up the onset category row, and only the indicator "Y" counts as present. Indexing
		/// [0] throws IndexOutOfRangeException when the code has no reference row.
		/// </summary>
		private bool IsDiseasePresent(int diseaseCatCode)
		{
			string diseasePresent = "";
			DataRow[] diseaseCategoryRow;

			diseaseCategoryRow = chartData.Tables["T_RefDiseaseOnsetCategory"].Select(
				"DiseaseOnsetCategoryCode = " + diseaseCatCode.ToString());
			DataRow drwDisease = diseaseCategoryRow[0];		
			diseasePresent = drwDisease["DiseaseOnsetCategoryDiseasePresentInd"].ToString();

			return (diseasePresent == "Y");
		}


		/// <summary>
		/// Builds the caption: one "disease, onset" line for each present history entry, ordered by
		/// disease type ID descending, followed by the user-entered lines. The joining newline is
		/// trimmed away when either part is empty, so "A, X\n" with no entered text yields "A, X".
		/// No entries at all yield an empty string, which leaves the symbol unfilled.
		/// </summary>
		private string GetDiseasesFormatedText(int memberID, string gender)
		{
			string name, onSet;
			int diseaseTypeID, diseaseCatCode;

			string calculatedDiseases = "";
			string enteredDiseases = "";

			DataRow[] medicalHistoryRows = 
				chartData.Tables["T_MedicalHistory"].Select(
				"MedicalHistoryFamilyMemberID = " + memberID.ToString(), 
				"MedicalHistoryDiseaseTypeID DESC");
			
			foreach (DataRow medicalHistoryRow in medicalHistoryRows)
			{
				diseaseTypeID = (int)medicalHistoryRow["MedicalHistoryDiseaseTypeID"];
				diseaseCatCode = (int)medicalHistoryRow["MedicalHistoryDiseaseOnsetCategoryCode"];
				
				// only consider if disease is present
				if (IsDiseasePresent(diseaseCatCode))
				{
					onSet = this.GetDiseaseOnsetDesc(diseaseCatCode);
					name = this.GetDiseaseName(diseaseTypeID);
			
					calculatedDiseases = calculatedDiseases + name + ", " + onSet + "\n";
				}
			}

			enteredDiseases = this.GetUserEnteredDiseasesText(memberID);

			return (calculatedDiseases.Trim() + "\n" + enteredDiseases.Trim()).Trim();			
		}


		/// <summary>
		/// Lists the member's free-text diseases as "name, onset" lines, taking the onset
		/// description from T_RefDiseaseOnsetCategory and keeping only entries whose category is
		/// present. The code is read with Convert.ToInt16, so it must fit in a short. The
		/// description lookup runs before the presence test and throws when the code has no
		/// reference row.
		/// </summary>
		private string GetUserEnteredDiseasesText(int memberID)
		{
			string text = "";
			string name = ""; 
			string onSet = "";
			int diseaseCatCode;

			DataRow[] medicalUserEnteredRows = chartData.Tables["T_MedicalHistoryUserEntered"].Select(
				"MedicalHistoryFamilyMemberID = " + memberID.ToString());
			
			foreach (DataRow medicalUserEnteredRow in medicalUserEnteredRows)
			{
				name = medicalUserEnteredRow["MedicalHistoryDiseaseName"].ToString();				
				diseaseCatCode = Convert.ToInt16(medicalUserEnteredRow["MedicalHistoryDiseaseOnsetCategoryCode"]);
				DataRow[] dro = chartData.Tables["T_RefDiseaseOnsetCategory"].Select(
					"DiseaseOnsetCategoryCode = " + diseaseCatCode.ToString());
				DataRow drw = dro[0];													
				onSet = drw["DiseaseOnsetCategoryDescription"].ToString();				
				

				// only consider if disease is present
				if (IsDiseasePresent(diseaseCatCode))
				{										
					text = text + name + ", " + onSet + " \n";
				}
			}

			return text.Trim();
		}


		/// <summary>
		/// Sorts present diseases into an "[Early Onset]" block for onset type "EARLY" in any case
		/// and a "[Late Onset]" block for every other value, including the empty value returned
		/// when no algorithm row matches. A heading is added only to a non-empty block, with early
		/// before late.
		/// </summary>
		private string GetDiseasesAlgorithmFormatedText(int memberID, string gender)
		{
			string name, onSet;
			int diseaseTypeID, diseaseCatCode;
			string diseasesEarly = "";
			string diseasesLate = "";
			DataRow[] medicalHistoryRows = 
				chartData.Tables["T_MedicalHistory"].Select(
				"MedicalHistoryFamilyMemberID = " + memberID.ToString(), 
				"MedicalHistoryDiseaseTypeID DESC");
			
			
			foreach (DataRow medicalHistoryRow in medicalHistoryRows)
			{
				diseaseTypeID = (int)medicalHistoryRow["MedicalHistoryDiseaseTypeID"];
				diseaseCatCode = (int)medicalHistoryRow["MedicalHistoryDiseaseOnsetCategoryCode"];
				
				// only consider if disease is present
				if (IsDiseasePresent(diseaseCatCode))
				{
					onSet = this.GetDiseaseOnsetDesc(diseaseTypeID, diseaseCatCode, gender);	
					name = this.GetDiseaseName(diseaseTypeID);
			
					if (onSet.ToUpper() == "EARLY")
					{
						diseasesEarly = diseasesEarly + name + "\n";
					}
					else
					{
						diseasesLate = diseasesLate + name + "\n";
					}
				}

				
			}

			if (diseasesEarly.Trim().Length > 0)
			{
				diseasesEarly = "[Early Onset]\n" + diseasesEarly;
			}

			if (diseasesLate.Trim().Length > 0)
			{
				diseasesLate = "[Late Onset]\n" + diseasesLate;
			}

			return diseasesEarly + diseasesLate;
		}

		/// <summary>
		/// Returns the name from the last matching reference row, or an empty string when none
		/// matches.
		/// </summary>
		private string GetDiseaseName(int diseaseTypeID)
		{
			string diseaseName = "";
			DataRow[] diseaseRow;

			diseaseRow = chartData.Tables["T_RefDiseaseTypes"].Select(
				"DiseaseTypeID = " + diseaseTypeID.ToString());
			
			foreach (DataRow drwDisease in diseaseRow)
			{				
				diseaseName = drwDisease["DiseaseName"].ToString();
			}

			return diseaseName;
		}

		/// <summary>
		/// Expects a reference row for the code; if there is none, indexing [0] throws
		/// IndexOutOfRangeException.
		/// </summary>
		private string GetDiseaseOnsetDesc(int diseaseCatCode)
		{
			string diseaseOnSetDesc = "";
			DataRow[] diseaseCategoryRow;

			diseaseCategoryRow = chartData.Tables["T_RefDiseaseOnsetCategory"].Select(
				"DiseaseOnsetCategoryCode = " + diseaseCatCode.ToString());
			DataRow drwDisease = diseaseCategoryRow[0];		
			diseaseOnSetDesc = drwDisease["DiseaseOnsetCategoryDescription"].ToString();

			return diseaseOnSetDesc;
		}


		/// <summary>
		/// Finds the algorithm row for the disease type and onset code whose gender code is either
		/// this gender or empty. Apostrophes are doubled because the gender is quoted inside the
		/// DataTable filter expression. With several matches the last one returned by Select wins;
		/// with none the result is empty.
		/// </summary>
		private string GetDiseaseOnsetDesc(int diseaseType, int onsetCode, string gender)
		{
			string diseaseOnSetDesc = "";
			string strFilter = "";
			string safeGender = (gender == null) ? "" : gender.Replace("'", "''");

			strFilter =  "AlgorithmDiseaseTypeID = " + diseaseType.ToString();
			strFilter = strFilter + " AND AlgorithmDiseaseOnsetCategoryCode = " + onsetCode.ToString();
			strFilter = strFilter + " AND (AlgorithmDiseaseOnsetGenderCode = '" + safeGender + "' OR AlgorithmDiseaseOnsetGenderCode = '')";
			
			DataRow[] diseaseCategoryAlgorithmRow = 
				chartData.Tables["T_RefAlgorithmDiseaseOnset"].Select(strFilter);

			foreach (DataRow drwDisease in diseaseCategoryAlgorithmRow)
			{		
				diseaseOnSetDesc = drwDisease["AlgorithmDiseaseOnsetType"].ToString();
			}

			return diseaseOnSetDesc;
		}

		/// <summary>
		/// Computes the chart size and every row origin from member counts alone, before any member
		/// is placed. Counts for the father's, mother's and participant's groups start at 1 to
		/// include the parent or participant. With no aunts, uncles, siblings or children, the
		/// parent gap is 360, the grandparent row is 4*30 + 300 + 360 = 780 wide and the parent row
		/// 30 + 30 + 360 = 420, so MAX_WIDTH is 780 and CHART_WIDTH is 1020.
		/// </summary>
		private void CalculateChartSizeAndXPositions()
		{			
			// The grandparent row reserves room for four symbols whether or not they are found.
			int fatherParentsCount = 4;

			int fatherSilblingsCount = 1;
			int motherSiblingsCount = 1;
			int userSiblingsCount = 1;
			int childrenCount = 0;
			int cousinsCount = 0;
			int niecesNephewsCount = 0;
			int parentRow = 1;


			float grandParentsWidth = 0;
			float fatherWidth = 0;
			float motherWidth = 0;
			float parentsWidth = 0;
			float userWidth = 0;
			float childrenWidth = 0;

			#region obtain widths

			fatherSilblingsCount = fatherSilblingsCount + this.GetMemberCount(MemberGroup.FATHERS_SIBLINGS);
			motherSiblingsCount = motherSiblingsCount + this.GetMemberCount(MemberGroup.MOTHERS_SILBLINGS);;
			userSiblingsCount = userSiblingsCount + this.GetMemberCount(MemberGroup.USER_SIBLINGS);;
			childrenCount = this.GetMemberCount(MemberGroup.CHILDREN);
			cousinsCount = this.GetMemberCount(MemberGroup.COUSINS);
			niecesNephewsCount = this.GetMemberCount(MemberGroup.NIECES_NEPHEWS);
			
			if (fatherSilblingsCount == 1 & motherSiblingsCount == 1)
			{
				HORIZONTAL_PARENT_CONNECTOR = BASE_UNIT * 12;
			}
			else
			{
				HORIZONTAL_PARENT_CONNECTOR = BASE_UNIT * 8;
			}


			grandParentsWidth = (fatherParentsCount * BASE_UNIT) + (2 * HORIZONTAL_EDGE_CONNECTOR) + HORIZONTAL_PARENT_CONNECTOR;
			fatherWidth = (fatherSilblingsCount - 1) * HORIZONTAL_CENTER_CONNECTOR + BASE_UNIT;
			motherWidth = (motherSiblingsCount - 1) * HORIZONTAL_CENTER_CONNECTOR + BASE_UNIT;
			
			parentsWidth = fatherWidth + motherWidth + HORIZONTAL_PARENT_CONNECTOR;
			// When exactly one side has siblings, the row gets an extra 90 px, half a step, and in
			// the mother-only case PARENT_X is later shifted right by the same 90.
			if ((motherSiblingsCount == 1 && fatherSilblingsCount > 1) | (fatherSilblingsCount == 1 && motherSiblingsCount > 1))
			{
				parentsWidth = parentsWidth + HORIZONTAL_CENTER_CONNECTOR/2;
			}
			
			userWidth = (userSiblingsCount - 1) * HORIZONTAL_CENTER_CONNECTOR + BASE_UNIT;
			
			childrenWidth = (childrenCount - 1) * HORIZONTAL_CENTER_CONNECTOR + BASE_UNIT;

			MAX_WIDTH = Math.Max(Math.Max(Math.Max(parentsWidth, userWidth), childrenWidth), grandParentsWidth);
			// parentRow, the largest member count of any row, is used below as the number of
			// cousins and nieces per row when estimating the height.
			parentRow = Math.Max(Math.Max(Math.Max(fatherSilblingsCount  + motherSiblingsCount, userSiblingsCount), childrenCount), fatherParentsCount);

			#endregion obtain widths

			#region obtain X pos
			// Continuing the example: PARENT_X = (780 - 420)/2 + 120 = 300, so the father is at
			// 300, the mother at 690, and MID_X = 300 + 30 + 180 = 510.
			PARENT_X = CHART_X;			
			if (MAX_WIDTH >= parentsWidth)
			{
				PARENT_X = (MAX_WIDTH - parentsWidth)/2 + CHART_X;
				if (fatherSilblingsCount == 1 && motherSiblingsCount > 1)
				{
					PARENT_X = PARENT_X + HORIZONTAL_CENTER_CONNECTOR/2;
				}
			}

			FATHER_PARENT_X = CHART_X;
			float middle = PARENT_X + fatherWidth/2;
			// Subtracting 105 puts the grandparents' drop at x+105 over the middle of the father's
			// group; in the example 300 + 15 - 105 = 210, and the drop falls at 315, the father's
			// centre.
			FATHER_PARENT_X = middle - BASE_UNIT*3.5f;

			MOTHER_PARENT_X = 0;
			middle = PARENT_X + fatherWidth + HORIZONTAL_PARENT_CONNECTOR;
			middle = middle + motherWidth/2;
			MOTHER_PARENT_X = middle - BASE_UNIT*3.5f;


			MID_X = PARENT_X + fatherWidth + HORIZONTAL_PARENT_CONNECTOR/2;
			USER_REAL_X = MID_X - VERTICAL_CONNECTOR_SMALL;
			USER_X = CHART_X;
			// Centres the sibling row in MAX_WIDTH, then pulls it toward the parents' drop. A row
			// ending left of MID_X is moved so it ends 120 past MID_X, a row starting right of it
			// starts at MID_X - 120, and a lone participant sits at USER_REAL_X.
			if (MAX_WIDTH >= userWidth)
			{
				USER_X = (MAX_WIDTH - userWidth)/2 + CHART_X;
				
				if (MID_X >= (USER_X + userWidth))
				{
					USER_X = USER_X + (MID_X) - (USER_X + userWidth) + CHART_X;
				}
				else if ((MID_X) <= USER_X)
				{
					USER_X = MID_X - CHART_X;	
				}

				if (userSiblingsCount == 1)
				{
					USER_X = USER_REAL_X;
				}
				
			}

			// Same rule for the children around USER_REAL_X; FillChildren recomputes it with the
			// participant's final slot.
			CHILDREN_X = CHART_X;
			if (MAX_WIDTH >= childrenWidth)
			{
				CHILDREN_X = (MAX_WIDTH - childrenWidth)/2 + CHART_X;

				if ((USER_REAL_X) >= (CHILDREN_X + childrenWidth))
				{
					CHILDREN_X = CHILDREN_X + (USER_REAL_X) - (CHILDREN_X + childrenWidth) + CHART_X;
				}
				else if ((USER_REAL_X) <= CHILDREN_X)
				{
					CHILDREN_X = USER_REAL_X - CHART_X;	
				}

				if (childrenCount == 1)
				{
					CHILDREN_X = USER_REAL_X;
				}
			}

			NIECES_X = CHART_X;
			COUSINS_X = CHART_X;
			#endregion obtain X pos

			// The default bottom is 588, and with children it is 588 + 162 = 750. With cousins or
			// nieces, their block starts at CHILDREN_Y + 162 + 30 = 780 and adds 162 per row. For
			// example, 10 such members with parentRow 4 need ceil(10/4) = 3 rows, ending at 780 +
			// 486 = 1266.
			int rows = 1;

			float endPosition = 588;

			if (childrenCount > 0)
			{
				CHILDREN_Y = USER_Y + VERTICAL_SPACE;
				endPosition = CHILDREN_Y + VERTICAL_SPACE;
			}

			if (cousinsCount > 0 | niecesNephewsCount > 0)
			{
				COUSINS_NICES_NEPHEWS_Y = CHILDREN_Y + VERTICAL_SPACE + BASE_UNIT;
				rows = 1;

				if (cousinsCount + niecesNephewsCount > parentRow)
				{
					rows = (int)Math.Ceiling((cousinsCount + niecesNephewsCount)/(double)parentRow);
				}

				endPosition = COUSINS_NICES_NEPHEWS_Y + VERTICAL_SPACE * rows ;
			}

			// Convert.ToInt32 rounds a fractional float to the nearest integer, with ties going to
			// even.
			CHART_HEIGHT = Convert.ToInt32(endPosition);
			CHART_WIDTH = Convert.ToInt32(CHART_X*2 + MAX_WIDTH);
		}

		/// <summary>
		/// Draws the title, the "name - creation date" subtitle, and a two-line legend between
		/// rules at y 45 and 80, running from x 30 to 750. Each legend item advances rect.X by the
		/// width of the item before it. The first line has a square, the male label, a blue square
		/// and circle, and the disease label. The second has a circle, the female label, the
		/// participant pointer, the participant's own shape for their gender, the "you" label, and
		/// a slashed square and circle before the deceased label.
		/// </summary>
		private void CreateChartHeader()
		{			
			float yPosition = 5;

			string strTitle = ResStrings.GetString("GraphicReport.Title.Text");
			string strSubTitle = GetUserName() + " - " + GetUserCreateDate();

			RectangleF rect = new RectangleF(CHART_OFFSET, yPosition, CHART_WIDTH, VERTICAL_CONNECTOR_SMALL);

			chartGraphics.DrawString(strTitle, titleFont, titleBrush, CHART_OFFSET, yPosition);
			chartGraphics.DrawString(strSubTitle, subTitleFont, titleBrush, CHART_OFFSET, yPosition + VERTICAL_CONNECTOR_SMALL + 5);

			yPosition = 45;
			chartGraphics.DrawLine(linePen, CHART_OFFSET, yPosition, 25*BASE_UNIT, yPosition);

			rect.X = CHART_OFFSET;
			rect.Y = yPosition + 5;
			rect.Width = 10;
			rect.Height = 10;
			chartGraphics.DrawRectangle(linePen, rect.X, rect.Y, rect.Width, rect.Height);

			yPosition = rect.Y;
			rect.X = rect.X + 10;
			rect.Y = yPosition;
			rect.Width = 7 * BASE_UNIT;
			rect.Height = BASE_UNIT;
			chartGraphics.DrawString(" - " + ResStrings.GetString("GraphicReport.MaleMember.Text"),
				textFont, blackBrush, rect);

			rect.X = rect.X + rect.Width;
			rect.Y = yPosition;
			rect.Width = 10;
			rect.Height = 10;
			chartGraphics.FillRectangle(blueBrush, rect);


			rect.X = rect.X + VERTICAL_CONNECTOR_SMALL;
			chartGraphics.FillEllipse(blueBrush, rect);
			
			rect.X = rect.X + 10;
			rect.Y = yPosition;
			rect.Width = 10 * BASE_UNIT;
			rect.Height = BASE_UNIT;
			chartGraphics.DrawString(" - " + ResStrings.GetString("GraphicReport.MemberWithDisease.Text"),
				textFont, blackBrush, rect);


			yPosition = yPosition + VERTICAL_CONNECTOR_SMALL;

			rect.X = CHART_OFFSET;
			rect.Y = yPosition;
			rect.Width = 10;
			rect.Height = 10;
			chartGraphics.DrawEllipse(linePen, rect);
			
			rect.X = rect.X + 10;
			rect.Y = yPosition;
			rect.Width = 7 * BASE_UNIT;
			rect.Height = BASE_UNIT;
			chartGraphics.DrawString(" - " + ResStrings.GetString("GraphicReport.FemaleMember.Text"),
				textFont, blackBrush, rect);

			Pen indicatorPen = new Pen(System.Drawing.Color.SkyBlue, 5.0f);
			indicatorPen.EndCap = LineCap.RoundAnchor;

			rect.X = rect.X + rect.Width;
			rect.Y = yPosition;
			rect.Width = 10;
			rect.Height = 10;
			chartGraphics.DrawLine(indicatorPen, rect.X, rect.Y + 10, rect.X + 10, rect.Y);
			indicatorPen.Dispose();

			rect.X = rect.X + rect.Width + 5;
			rect.Y = yPosition;
			rect.Width = 10;
			rect.Height = 10;
			if (this.GetUserGender() == "F")
			{
				chartGraphics.DrawEllipse(linePen, rect);
			}
			else
			{
				chartGraphics.DrawRectangle(linePen, rect.X, rect.Y, rect.Width, rect.Height);
			}
			
			rect.X = rect.X + 10;
			rect.Y = yPosition;
			rect.Width = 2 * BASE_UNIT;
			rect.Height = BASE_UNIT;
			chartGraphics.DrawString(" - " + ResStrings.GetString("GraphicReport.You.Text"), textFont, blackBrush, rect);


			rect.X = rect.X + rect.Width;
			rect.Y = yPosition;
			rect.Width = 10;
			rect.Height = 10;
			chartGraphics.DrawRectangle(linePen, rect.X, rect.Y, rect.Width, rect.Height);
			// Both legend slashes use the "M" form, so at size 10 they overshoot by 10/6 px, even
			// on the circle.
			this.DrawDeceasedIndicator(rect.Height, "M", rect.X, rect.Y);
						
			
			rect.X = rect.X + VERTICAL_CONNECTOR_SMALL;
			chartGraphics.DrawEllipse(linePen, rect);
			this.DrawDeceasedIndicator(rect.Height, "M", rect.X, rect.Y);

			rect.X = rect.X + 10;
			rect.Y = yPosition;
			rect.Width = 10 * BASE_UNIT;
			rect.Height = BASE_UNIT;
			chartGraphics.DrawString(" - " + ResStrings.GetString("GraphicReport.DeceasedMember.Text"),
				textFont, blackBrush, rect);

			yPosition = yPosition + VERTICAL_CONNECTOR_SMALL;
			chartGraphics.DrawLine(linePen, CHART_OFFSET, yPosition, 25*BASE_UNIT, yPosition);
		}


		/// <summary>
		/// Reads the first participant row. A DBNull last name converts to an empty string, and the
		/// final Trim removes the space left when either part is blank.
		/// </summary>
		private string GetUserName()
		{
			string firstName = "";
			string lastName = "";
			string strUserName = "";
			
			// Rows[0] throws when T_Participant is empty, and the other participant helpers below
			// have the same requirement.
			DataRow participantRow = chartData.Tables["T_Participant"].Rows[0];	
			firstName = participantRow["ParticipantFirstName"].ToString();
			if (participantRow["ParticipantLastName"] != null)
			{
				lastName = participantRow["ParticipantLastName"].ToString();
			}

			strUserName = firstName.Trim() + " " + lastName.Trim();

			return strUserName.Trim();
		}


		/// <summary>
		/// "Female" in any case maps to "F"; every other value, including empty, maps to "M", so
		/// DrawMember draws a square.
		/// </summary>
		private string GetUserGender()
		{
			string gender = "";

			DataRow participantRow = chartData.Tables["T_Participant"].Rows[0];	
			gender = participantRow["ParticipantGenderType"].ToString();

			if (gender.ToUpper() == "FEMALE")
				return "F";
			
			return "M";			
		}


		/// <summary>
		/// Whole years are counted as elapsed days divided by 365, so leap days are ignored and the
		/// result can run one year high just before a birthday. A missing birth date, or one in the
		/// year 1111, the marker of a profile saved without one, is returned as -1, and DrawMember
		/// then shows a blank age.
		/// </summary>
		private int GetUserAge()
		{			
			int age = -1;
			DateTime currentDate = DateTime.Today;
			DateTime birthDate;
			TimeSpan timeSpan;

			DataRow participantRow = chartData.Tables["T_Participant"].Rows[0];	
			
			if (participantRow["ParticipantBirthDate"] != null && participantRow["ParticipantBirthDate"] != DBNull.Value)
			{
				// The value is converted through its string form, which is parsed with the current
				// culture.
				birthDate = Convert.ToDateTime(participantRow["ParticipantBirthDate"].ToString());
                timeSpan = currentDate.Subtract(birthDate);
                age = timeSpan.Days / 365;
                // if expiration date
                if (birthDate.Year == 1111)
                {
                    // return empty age
                    age = -1;
                }
			}
			return age;
		}
		
		/// <summary>
		/// Formats the date as full month name, two-digit day and four-digit year; a missing date
		/// leaves the subtitle ending in " - ". The cast needs a DateTime column.
		/// </summary>
		private string GetUserCreateDate()
		{
			DataRow participantRow = chartData.Tables["T_Participant"].Rows[0];	

			if (participantRow["ParticipantCreateDate"] != null && participantRow["ParticipantCreateDate"] != DBNull.Value)			
				return ((DateTime)participantRow["ParticipantCreateDate"]).ToString("MMMM dd, yyyy");

			return "";
		}

		/// <summary>
		/// Gets how many members have the memberGroup given
		/// </summary>
		/// <param name="memberGroup">MemberGroup enum</param>
		/// <returns>Count of total members</returns>
		private int GetMemberCount(MemberGroup memberGroup)
		{
			// Applies the same group and type filters as FillMember, so the counts match the
			// members it places. The participant, whom FillMember inserts into the sibling list,
			// belongs to another group and is not counted here, so callers add 1 themselves.
			int count = 0;
			string strFilter = "";
						
			DataTable refMemberTypeTable = chartData.Tables["T_RefFamilyMemberType"];
			DataRow[] refMemberTypeRows = 
				refMemberTypeTable.Select("FamilyMemberGroupingSeq = " + ((int)memberGroup).ToString());
			
			//loops on member type
			foreach (DataRow memberTypeRow in refMemberTypeRows)
			{
				//retrieves list of members from the same type
				strFilter = "FamilyMemberTypeID = " + memberTypeRow["FamilyMemberTypeID"].ToString();
				DataRow[] memberRows = chartData.Tables["T_FamilyMember"].Select(strFilter);				

				//increses count
				count = count + memberRows.Length;
			}

			//returns count
			return count;
		}

		#endregion Initialization Details
	}
}
