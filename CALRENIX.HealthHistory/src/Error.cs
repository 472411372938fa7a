namespace CALRENIX.HealthHistory
{
	/// <summary>
	/// Results of a page's ProcessSave; MainForm keeps the page when the result is negative.
	/// </summary>
	public enum Error
	{
		USER_ERROR = -1,
		NONE = 0,
	}
}
