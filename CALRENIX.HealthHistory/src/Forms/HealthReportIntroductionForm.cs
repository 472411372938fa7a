namespace CALRENIX.HealthHistory.Forms
{
	/// <summary>
	/// Introduces the graphic and text reports.
	/// </summary>
	public class HealthReportIntroductionForm : TextPageForm
	{
	}
}
