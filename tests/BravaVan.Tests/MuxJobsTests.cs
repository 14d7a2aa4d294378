/*
 * Checks how MuxJobs turns jobs into muxer command lines. Job fills the shared job tables, and
 * each test then calls CreateParams, which fills Params, FileIn and FileOut. The tests assert the
 * exact strings: mode flags, quoted inputs, track numbers, delays, and the output name made from
 * folder, input base name and .mux.braverex. dir is static state that TestEnv.Start sets at the
 * start of every test, so the helpers may only run after that call.
 */
using System.IO;
using Xunit;

namespace BravaVan.Tests
{
	public class MuxJobsTests
	{
		/// <summary>
		/// Folder of the current test's files; Q, Out and Job all build their paths from it.
		/// </summary>
		private static string dir;

		/// <summary>
		/// Turns the current job into one of the given mode with the given video (or XML) files and
		/// returns its number; a new job is made for each call after the first.
		/// </summary>
		private static int Job(MuxModes mode, params string[] names)
		{
			// The first call reuses the empty current job; every later call finds the previous
			// job's file there and opens a new job.
			if (MuxJobs.VideoExists(MuxJobs.CurrentJobNumber) || MuxJobs.XmlExists(MuxJobs.CurrentJobNumber))
				MuxJobs.CreateNewMuxJob();
			int job = MuxJobs.CurrentJobNumber;
			MuxJobs.Job(job).MuxMode = (int)mode;
			if (mode == MuxModes.XML)
			{
				// XML jobs use only names[0]; any further names are ignored.
				MuxJobs.XmlRow(job, 1).XmlFileName = TestEnv.NewFile(dir, names[0]);
				return job;
			}
			MuxJobs.VidRow(job, 1).VideoFileName = TestEnv.NewFile(dir, names[0]);
			// Extra videos get VidFileID 2, 3 and so on in order, and join jobs list them as -j
			// arguments in that order.
			for (int i = 1; i < names.Length; i++)
			{
				DS_MuxJobs.tbl_VideoFilesRow row = MuxJobs.DataTables.tbl_VideoFiles.Newtbl_VideoFilesRow();
				row.JobID = job;
				row.VidFileID = i + 1;
				row.VideoFileName = TestEnv.NewFile(dir, names[i]);
				MuxJobs.DataTables.tbl_VideoFiles.Addtbl_VideoFilesRow(row);
			}
			return job;
		}

		private static string Q(string name)
		{
			return "\"" + Path.Combine(dir, name) + "\"";
		}

		private static string Out(string name)
		{
			// Joins with a literal backslash, unlike Q, because the expected FileOut is built that
			// way.
			return "\"" + dir + "\\" + name + ".mux.braverex\"";
		}

		[Fact]
		public void EachModeGetsItsCommandLine()
		{
			dir = TestEnv.Start();
			int standard = Job(MuxModes.Standard, "std.avi");
			int menu = Job(MuxModes.Menu, "menu.mpg");
			int xml = Job(MuxModes.XML, "project.xml");
			int remux = Job(MuxModes.Remux, "old.avi");
			int join = Job(MuxModes.Join, "part1.avi", "part2.avi", "part3.avi");
			int videoOnly = Job(MuxModes.JoinVideoOnly, "cut1.avi", "cut2.avi");
			// One CreateParams call fills the command line of every job in the table.
			MuxJobs.CreateParams();

			Assert.Equal("-v (Video -en-US;MO) " + Q("std.avi") + " -o " + Out("std"), MuxJobs.Job(standard).Params);
			Assert.Equal("-m -v (Video -en-US;MO) " + Q("menu.mpg") + " -o " + Out("menu"), MuxJobs.Job(menu).Params);
			Assert.Equal("-x " + Q("project.xml") + " -t \"" + dir + "\" -o " + Out("project"), MuxJobs.Job(xml).Params);
			Assert.Equal("-r " + Q("old.avi") + " -o " + Out("old"), MuxJobs.Job(remux).Params);
			// Join starts like a remux of the first file and adds each further file with -j; the
			// output is named after the first file.
			Assert.Equal("-r " + Q("part1.avi") + " -j " + Q("part2.avi") + " -j " + Q("part3.avi") + " -o " + Out("part1"), MuxJobs.Job(join).Params);
			Assert.Equal("-v " + Q("cut1.avi") + " -j " + Q("cut2.avi") + " -o " + Out("cut1"), MuxJobs.Job(videoOnly).Params);
			Assert.Equal(Path.Combine(dir, "project.xml"), MuxJobs.Job(xml).FileIn);
			Assert.Equal(dir + "\\old.mux.braverex", MuxJobs.Job(remux).FileOut);

			// The stand-in takes each of these command lines and lists the inputs it was given.
			TestEnv.UseMuxerStandIn();
			// BraveRexMux.JobID takes a table position, not a job number, and every row must end
			// as done.
			for (int row = 0; row < MuxJobs.DataTables.tbl_MuxJobs.Rows.Count; row++)
			{
				BraveRexMux.JobID = row;
				BraveRexMux.Mux();
				Assert.Equal("done", ((DS_MuxJobs.tbl_MuxJobsRow)MuxJobs.DataTables.tbl_MuxJobs.Rows[row]).MuxState);
			}
			// The muxer's output lists the inputs without the quotes that Params carries.
			Assert.Equal(new string[] { "-r " + Path.Combine(dir, "part1.avi"), "-j " + Path.Combine(dir, "part2.avi"), "-j " + Path.Combine(dir, "part3.avi") },
				File.ReadAllLines(Path.Combine(dir, "part1.mux.braverex")));
			Assert.Equal(new string[] { "-m", "-v (Video -en-US;MO) " + Path.Combine(dir, "menu.mpg") },
				File.ReadAllLines(Path.Combine(dir, "menu.mux.braverex")));
			Assert.Equal(new string[] { "-x " + Path.Combine(dir, "project.xml"), "-t " + dir },
				File.ReadAllLines(Path.Combine(dir, "project.mux.braverex")));
		}

		[Fact]
		public void TracksGetNumbersOnlyFromAviAndBraverexAndZeroDelaysAreLeftOut()
		{
			dir = TestEnv.Start();
			int job = Job(MuxModes.Standard, "movie.avi");
			// One upper-case .AVI shows that the extension check ignores case; .ac3 gets no track
			// number at all.
			string[] audio = { "a.avi", "b.AVI", "c.braverex", "d.ac3" };
			int[] tracks = { 0, 3, 12, 4 };
			// A delay of 0 adds nothing, while 40 and -5 become o40 and o-5.
			int[] delays = { 0, 40, -5, 0 };
			for (int i = 0; i < audio.Length; i++)
			{
				DS_MuxJobs.tbl_AudioFilesRow row = MuxJobs.AudRow(job, i + 1);
				row.AudioFileName = TestEnv.NewFile(dir, audio[i]);
				row.FileType = "Audio"; row.LanguageCode = "en"; row.CountryCode = "GB"; row.AudioTypeCode = "02";
				row.Track = tracks[i];
				row.AudioDelay = delays[i];
			}
			// This audio row's file is never created, so the row must not reach the command line.
			MuxJobs.AudRow(job, 5).AudioFileName = Path.Combine(dir, "missing.ac3");
			DS_MuxJobs.tbl_SubFilesRow sub = MuxJobs.SubRow(job, 1);
			sub.SubFileName = TestEnv.NewFile(dir, "s.braverex");
			sub.FileType = "Subtitle"; sub.LanguageCode = "de"; sub.CountryCode = "DE"; sub.SubtitleTypeCode = "05";
			// A subtitle with no track set still gets #1 because its source is a .braverex file.
			sub.SetTrackNull();
			MuxJobs.CreateParams();

			string line = MuxJobs.Job(job).Params;
			// 0 and 12 are no track numbers: .avi and .braverex sources fall back to track 1.
			Assert.Contains(" -a (Audio -en-GB;02) #1 " + Q("a.avi"), line);
			Assert.Contains(" -a (Audio -en-GB;02) #3 o40 " + Q("b.AVI"), line);
			Assert.Contains(" -a (Audio -en-GB;02) #1 o-5 " + Q("c.braverex"), line);
			Assert.Contains(" -a (Audio -en-GB;02) " + Q("d.ac3"), line);
			Assert.DoesNotContain("missing.ac3", line);
			Assert.Contains(" -s (Subtitle -de-DE;05) #1 " + Q("s.braverex"), line);
		}

		[Fact]
		public void OutputFolderJoinsWithOneBackslash()
		{
			dir = TestEnv.Start();
			// Two trailing backslashes on the output folder must still give exactly one between
			// the folder and the file name.
			Config.OutputPath = dir + "\\\\";
			int job = Job(MuxModes.Remux, "clip.avi");
			MuxJobs.CreateParams();
			Assert.Equal(dir + "\\clip.mux.braverex", MuxJobs.Job(job).FileOut);
		}

		[Fact]
		public void EmptyJobsAreDroppedAndCompleteJobsGetAFreshCurrentJobAtStart()
		{
			dir = TestEnv.Start();
			int empty = MuxJobs.CurrentJobNumber;
			// Job empty is left without any file, and CreateParams must delete it.
			MuxJobs.CreateNewMuxJob();
			int remux = Job(MuxModes.Remux, "clip.avi");
			MuxJobs.CreateParams();
			Assert.Null(MuxJobs.Job(empty));
			Assert.NotNull(MuxJobs.Job(remux));

			// InitMuxJobs must open a new current job because the remux job is complete, and it
			// must keep the remux job's rows.
			MuxJobs.InitMuxJobs();
			Assert.NotEqual(remux, MuxJobs.CurrentJobNumber);
			Assert.Equal(Path.Combine(dir, "clip.avi"), MuxJobs.VidRow(remux, 1).VideoFileName);
		}
	}
}
