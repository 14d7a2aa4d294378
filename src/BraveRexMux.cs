/*
 * Runs the external BraveRexMux.exe for one row of the mux job table and waits for it to finish,
 * then records a localized result in that row and saves the job table. The row is chosen by the
 * static JobID, which callers set before calling Mux. IsMuxing is true while a call is running.
 */
using System.Diagnostics;
using System.Windows.Forms;
using System.Globalization;
using System.Resources;


namespace BravaVan
{
	public class BraveRexMux
	{
		private static int jobID;
		private static bool isMuxing = false;
		public static bool IsMuxing
		{
			get{return isMuxing;}
		}
		public static int JobID
		{
			get{return jobID;}
			set {jobID = value;}
		}
		private static ResourceManager LocRM = new ResourceManager("BravaVan.WinFormStrings", typeof(BraveRexMux).Assembly );
		
		public static void Mux()
		{
			isMuxing = true;
			CultureInfo myCI = new CultureInfo(Config.Culture);
			
			// JobID is used as a position in the Rows collection, not as a key value, so it must
			// lie between zero and the row count minus one.
			DS_MuxJobs.tbl_MuxJobsRow jobrow = (DS_MuxJobs.tbl_MuxJobsRow)MuxJobs.DataTables.tbl_MuxJobs.Rows[jobID];
			string muxParams = jobrow.Params;

			string muxerExe = Config.BraveRexMuxerLocation+"\\BraveRexMux.exe";

			Process muxProcess = new Process();
			muxProcess.StartInfo.FileName = muxerExe;
			muxProcess.StartInfo.Arguments = muxParams;
			muxProcess.StartInfo.UseShellExecute = true;
			muxProcess.StartInfo.RedirectStandardOutput = false;
			muxProcess.Start();
			// WaitForExit blocks the calling thread until the muxer ends, and ExitCode can only be
			// read after the process has exited.
			muxProcess.WaitForExit();
			int exitCode= muxProcess.ExitCode;
			muxProcess.Dispose();
			if(exitCode == 0)
			{
				jobrow.MuxState = LocRM.GetString("MuxState3", myCI);
			}
			else
			{
				// The exit code is padded to two digits to build a resource key: exit code 3 gives
				// "MuxError03", which is appended to the MuxState4 text after ": ".
				string myErrString =string.Format("MuxError{0:00}",exitCode);
				myErrString = LocRM.GetString("MuxState4", myCI) + ": " + LocRM.GetString(myErrString, myCI);
				jobrow.MuxState = myErrString;
			}
			jobrow.IsMuxed = true;
			MuxJobs.DataTables.tbl_MuxJobs.AcceptChanges();
			MuxJobs.Update();
			isMuxing = false;
		}
	}
}
