/*
 * Exercises the job queue window, the muxing run and a few dialogs against the shared MuxJobs
 * tables. WithVideo fills the current job the way the main window does and saves it with Update.
 * Queue opens the queue window tied to a main window. Row maps a job number to its table position,
 * which BraveRexMux.JobID expects. Every test starts with TestEnv.Start, which resets the tables
 * and sets dir.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace BravaVan.Tests
{
	public class QueueTests
	{
		private static string dir;

		/// <summary>
		/// Gives the current job a video, the way the main window does, and returns its number.
		/// </summary>
		private static int WithVideo(string name)
		{
			int job = MuxJobs.CurrentJobNumber;
			MuxJobs.VidRow(job, 1).VideoFileName = TestEnv.NewFile(dir, name);
			MuxJobs.Update();
			return job;
		}

		private static frm_JobQueue Queue(frm_Main main)
		{
			frm_JobQueue queue = new frm_JobQueue();
			queue.OpeningForm = main;
			queue.Show();
			return queue;
		}

		private static int Row(int job)
		{
			for (int i = 0; i < MuxJobs.DataTables.tbl_MuxJobs.Rows.Count; i++)
				if ((int)MuxJobs.DataTables.tbl_MuxJobs.Rows[i]["JobID"] == job) return i;
			// Returns -1 when the job has no row, for example after it was deleted.
			return -1;
		}

		[Fact]
		public void QueueDropsTheEmptyJobAndAddGivesAnUnusedNumber()
		{
			dir = TestEnv.Start();
			using (frm_Main main = new frm_Main())
			using (frm_JobQueue queue = Queue(main))
			{
				// Opening the queue has already removed the empty current job.
				Assert.Equal(0, MuxJobs.DataTables.tbl_MuxJobs.Rows.Count);
				TestEnv.Call(queue, "btn_Add_Click", null, null);
				int job = WithVideo("movie.avi");
				// The new job is numbered 2 even though the only earlier job was dropped.
				Assert.Equal(2, job);
				MuxJobs.CreateParams();
				queue.UpdateGrid();
				Assert.Equal(1, MuxJobs.DataTables.tbl_MuxJobs.Rows.Count);
				Assert.Equal("waiting", MuxJobs.Job(job).MuxState);
				Assert.Equal(dir + "\\movie.mux.braverex", MuxJobs.Job(job).FileOut);
				queue.Hide();
			}
		}

		[Fact]
		public void MovedOrDeletedJobsDoNotLendTheirNumbersToANewJob()
		{
			dir = TestEnv.Start();
			int first = WithVideo("one.avi");
			MuxJobs.CreateNewMuxJob();
			int second = WithVideo("two.avi");
			using (frm_Main main = new frm_Main())
			using (frm_JobQueue queue = Queue(main))
			{
				DataGrid grid = (DataGrid)TestEnv.Field(queue, "dataGrid1");
				// Row 0 holds the first job; moving it down must put it at position 1 and keep its
				// data with it.
				grid.CurrentRowIndex = 0;
				TestEnv.Call(queue, "btn_Down_Click", null, null);
				Assert.Equal(1, Row(first));
				Assert.Equal(Path.Combine(dir, "one.avi"), MuxJobs.Job(first).FileIn);
				TestEnv.Call(queue, "btn_Add_Click", null, null);
				// Jobs 1 and 2 exist, so Add gives 3 even though their order changed.
				Assert.Equal(3, MuxJobs.CurrentJobNumber);

				MuxJobs.CreateParams();
				grid.CurrentRowIndex = 1;
				// After the move, row 1 holds the first job.
				TestEnv.Call(queue, "btn_Delete_Click", null, null);
				Assert.Null(MuxJobs.Job(first));
				TestEnv.Call(queue, "btn_Add_Click", null, null);
				// Add hands out 4: numbers given earlier, including the deleted job's, are not
				// reused.
				Assert.Equal(4, MuxJobs.CurrentJobNumber);
				Assert.NotNull(MuxJobs.Job(second));
				queue.Hide();
			}
		}

		[Fact]
		public void MuxerStandInFinishesAGoodJobAndReportsAMissingInput()
		{
			dir = TestEnv.Start();
			int good = WithVideo("good.avi");
			MuxJobs.CreateNewMuxJob();
			int bad = WithVideo("bad.avi");
			MuxJobs.CreateParams();
			// Deleting the input after CreateParams leaves the bad job with a command line that
			// points at a missing file.
			File.Delete(Path.Combine(dir, "bad.avi"));
			TestEnv.UseMuxerStandIn();

			// JobID takes a table position, so the job number is mapped through Row.
			BraveRexMux.JobID = Row(good);
			BraveRexMux.Mux();
			BraveRexMux.JobID = Row(bad);
			BraveRexMux.Mux();

			Assert.Equal("done", MuxJobs.Job(good).MuxState);
			Assert.True(MuxJobs.Job(good).IsMuxed);
			Assert.Equal(new string[] { "-v (Video -en-US;MO) " + Path.Combine(dir, "good.avi") },
				File.ReadAllLines(Path.Combine(dir, "good.mux.braverex")));
			Assert.Equal("error: an input file is missing", MuxJobs.Job(bad).MuxState);
			// A failed job leaves no output file.
			Assert.False(File.Exists(Path.Combine(dir, "bad.mux.braverex")));
		}

		[Fact]
		public void StopHaltsBeforeTheNextJobAndFinishedJobsAreSkipped()
		{
			dir = TestEnv.Start();
			int done = WithVideo("done.avi");
			MuxJobs.CreateNewMuxJob();
			int next = WithVideo("next.avi");
			// Marking the first job muxed makes NextMuxJob skip it.
			MuxJobs.Job(done).IsMuxed = true;
			using (frm_Main main = new frm_Main())
			using (frm_JobQueue queue = Queue(main))
			{
				// NextMuxJob is private, so it is called through reflection; it returns a row
				// position.
				Assert.Equal(Row(next), (int)typeof(frm_JobQueue).GetMethod("NextMuxJob", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(queue, null));
				Button startStop = (Button)TestEnv.Field(queue, "btn_StartStop");
				TestEnv.Call(queue, "btn_StartStop_Click", null, null);
				Assert.Equal("<", startStop.Text);
				// The second click stops the run, so the following DoNextMux starts nothing and
				// leaves the job waiting.
				TestEnv.Call(queue, "btn_StartStop_Click", null, null);
				TestEnv.Call(queue, "DoNextMux");
				Assert.Equal("4", startStop.Text);
				Assert.False(BraveRexMux.IsMuxing);
				Assert.Equal("waiting", MuxJobs.Job(next).MuxState);
				queue.Hide();
			}
		}

		[Fact]
		public void DeleteAndEditOnAnEmptyListDoNothing()
		{
			TestEnv.Start();
			int job = MuxJobs.CurrentJobNumber;
			using (frm_SelectVideoFiles dialog = new frm_SelectVideoFiles())
			{
				dialog.Show();
				// Delete in the video dialog with no rows must not throw or add rows.
				TestEnv.Call(dialog, "btn_Delete_Click", null, null);
				Assert.Empty(MuxJobs.DataTables.tbl_VideoFiles.Select("JobID = " + job));
			}
			using (frm_Main main = new frm_Main())
			using (frm_JobQueue queue = Queue(main))
			{
				TestEnv.Call(queue, "btn_Delete_Click", null, null);
				TestEnv.Call(queue, "btn_Edit_Click", null, null);
				Assert.Equal(0, MuxJobs.DataTables.tbl_MuxJobs.Rows.Count);
				// Delete and Edit on an empty queue leave the current job number unchanged.
				Assert.Equal(job, MuxJobs.CurrentJobNumber);
				queue.Hide();
			}
		}

		[Fact]
		public void QueueTextsFollowTheChosenLanguageOnTheTimerThread()
		{
			dir = TestEnv.Start("de-DE");
			int job = WithVideo("movie.avi");
			MuxJobs.CreateParams();
			using (frm_Main main = new frm_Main())
			using (frm_JobQueue queue = Queue(main))
			{
				TestEnv.UseMuxerStandIn();
				// With the test thread set to invariant, any German text can only come from the
				// language chosen at start.
				Thread.CurrentThread.CurrentUICulture = CultureInfo.InvariantCulture;
				TestEnv.Call(queue, "btn_StartStop_Click", null, null);
				TestEnv.Call(queue, "btn_StartStop_Click", null, null);
				TestEnv.Call(queue, "DoNextMux");
				Assert.Equal("Muxen starten", ((Label)TestEnv.Field(queue, "lbl_StartStop")).Text);
				// A further DoNextMux starts the job, and its state text is German too.
				TestEnv.Call(queue, "DoNextMux");
				Assert.Equal("läuft", MuxJobs.Job(job).MuxState);
				// The mux thread must end before the next test resets the tables.
				while (MuxJobs.Job(job).MuxState == "läuft" || BraveRexMux.IsMuxing) Application.DoEvents();
				queue.Hide();
			}
		}

		[Fact]
		public void OptionsPageReturnsBackOrTheChosenOption()
		{
			TestEnv.Start();
			using (frm_Options options = new frm_Options())
			{
				options.Show();
				TestEnv.Call(options, "btn_Back_Click", null, null);
				// Back returns 0, and Finish returns the number of the checked option, here 2.
				Assert.Equal(0, options.ReturnValue);
			}
			using (frm_Options options = new frm_Options())
			{
				options.Show();
				((RadioButton)TestEnv.Field(options, "radioBtn_Option2")).Checked = true;
				TestEnv.Call(options, "btn_Finish_Click", null, null);
				Assert.Equal(2, options.ReturnValue);
			}
		}
	}
}
