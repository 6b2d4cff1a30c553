using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Telnorel;
using Telnorel.EnhancedControls;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Telnorel.Tests
{
	/// <summary>
	/// Starts the program as its Main does, on a thread of its own with its message loop, and
	/// lets a test act on its controls from that thread. Message boxes are answered from the
	/// queue Answers ("Yes", "No", "OK" by default) and their texts kept in Messages.
	/// </summary>
	public sealed class App : IDisposable
	{
		public b4p Program;
		public readonly List<string> Messages = new List<string>();
		public readonly Queue<string> Answers = new Queue<string>();
		private Thread ui;
		private Control invoker;

		private static string players;

		/// <summary>Starts the program with the players file it ships with, and morePlayers rows after them.</summary>
		public static App Start(string morePlayers = "")
		{
			string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "mNUsersData.csv");
			players = players ?? File.ReadAllText(file);
			File.WriteAllText(file, players + morePlayers);
			App app = new App();
			ManualResetEvent ready = new ManualResetEvent(false);
			app.ui = new Thread(() =>
			{
				// A timer's ticks come inside modal message boxes' loops too.
				var timer = new System.Windows.Forms.Timer { Interval = 50, Enabled = true };
				timer.Tick += (s, e) =>
				{
					app.AnswerMessageBoxes();
					if (app.Program == null)
						app.Program = (b4p)Thread.GetData(Thread.GetNamedDataSlot("b4p"));
					if (app.invoker == null && app.Program != null && app.Program.shownForm != null && app.Program.shownForm.IsHandleCreated)
					{
						app.invoker = app.Program.shownForm;
						ready.Set();
					}
				};
				new b4p(new string[0]);
			});
			app.ui.SetApartmentState(ApartmentState.STA);
			app.ui.IsBackground = true;
			app.ui.Start();
			if (!ready.WaitOne(TimeSpan.FromSeconds(60)))
				throw new TimeoutException("the program did not start");
			return app;
		}

		/// <summary>Runs f on the program's thread.</summary>
		public T Do<T>(Func<b4p, T> f)
		{
			return (T)invoker.Invoke(f, Program);
		}

		public void Do(Action<b4p> f)
		{
			invoker.Invoke(f, Program);
		}

		public object Field(string name)
		{
			return typeof(b4p).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Program);
		}

		public Control Ctl(string key)
		{
			return Do(p => (Control)p.htControls[key]);
		}

		/// <summary>Whether the control's text shows: pixels of its fore colour inside a 3-pixel frame.</summary>
		public bool Inked(string key)
		{
			return Do(p =>
			{
				Control c = (Control)p.htControls[key];
				using (Bitmap bitmap = new Bitmap(c.Width, c.Height))
				{
					c.DrawToBitmap(bitmap, new Rectangle(0, 0, c.Width, c.Height));
					for (int x = 3; x < c.Width - 3; x++)
						for (int y = 3; y < c.Height - 3; y++)
						{
							Color pixel = bitmap.GetPixel(x, y);
							if (Math.Abs(pixel.R - c.ForeColor.R) + Math.Abs(pixel.G - c.ForeColor.G) + Math.Abs(pixel.B - c.ForeColor.B) < 60)
								return true;
						}
					return false;
				}
			});
		}

		/// <summary>Clicks the control registered under key, as a user's tap does.</summary>
		public void Click(string key)
		{
			Raise(key, "OnClick", EventArgs.Empty);
		}

		public void Key(string key, char c)
		{
			Raise(key, "OnKeyPress", new KeyPressEventArgs(c));
		}

		public void Raise(string key, string method, EventArgs e)
		{
			Do(p => typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(p.htControls[key], new object[] { e }));
		}

		public string Call(string sub, params object[] args)
		{
			return Do(p => (string)typeof(b4p).GetMethod(sub, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(p, args));
		}

		/// <summary>Lets the program's timers and queued work run for the given time.</summary>
		public void Wait(int ms)
		{
			Thread.Sleep(ms);
			Do(p => Application.DoEvents());
		}

		private void AnswerMessageBoxes()
		{
			foreach (Form f in new List<Form>(EnumerateForms()))
			{
				if (f is CEnhancedForm || !f.Visible)
					continue;
				string text = f.Text;
				foreach (FieldInfo fi in f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
					if (fi.FieldType == typeof(string))
						text += "\n" + fi.GetValue(f);
				Messages.Add(text);
				string answer = Answers.Count > 0 ? Answers.Dequeue() : null;
				Button chosen = null;
				foreach (Control c in f.Controls)
					if (c is Button && (chosen == null || c.Text.Replace("&", "") == answer))
						chosen = (Button)c;
				if (chosen != null)
					chosen.PerformClick();
				else
					f.Close();
			}
		}

		private static IEnumerable<Form> EnumerateForms()
		{
			foreach (Form f in Application.OpenForms)
				yield return f;
		}

		/// <summary>True once the program's message loop has ended.</summary>
		public bool Ended(int ms)
		{
			return ui.Join(ms);
		}

		/// <summary>Ends the program as its exit button does: the main form closes.</summary>
		public void Dispose()
		{
			try
			{
				Do(p => p.mainForm.Close());
			}
			catch (Exception) { }
			ui.Join(10000);
		}
	}
}
