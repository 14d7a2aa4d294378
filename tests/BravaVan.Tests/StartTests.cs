/*
 * Checks start-up of the program: each test calls TestEnv.Start first, sometimes with a culture
 * name, and works in the directory it returns. The tests cover the config and job files written on
 * a first start, the defaults of job 1, the lookup tables in AppData, settings and mux mode
 * surviving a reload, and how frm_Main takes the culture and shows the current job's fields.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace BravaVan.Tests
{
	public class StartTests
	{
		[Fact]
		public void FirstStartWritesTheFilesAndMakesJobOneCurrent()
		{
			string dir = TestEnv.Start();
			Assert.True(File.Exists(Path.Combine(dir, "BravaVan.config.xml")));
			Assert.True(File.Exists(Path.Combine(dir, "BraveRexMuxJobs.xml")));
			// A first start makes job 1 current in Standard mode, with eight audio and eight
			// subtitle slots and a first video row whose language and country come from the en-US
			// culture.
			Assert.Equal(1, MuxJobs.CurrentJobNumber);
			Assert.Equal((int)MuxModes.Standard, MuxJobs.Job(1).MuxMode);
			Assert.Equal(8, MuxJobs.DataTables.tbl_AudioFiles.Select("JobID = 1").Length);
			Assert.Equal(8, MuxJobs.DataTables.tbl_SubFiles.Select("JobID = 1").Length);
			Assert.Equal("en", MuxJobs.VidRow(1, 1).LanguageCode);
			Assert.Equal("US", MuxJobs.VidRow(1, 1).CountryCountry);
		}

		[Fact]
		public void SettingsSurviveARestart()
		{
			string dir = TestEnv.Start();
			Config.BraveRexMuxerLocation = dir;
			Config.Culture = "fr-FR";
			Config.WriteConfig();
			// Clearing both values before Initialize proves that the asserted ones were read back
			// from the written config file and were not left in memory.
			Config.BraveRexMuxerLocation = null;
			Config.Culture = null;
			Config.Initialize();
			Assert.Equal(dir, Config.BraveRexMuxerLocation);
			Assert.Equal("fr-FR", Config.Culture);
		}

		[Fact]
		public void LookupTablesHoldTheUiLanguagesAndTheDefaultCodes()
		{
			TestEnv.Start();
			DS_AppData tables = AppData.DataTables;
			Assert.Equal(3, tables.tbl_AvailLanguages.Rows.Count);
			foreach (string culture in new string[] { "de-DE", "en-US", "fr-FR" })
			{
				Assert.NotNull(tables.tbl_AvailLanguages.FindByLngID(culture));
				// Each UI culture must have matching lookup rows, e.g. "fr-FR" needs language "fr"
				// (first two characters) and country "FR" (from index 3).
				Assert.NotNull(tables.tbl_Languages.FindByLanguageCode(culture.Substring(0, 2)));
				Assert.NotNull(tables.tbl_Countries.FindByCountryCode(culture.Substring(3)));
			}
			Assert.NotNull(tables.tbl_AudioTypes.FindByAudioTypeCode("02"));
			Assert.NotNull(tables.tbl_SubtitleTypes.FindBySubtitleTypeCode("02"));
			Assert.NotNull(tables.tbl_VideoTypes.FindByVideoTypeCode("MO"));
		}

		[Fact]
		public void FirstStartTakesTheCultureFromTheSystem()
		{
			TestEnv.Start("de-AT");
			// With the config file removed and Culture cleared, the frm_Main constructor has to
			// choose the culture itself; a system culture of de-AT leads to de-DE, one of the
			// three UI languages.
			File.Delete(Path.Combine(Path.GetDirectoryName(Config.JobFilePathName), "BravaVan.config.xml"));
			Config.Culture = null;
			using (frm_Main main = new frm_Main())
			{
				Assert.Equal("de-DE", Config.Culture);
			}
		}

		[Fact]
		public void ApplyStoresTheModeInTheCurrentJobAndShowsItsFields()
		{
			TestEnv.Start();
			using (frm_Main main = new frm_Main())
			{
				main.Show();
				ComboBox modes = (ComboBox)TestEnv.Field(main, "cmb_ModeSelect");
				modes.SelectedIndex = (int)MuxModes.XML;
				TestEnv.Call(main, "btn_ApplyMode_Click", null, null);
				Assert.Equal((int)MuxModes.XML, MuxJobs.Job(MuxJobs.CurrentJobNumber).MuxMode);
				Assert.False(((Button)TestEnv.Field(main, "btn_SelectAudio")).Visible);
				// Reloading the jobs shows that the applied mode was saved and not only set on the
				// row in memory.
				MuxJobs.InitMuxJobs();
				Assert.Equal((int)MuxModes.XML, MuxJobs.Job(MuxJobs.CurrentJobNumber).MuxMode);
			}
		}

		[Fact]
		public void APickedVideoShowsInTheMainWindowAndStaysInTheJobFile()
		{
			string dir = TestEnv.Start();
			string video = TestEnv.NewFile(dir, "movie.avi");
			MuxJobs.VidRow(MuxJobs.CurrentJobNumber, 1).VideoFileName = video;
			MuxJobs.Update();
			using (frm_Main main = new frm_Main())
			{
				main.Show();
				Assert.Equal("movie.avi", ((TextBox)TestEnv.Field(main, "tBox_VidTrack")).Text);
				Assert.True(((Button)TestEnv.Field(main, "btn_SelectAudio")).Enabled);
			}
			Assert.Contains(video, File.ReadAllText(Config.JobFilePathName));
		}
	}
}
