using System;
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

			table = new DiseaseOnsetCategoryTable();
			Tables.Add(table);
			table.Columns.Add("DiseaseOnsetCategoryCode", typeof(int));
			table.Columns.Add("DiseaseOnsetCategoryDescription", typeof(string));
			table.Columns.Add("DiseaseOnsetCategoryDiseasePresentInd", typeof(string));
		}

		/// <summary>
		/// Its Select returns typed rows, so that the forms' age lists can bind their display and
		/// value members to the rows' properties.
		/// </summary>
		public class DiseaseOnsetCategoryTable : DataTable
		{
			public DiseaseOnsetCategoryTable() : base("T_RefDiseaseOnsetCategory")
			{
			}

			protected override Type GetRowType()
			{
				return typeof(DiseaseOnsetCategoryRow);
			}

			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new DiseaseOnsetCategoryRow(builder);
			}
		}

		public class DiseaseOnsetCategoryRow : DataRow
		{
			internal DiseaseOnsetCategoryRow(DataRowBuilder builder) : base(builder)
			{
			}

			public int DiseaseOnsetCategoryCode
			{
				get { return (int)this["DiseaseOnsetCategoryCode"]; }
			}

			public string DiseaseOnsetCategoryDescription
			{
				get { return (string)this["DiseaseOnsetCategoryDescription"]; }
			}
		}
	}
}
