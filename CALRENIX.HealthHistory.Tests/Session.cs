using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using CALRENIX.HealthHistory.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CALRENIX.HealthHistory.Tests
{
	/// <summary>
	/// Starts the program's main window on an empty user folder, as on a first run, and drives it
	/// the way a user does: links, buttons, menus and the answers to its dialogs. The user folder
	/// is the test runner's own, named after the runner, not the program's.
	/// </summary>
	public class Session : BaseForm
	{
		public MainForm Main;

		public Session()
		{
			foreach (string file in Directory.GetFiles(USER_DATA_PATH))
			{
				File.Delete(file);
			}
			Restart();
		}

		/// <summary>Closes the main window and starts the program again on the same files.</summary>
		public void Restart()
		{
			if (Main != null)
			{
				Main.Close();
			}
			UserData.Clear();
			UserListData.Clear();
			RefData.Clear();
			SetParticipantID(-1);
			Main = new MainForm();
			Main.Show();
			Application.DoEvents();
		}

		public static UserData User { get { return UserData; } }
		public static UserListData UserList { get { return UserListData; } }
		public static string UserFile { get { return UserDataFile; } }
		public static string FileOf(int participantID) { return USER_DATA_PATH + "/CALRENIXUserData" + participantID + ".xml"; }

		/// <summary>The page shown in the main window.</summary>
		public Form Page { get { return Main.ActiveMdiChild; } }

		public static T Find<T>(Control root, string name) where T : Control
		{
			return (T)root.Controls.Find(name, true)[0];
		}

		public T Find<T>(string name) where T : Control
		{
			return Find<T>(Main, name);
		}

		public void Press(string name)
		{
			Find<Button>(name).PerformClick();
			Application.DoEvents();
		}

		public void Choose(string name)
		{
			((MenuItem)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Main)).PerformClick();
			Application.DoEvents();
		}

		public void Continue()
		{
			Press("btnContinue");
		}

		/// <summary>Clicks the left navigation link whose tag is given.</summary>
		public void Link(object tag)
		{
			foreach (LinkLabel link in Main.NavNodesArray)
			{
				if (link.Tag.ToString() == tag.ToString())
				{
					typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
					Application.DoEvents();
					return;
				}
			}
			throw new ArgumentException("no link " + tag);
		}

		public List<string> NavTexts()
		{
			List<string> texts = new List<string>();
			foreach (LinkLabel link in Main.NavNodesArray)
			{
				if (link.Visible) texts.Add(link.Text.Trim());
			}
			return texts;
		}

		/// <summary>
		/// Runs the action; the first modal window that it opens (a dialog or a message box) is
		/// handed to the answer, which must close it. Returns every text that the window holds.
		/// </summary>
		public static string Answer(Action action, Action<Form> answer)
		{
			string texts = null;
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
				{
					Form form = Application.OpenForms[i];
					if (form.Modal && form.Visible)
					{
						timer.Stop();
						texts = TextsOf(form);
						answer(form);
						return;
					}
				}
			};
			timer.Start();
			action();
			timer.Stop();
			timer.Dispose();
			Assert.NotNull(texts);
			return texts;
		}

		/// <summary>
		/// Runs the action, which prints to the PDF printer, and returns the text of the PDF
		/// file that it writes into $HOME/PDF: the first file there that was not there before
		/// the action (cups-pdf names each job's file anew), so a late file of an earlier print
		/// is not taken for it.
		/// </summary>
		public static string Printed(Action action)
		{
			string folder = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
			Func<string[]> files = () => Directory.Exists(folder) ? Directory.GetFiles(folder, "*.pdf") : new string[0];
			List<string> before = new List<string>(files());
			action();
			for (int wait = 0; wait < 300; wait++)
			{
				foreach (string file in files())
				{
					if (!before.Contains(file))
					{
						System.Threading.Thread.Sleep(500);
						Process pdftotext = Process.Start(new ProcessStartInfo("pdftotext", "\"" + file + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
						string text = pdftotext.StandardOutput.ReadToEnd();
						pdftotext.WaitForExit();
						return text;
					}
				}
				System.Threading.Thread.Sleep(100);
			}
			throw new TimeoutException("nothing printed");
		}

		/// <summary>Closes a message box or dialog with the result given.</summary>
		public static Action<Form> With(DialogResult result)
		{
			return delegate(Form form) { form.DialogResult = result; };
		}

		static string TextsOf(Control control)
		{
			string texts = control.Text + "\n";
			foreach (FieldInfo field in control.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance))
			{
				if (field.FieldType == typeof(string)) texts += field.GetValue(control) + "\n";
			}
			foreach (Control child in control.Controls)
			{
				texts += TextsOf(child);
			}
			return texts;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				Main.Close();
				Application.DoEvents();
			}
			base.Dispose(disposing);
		}
	}
}
