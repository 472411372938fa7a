using System.Data;

namespace CALRENIX.HealthHistory
{
	/// <summary>
	/// The list of participants, each with the name of the file that holds that participant's data.
	/// </summary>
	public class UserListData : DataSet
	{
		public UserListData()
		{
			DataSetName = "UserListData";

			DataTable table = Tables.Add("T_ParticipantList");
			table.Columns.Add("ParticipantID", typeof(int));
			table.Columns.Add("ParticipantFileName", typeof(string));
			table.Columns.Add("ParticipantFilePath", typeof(string));
		}
	}
}
