using System.Data;

namespace CALRENIX.HealthHistory
{
	/// <summary>
	/// The reference tables read from CALRENIXRefDataES.xml: relative types, diseases and onset
	/// categories.
	/// </summary>
	public class RefData : DataSet
	{
		public RefData()
		{
			DataSetName = "RefData";

			DataTable table = Tables.Add("T_RefFamilyMemberType");
			table.Columns.Add("FamilyMemberTypeID", typeof(int));
			table.Columns.Add("FamilyMemberTypeDescriptionText", typeof(string));
			table.Columns.Add("FamilyMemberEntrySeqNum", typeof(int));
			table.Columns.Add("FamilyMemberGroupingSeq", typeof(int));
			table.Columns.Add("FamilyMemberGenderCode", typeof(string));

			table = Tables.Add("T_RefDiseaseTypes");
			table.Columns.Add("DiseaseTypeID", typeof(int));
			table.Columns.Add("DiseaseName", typeof(string));

			table = Tables.Add("T_RefDiseaseOnsetCategory");
			table.Columns.Add("DiseaseOnsetCategoryCode", typeof(int));
			table.Columns.Add("DiseaseOnsetCategoryDescription", typeof(string));
			table.Columns.Add("DiseaseOnsetCategoryDiseasePresentInd", typeof(string));
		}
	}
}
