using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BravaVan.Tests
{
	/// <summary>
	/// Points ApplicationData (XDG_CONFIG_HOME under Mono) at a new temporary folder and starts the
	/// program's data the way frm_Main does: settings, lookup tables, job tables.
	/// </summary>
	public static class TestEnv
	{
		public static string Start(string culture = "en-US")
		{
			string root = Path.Combine(Path.GetTempPath(), "bravavan-test-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(root);
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", root);
			if (timer != null) timer.Dispose();
			Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
			Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
			Config.Initialize();
			Config.Culture = culture;
			string dir = Path.Combine(root, "BravaVan");
			Config.OutputPath = dir;
			Config.TempPath = dir;
			Config.BraveRexMuxerLocation = dir;
			File.WriteAllText(Path.Combine(dir, "BraveRexMux.exe"), "");
			Config.WriteConfig();
			AppData.InitAppData();
			MuxJobs.CurrentJobNumber = 0;
			MuxJobs.InitMuxJobs();
			return dir;
		}

		/// <summary>
		/// Points the settings at the muxer stand-in that the test project builds.
		/// </summary>
		public static void UseMuxerStandIn()
		{
			string dir = AppDomain.CurrentDomain.BaseDirectory;
			while (!Directory.Exists(Path.Combine(dir, "stubs")))
				dir = Path.GetDirectoryName(dir.TrimEnd('/'));
			Config.BraveRexMuxerLocation = Path.Combine(dir, "stubs/BraveRexMux/bin");
		}

		public static string NewFile(string dir, string name)
		{
			string path = Path.Combine(dir, name);
			File.WriteAllText(path, name);
			return path;
		}

		private static System.Windows.Forms.Timer timer;

		/// <summary>
		/// Answers the modal dialogs that the next call opens, the way a user would: the file dialog
		/// gets the given names typed in and Open pressed, a message box is read and closed.
		/// </summary>
		public static System.Collections.Generic.List<string> AnswerDialogs(params string[] files)
		{
			System.Collections.Generic.List<string> messages = new System.Collections.Generic.List<string>();
			if (timer != null) timer.Dispose();
			timer = new System.Windows.Forms.Timer();
			timer.Interval = 100;
			timer.Tick += delegate
			{
				foreach (Form form in Application.OpenForms)
				{
					string kind = form.GetType().Name;
					if (kind.Contains("MessageBox"))
					{
						messages.Add(form.Text);
						form.DialogResult = DialogResult.OK;
						form.Close();
						return;
					}
					if (form.GetType().Assembly != typeof(TestEnv).Assembly && form.GetType().Assembly != typeof(Config).Assembly)
					{
						Control name = Find(form, c => c is ComboBox && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown);
						Control open = Find(form, c => c is Button && c.Text.Replace("&", "") == "Open");
						if (name == null || open == null) continue;
						name.Text = files.Length == 1 ? files[0] : "\"" + string.Join("\" \"", files) + "\"";
						((Button)open).PerformClick();
						return;
					}
				}
			};
			timer.Start();
			return messages;
		}

		private static Control Find(Control parent, Predicate<Control> match)
		{
			foreach (Control child in parent.Controls)
			{
				if (match(child)) return child;
				Control found = Find(child, match);
				if (found != null) return found;
			}
			return null;
		}

		public static object Field(object owner, string name)
		{
			return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
		}

		public static void Call(object owner, string name, params object[] args)
		{
			owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
		}
	}
}
