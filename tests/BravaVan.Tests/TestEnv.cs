using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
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
			Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
			Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
			Config.Initialize();
			Config.Culture = culture;
			Config.OutputPath = root;
			Config.TempPath = root;
			Config.BraveRexMuxerLocation = root;
			File.WriteAllText(Path.Combine(root, "BraveRexMux.exe"), "");
			Config.WriteConfig();
			AppData.InitAppData();
			MuxJobs.CurrentJobNumber = 0;
			MuxJobs.InitMuxJobs();
			return Path.Combine(root, "BravaVan");
		}

		public static string NewFile(string dir, string name)
		{
			string path = Path.Combine(dir, name);
			File.WriteAllText(path, name);
			return path;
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
