/*
 * Builds the empty schema for one participant's data: four tables whose columns are declared with
 * no keys, constraints or relations, so rows are linked only by equal ID values that calling code
 * compares, as the welcome page does when it selects T_Participant by ParticipantID.
 */
using System;
using System.Data;

namespace CALRENIX.HealthHistory
{
	/// <summary>
	/// One participant's file: the participant, the relatives and their medical history.
	/// </summary>
	public class UserData : DataSet
	{
		public UserData()
		{
			// DataSetName is used as the root element name when the set is written to or read from
			// XML.
			DataSetName = "UserData";

			DataTable table = Tables.Add("T_Participant");
			table.Columns.Add("ParticipantID", typeof(int));
			table.Columns.Add("ParticipantFirstName", typeof(string));
			table.Columns.Add("ParticipantLastName", typeof(string));
			table.Columns.Add("ParticipantGenderType", typeof(string));
			// Typed columns convert what is assigned to DateTime, so a value that cannot convert
			// raises an error instead of being stored.
			table.Columns.Add("ParticipantBirthDate", typeof(DateTime));
			table.Columns.Add("ParticipantCreateDate", typeof(DateTime));
			table.Columns.Add("ParticipantLastUpdateTimestamp", typeof(DateTime));
			table.Columns.Add("ParticipantRaceEthnicName", typeof(string));

			table = Tables.Add("T_FamilyMember");
			table.Columns.Add("FamilyMemberID", typeof(int));
			table.Columns.Add("FamilyMemberParticipantID", typeof(int));
			table.Columns.Add("FamilyMemberName", typeof(string));
			table.Columns.Add("FamilyMemberTypeID", typeof(int));
			table.Columns.Add("FamilyMemberNoKnowledgeInd", typeof(string));
			table.Columns.Add("FamilyMemberCompleteInd", typeof(string));
			table.Columns.Add("FamilyMemberAliveInd", typeof(string));

			table = Tables.Add("T_MedicalHistory");
			table.Columns.Add("MedicalHistoryFamilyMemberID", typeof(int));
			table.Columns.Add("MedicalHistoryDiseaseTypeID", typeof(int));
			table.Columns.Add("MedicalHistoryDiseaseOnsetCategoryCode", typeof(int));

			// Repeats T_MedicalHistory's three columns and adds a disease name stored as text.
			table = Tables.Add("T_MedicalHistoryUserEntered");
			table.Columns.Add("MedicalHistoryFamilyMemberID", typeof(int));
			table.Columns.Add("MedicalHistoryDiseaseTypeID", typeof(int));
			table.Columns.Add("MedicalHistoryDiseaseOnsetCategoryCode", typeof(int));
			table.Columns.Add("MedicalHistoryDiseaseName", typeof(string));
		}
	}
}
