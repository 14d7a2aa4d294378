/*
 * Drives the audio, subtitle and video selection dialogs of the current job without user input.
 * TestEnv.AnswerDialogs queues the file names a file dialog would return and gives back a list of
 * the messages shown, and TestEnv.Call invokes private handlers such as GetAudioFiles or
 * btn_Delete_Click. The tests then read the job rows through MuxJobs.AudRow, SubRow and VidRow to
 * check slot order, default codes taken from the culture passed to TestEnv.Start, renumbering
 * after deletes and moves, and the command line built by CreateParams.
 */
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace BravaVan.Tests
{
	public class TrackDialogTests
	{
		/// <summary>
		/// Creates count test files named prefix plus a number from 1, e.g. prefix "a" and count 3
		/// give a1, a2 and a3.
		/// </summary>
		private static string[] Files(string dir, string prefix, int count)
		{
			string[] files = new string[count];
			for (int i = 0; i < count; i++) files[i] = TestEnv.NewFile(dir, prefix + (i + 1));
			return files;
		}

		/// <summary>
		/// Opens the audio dialog and adds the files through its Add button's code.
		/// </summary>
		private static frm_SelectAudioTracks AudioDialogWith(params string[] files)
		{
			frm_SelectAudioTracks dialog = new frm_SelectAudioTracks();
			dialog.Show();
			// The answers must be queued before GetAudioFiles runs, because that call consumes
			// them.
			TestEnv.AnswerDialogs(files);
			TestEnv.Call(dialog, "GetAudioFiles");
			return dialog;
		}

		[Fact]
		public void AudioDialogFillsTheEmptySlotsInOrderAndWarnsPastEight()
		{
			string dir = TestEnv.Start("de-DE");
			string[] files = Files(dir, "a", 9);
			using (frm_SelectAudioTracks dialog = new frm_SelectAudioTracks())
			{
				dialog.Show();
				// Nine files for eight slots: the first eight fill slots 1 to 8, and the ninth
				// yields the single message asserted below.
				var messages = TestEnv.AnswerDialogs(files);
				TestEnv.Call(dialog, "GetAudioFiles");
				Assert.Single(messages);
			}
			int job = MuxJobs.CurrentJobNumber;
			for (int slot = 1; slot <= 8; slot++)
			{
				DS_MuxJobs.tbl_AudioFilesRow row = MuxJobs.AudRow(job, slot);
				Assert.Equal(files[slot - 1], row.AudioFileName);
				// New audio rows get type code "02" and the language and country split from the
				// de-DE culture.
				Assert.Equal("02", row.AudioTypeCode);
				Assert.Equal("de", row.LanguageCode);
				Assert.Equal("DE", row.CountryCode);
			}
		}

		[Fact]
		public void AudioDialogDeletesAndMovesTracksAndKeepsEightSlots()
		{
			string dir = TestEnv.Start();
			string[] files = Files(dir, "a", 3);
			int job = MuxJobs.CurrentJobNumber;
			using (frm_SelectAudioTracks dialog = AudioDialogWith(files))
			{
				DataGrid grid = (DataGrid)TestEnv.Field(dialog, "dataGrid1");
				grid.CurrentRowIndex = 0;
				// Deleting the first of three tracks moves a2 and a3 up to slots 1 and 2; the job
				// still has eight audio rows, with slot 8 blank.
				TestEnv.Call(dialog, "btn_Delete_Click", null, null);
				Assert.Equal(8, MuxJobs.DataTables.tbl_AudioFiles.Select("JobID = " + job).Length);
				Assert.Equal(files[1], MuxJobs.AudRow(job, 1).AudioFileName);
				Assert.Equal(files[2], MuxJobs.AudRow(job, 2).AudioFileName);
				Assert.Equal("", MuxJobs.AudRow(job, 8).AudioFileName);

				grid.CurrentRowIndex = 1;
				// Up on slot 2 swaps it with slot 1, so a3 now comes before a2.
				TestEnv.Call(dialog, "btn_Up_Click", null, null);
				Assert.Equal(files[2], MuxJobs.AudRow(job, 1).AudioFileName);
				Assert.Equal(files[1], MuxJobs.AudRow(job, 2).AudioFileName);
				// A file never moves into a blank slot.
				grid.CurrentRowIndex = 1;
				TestEnv.Call(dialog, "btn_Down_Click", null, null);
				Assert.Equal(files[1], MuxJobs.AudRow(job, 2).AudioFileName);
				// OK writes the job file, which must then hold a3's path.
				TestEnv.Call(dialog, "btn_OK_Click", null, null);
			}
			Assert.Contains(files[2], File.ReadAllText(Config.JobFilePathName));
		}

		[Fact]
		public void ACultureWithoutARegionGivesNewTracksItsLanguageAndNoCountry()
		{
			string dir = TestEnv.Start("de");
			int job = MuxJobs.CurrentJobNumber;
			// A neutral culture such as "de" has no region, so the first video row and the audio
			// and subtitle rows added below get language "de" and an empty country.
			Assert.Equal("de", MuxJobs.VidRow(job, 1).LanguageCode);
			Assert.Equal("", MuxJobs.VidRow(job, 1).CountryCountry);
			// The empty using block only adds the file and then disposes the dialog.
			using (frm_SelectAudioTracks dialog = AudioDialogWith(TestEnv.NewFile(dir, "a.mp2")))
			{
			}
			using (frm_SelectSubtitleTracks dialog = new frm_SelectSubtitleTracks())
			{
				dialog.Show();
				TestEnv.AnswerDialogs(TestEnv.NewFile(dir, "s.srt"));
				TestEnv.Call(dialog, "GetSubtitleFiles");
			}
			Assert.Equal("de", MuxJobs.AudRow(job, 1).LanguageCode);
			Assert.Equal("", MuxJobs.AudRow(job, 1).CountryCode);
			Assert.Equal("de", MuxJobs.SubRow(job, 1).LanguageCode);
			Assert.Equal("", MuxJobs.SubRow(job, 1).CountryCode);
		}

		[Fact]
		public void SubtitleDialogAddsFilesAndDeletesWithRenumbering()
		{
			string dir = TestEnv.Start("fr-FR");
			string[] files = Files(dir, "s", 2);
			int job = MuxJobs.CurrentJobNumber;
			using (frm_SelectSubtitleTracks dialog = new frm_SelectSubtitleTracks())
			{
				dialog.Show();
				var messages = TestEnv.AnswerDialogs(files);
				TestEnv.Call(dialog, "GetSubtitleFiles");
				// Two subtitle files fit in the eight slots, so no message is shown.
				Assert.Empty(messages);
				Assert.Equal("fr", MuxJobs.SubRow(job, 2).LanguageCode);
				Assert.Equal("02", MuxJobs.SubRow(job, 2).SubtitleTypeCode);
				DataGrid grid = (DataGrid)TestEnv.Field(dialog, "dataGrid1");
				grid.CurrentRowIndex = 0;
				// Deleting slot 1 moves s2 into slot 1, while the job keeps eight subtitle rows.
				TestEnv.Call(dialog, "btn_Delete_Click", null, null);
			}
			Assert.Equal(files[1], MuxJobs.SubRow(job, 1).SubFileName);
			Assert.Equal(8, MuxJobs.DataTables.tbl_SubFiles.Select("JobID = " + job).Length);
		}

		[Fact]
		public void VideoListNumbersFilesFromOneAndRenumbersAfterDelete()
		{
			string dir = TestEnv.Start();
			string[] files = Files(dir, "v", 3);
			int job = MuxJobs.CurrentJobNumber;
			using (frm_SelectVideoFiles dialog = new frm_SelectVideoFiles())
			{
				dialog.Show();
				TestEnv.AnswerDialogs(files);
				TestEnv.Call(dialog, "GetVideoFiles");
				for (int i = 0; i < 3; i++) Assert.Equal(files[i], MuxJobs.VidRow(job, i + 1).VideoFileName);
				DataGrid grid = (DataGrid)TestEnv.Field(dialog, "dataGrid1");
				// Unlike audio and subtitles, video rows are not padded to eight: deleting v2
				// leaves v1 and v3, Up then puts v3 first, and no row 3 remains.
				grid.CurrentRowIndex = 1;
				TestEnv.Call(dialog, "btn_Delete_Click", null, null);
				grid.CurrentRowIndex = 1;
				TestEnv.Call(dialog, "btn_Up_Click", null, null);
			}
			Assert.Equal(files[2], MuxJobs.VidRow(job, 1).VideoFileName);
			Assert.Equal(files[0], MuxJobs.VidRow(job, 2).VideoFileName);
			Assert.Null(MuxJobs.VidRow(job, 3));
		}

		[Fact]
		public void ModeChangeAfterAnEmptyVideoListKeepsTheFirstVideoRow()
		{
			TestEnv.Start();
			using (frm_SelectVideoFiles dialog = new frm_SelectVideoFiles())
			{
				dialog.Show();
				// Confirming an empty video list and then clearing the videos must still leave
				// video row 1, with an empty file name.
				TestEnv.Call(dialog, "btn_OK_Click", null, null);
			}
			MuxJobs.ClearCurrentVideoFiles();
			Assert.Equal("", MuxJobs.VidRow(MuxJobs.CurrentJobNumber, 1).VideoFileName);
		}

		[Fact]
		public void ComboColumnShowsTheNameAndStoresTheCodeThatIsPicked()
		{
			string dir = TestEnv.Start();
			string[] files = Files(dir, "a", 1);
			int job = MuxJobs.CurrentJobNumber;
			using (frm_SelectAudioTracks dialog = AudioDialogWith(files))
			{
				DataGrid grid = (DataGrid)TestEnv.Field(dialog, "dataGrid1");
				DataGridComboBoxColumn language = (DataGridComboBoxColumn)grid.TableStyles[0].GridColumnStyles["LanguageCode"];
				// DisplayText maps a code to its language name and returns an unknown code such as
				// "xx" unchanged.
				Assert.Equal("English", language.DisplayText("en"));
				Assert.Equal("xx", language.DisplayText("xx"));

				grid.CurrentCell = new DataGridCell(0, 2);
				// Moving to column 2 shows the column's private combo box, read here by
				// reflection, preselected with the row's code.
				ComboBox box = (ComboBox)typeof(DataGridComboBoxColumn).GetField("comboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(language);
				Assert.True(box.Visible);
				Assert.Equal("en", box.SelectedValue);
				box.SelectedValue = "fr";
				// Setting SelectedValue in code does not raise SelectionChangeCommitted, so the
				// handler is called directly; leaving the cell afterwards lets the row receive
				// "fr".
				TestEnv.Call(language, "comboBox_SelectionChangeCommitted", box, null);
				grid.CurrentCell = new DataGridCell(0, 4);
			}
			Assert.Equal("fr", MuxJobs.AudRow(job, 1).LanguageCode);
		}

		[Fact]
		public void DialogChoicesReachTheCommandLine()
		{
			string dir = TestEnv.Start();
			int job = MuxJobs.CurrentJobNumber;
			MuxJobs.VidRow(job, 1).VideoFileName = TestEnv.NewFile(dir, "movie.avi");
			using (frm_SelectAudioTracks dialog = AudioDialogWith(TestEnv.NewFile(dir, "sound.avi")))
			{
			}
			MuxJobs.AudRow(job, 1).AudioDelay = -120;
			MuxJobs.AudRow(job, 1).Track = 2;
			using (frm_SelectSubtitleTracks dialog = new frm_SelectSubtitleTracks())
			{
				dialog.Show();
				TestEnv.AnswerDialogs(TestEnv.NewFile(dir, "text.srt"));
				TestEnv.Call(dialog, "GetSubtitleFiles");
			}
			MuxJobs.CreateParams();
			string line = MuxJobs.Job(job).Params;
			// An audio part has the form -a (name -language-country;type) #track oDelay "path",
			// here with en, US, type 02, track 2 and delay -120; the subtitle part carries no
			// track or delay.
			Assert.Contains(" -a (Audio -en-US;02) #2 o-120 \"" + Path.Combine(dir, "sound.avi") + "\"", line);
			Assert.Contains(" -s (Subtitle -en-US;02) \"" + Path.Combine(dir, "text.srt") + "\"", line);
		}
	}
}
