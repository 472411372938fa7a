/*
 * Declares the two navigation actions, previous and continue, numbered from one.
 */
using System.Windows.Forms;
using System.IO.IsolatedStorage;
using System.Resources;
using CALRENIX.HealthHistory;

namespace CALRENIX.HealthHistory.Forms
{
	public enum ActionType 
	{ 
		PREVIOUS = 1,  
		CONTINUE = 2,
	}
}
