namespace CALRENIX.HealthHistory.BusinessService
{
	/// <summary>
	/// Values shared by the report generators.
	/// </summary>
	public class Constants
	{
		/// <summary>
		/// Disease type IDs, as the forms store them in T_MedicalHistory.
		/// </summary>
		public enum DiseaseIndicator
		{
			CHD = 1,
			STROKE = 2,
			DIABETES = 3,
			COLON_CANCER = 4,
			BREAST_CANCER = 5,
			OVARIAN_CANCER = 6,
		}
	}
}
