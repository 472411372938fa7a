/*
 * Carries one relative's plotting position, gender, name, disease text, alive flag and family
 * group as plain get/set properties, all filled at once by the seven-argument constructor; the
 * MemberGroup enum below names the family groups with explicit int values.
 */
namespace CALRENIX.HealthHistory.BusinessService
{
	public class MemberInfo
	{
		private float xPos;
		private float yPos;
		private string gender;
		private string name;
		private string diseases;
		private bool alive;
		private MemberGroup memberGroupType;

		public float XPos
		{
			set
			{
				this.xPos = value;
			}
			get
			{
				return this.xPos;
			}
		}

		public float YPos
		{
			set
			{
				this.yPos = value;
			}
			get
			{
				return this.yPos;
			}
		}

		public string Gender
		{
			set
			{
				this.gender = value;
			}
			get
			{
				return this.gender;
			}
		}

		public string Name
		{
			set
			{
				this.name = value;
			}
			get
			{
				return this.name;
			}
		}

		public string Diseases
		{
			set
			{
				this.diseases = value;
			}
			get
			{
				return this.diseases;
			}
		}

		public bool Alive
		{
			set
			{
				this.alive = value;
			}
			get
			{
				return this.alive;
			}
		}

		public MemberGroup MemberGroupType
		{
			set
			{
				this.memberGroupType = value;
			}
			get
			{
				return this.memberGroupType;
			}
		}

		/// <summary>
		/// Takes every field in declaration order; with no parameterless constructor declared, each
		/// instance starts with all seven values set.
		/// </summary>
		public MemberInfo(float xPos, float yPos, string gender, string name, string diseases, bool alive, MemberGroup memberGroupType)
		{
			this.xPos = xPos;
			this.yPos = yPos;
			this.gender = gender;
			this.name = name;
			this.diseases = diseases;
			this.alive = alive;
			this.memberGroupType = memberGroupType;
		}
	}

	/// <summary>
	/// Numbered 1 through 11 with no zero member, so default(MemberGroup), the value 0, matches
	/// none of the named groups.
	/// </summary>
	public enum MemberGroup : int
	{
		FATHERS_PARENTS = 1,
		MOTHERS_PARENTS = 2,
		FATHERS_SIBLINGS = 3,
		MOTHERS_SILBLINGS = 4,
		FATHER = 5,
		MOTHER = 6,
		USER = 7,
		USER_SIBLINGS = 8,
		CHILDREN = 9,
		NIECES_NEPHEWS = 10,
		COUSINS = 11
	}
}
