using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using System.Resources;

using System.Globalization;
using System.Text.RegularExpressions;

using System.Threading;

namespace BravaVan
{
/// <summary>
/// MuxJob Dataset
/// </summary>
public class MuxJobs: System.ComponentModel.Component
{
	/// <summary>
	/// Designer variable
	/// </summary>
	private System.ComponentModel.Container components = null;
	/// <summary>
	/// Constructor for DesignerSupport
	/// </summary>
	/// <param name="container">IContainer</param>
	public MuxJobs(System.ComponentModel.IContainer container)
	{
		///
		/// Required for Windows.Forms Class Composition Designer support
		///
		container.Add(this);
		InitializeComponent();
	}
	/// <summary>
	/// Constructor
	/// </summary>
	public MuxJobs()
	{
		///
		/// Required for Windows.Forms Class Composition Designer support
		///
		InitializeComponent();
	}

	/// <summary>
	/// local Member variable
	/// </summary>			
	private static DS_MuxJobs dS_MuxJobs1;	
	private static int currentJobNumber;
	private static string jobFilePathName;
	private static Regex regex_Track = new Regex(@"\b[1-8]\b");
    private static Regex regex_Delay = new Regex(@"[-]?\b\d+\b");
	private static ResourceManager LocRM = new ResourceManager("BravaVan.WinFormStrings", typeof(MuxJobs).Assembly);
	#region Properties
	/// <summary>
	/// Property DataTables
	/// </summary>
	public static DS_MuxJobs DataTables
	{
		get
		{
			return dS_MuxJobs1;
		}
	}
	/// <summary>
	/// Property CurrentJobNumber
	/// </summary>
	public static int CurrentJobNumber
	{
		get
		{
			return currentJobNumber;
		}
		set
		{
			currentJobNumber = value;
		}
	}
	#endregion
	/// <summary>
	/// Clean up used resources
	/// </summary>
	protected override void Dispose( bool disposing )
	{
		///
		/// Required for Windows.Forms Class Composition Designer support
		///
		if( disposing )
		{
			if(components != null)
			{
				components.Dispose();
			}
		}
		base.Dispose( disposing );
	}
	/// <summary>
	/// Designer Support
	/// </summary>
	private void InitializeComponent()
	{
		///
		/// Designer Support
		///
		this.components = new System.ComponentModel.Container();
	}

	/// <summary>
	/// Generate Audio File Params String
	/// </summary>
	/// <param name="jobID"></param>
	/// <returns>string</returns>
	private static string AudioFileParams(int jobID)
	{
		string result="";
		string formatString=@" -a ({0} -{1}-{2};{3}) #{4} o{5} ""{6}""";
		int audTrackNumber=0;
		int audDelay=0;
		string fileExt="";

		string sqlString = string.Format("JobID = {0}",jobID);

		DS_MuxJobs.tbl_AudioFilesRow[] ads = (DS_MuxJobs.tbl_AudioFilesRow[]) (dS_MuxJobs1.tbl_AudioFiles.Select(sqlString));
		foreach (DS_MuxJobs.tbl_AudioFilesRow ad in ads)
		{
			if (ad.IsAudioFileNameNull()==false && ad.AudioFileName!="" )
			{
				if (File.Exists(ad.AudioFileName) )
				{
					audTrackNumber = 0;
					audDelay = 0;
					fileExt = Path.GetExtension(ad.AudioFileName).ToLower();

					if (fileExt==".avi" || fileExt==".braverex")
					{
						// The word-bounded pattern accepts only 1 through 8, so a track of 0, 9 or
						// 12 falls back to track 1 for .avi and .braverex sources.
						if (ad.IsTrackNull()==false && regex_Track.Match(ad.Track.ToString()).Success)
						{	audTrackNumber = ad.Track;				}
						else
						{	audTrackNumber = 1;						}
					}

					// The pattern matches any integer text, so every non-null delay is kept,
					// including negative values such as -120 which become "o-120".
					if (ad.IsAudioDelayNull()==false && regex_Delay.Match(ad.AudioDelay.ToString()).Success)
					{	audDelay = ad.AudioDelay;	}

					result += string.Format(formatString,
						ad.FileType, ad.LanguageCode, ad.CountryCode, ad.AudioTypeCode, audTrackNumber, audDelay,
						ad.AudioFileName);
				}
			}
		}

		// A placeholder track 0 or delay 0 would otherwise leave " #0 " or " o0 " in the
		// arguments; dropping them omits the option, so a file that is not .avi or .braverex gets no
		// track number and no delay when the delay is zero. The match needs the trailing space, so
		// " o0" before the quoted file name is always removed, while " o05" never occurs because
		// the delay is an int.
		result = result.Replace(" o0 "," ");
		result = result.Replace(" #0 "," ");
		return result;
	}
	/// <summary>
	/// Generate Subtitle Param String
	/// </summary>
	/// <param name="jobID"></param>
	/// <returns>string</returns>
	private static string SubFileParams(int jobID)
	{
		string result="";
		string formatString=@" -s ({0} -{1}-{2};{3}) #{4} ""{5}""";
		int subTrackNumber = 0;
		string fileExt="";

		string sqlString = string.Format("JobID = {0}",jobID);
		DS_MuxJobs.tbl_SubFilesRow[] sds = (DS_MuxJobs.tbl_SubFilesRow[]) (dS_MuxJobs1.tbl_SubFiles.Select(sqlString));

		foreach (DS_MuxJobs.tbl_SubFilesRow sd in sds)
		{
			if (sd.IsSubFileNameNull()==false && sd.SubFileName!="" )
			{
				if (File.Exists(sd.SubFileName) )
				{
					subTrackNumber = 0;
					fileExt = Path.GetExtension(sd.SubFileName).ToLower();

					if (fileExt==".braverex")
					{
						if (sd.IsTrackNull()==false && regex_Track.Match(sd.Track.ToString()).Success)
						{	subTrackNumber = sd.Track;					}
						else
						{	subTrackNumber = 1;						}
					}

					result += string.Format(formatString,
						sd.FileType, sd.LanguageCode, sd.CountryCode, sd.SubtitleTypeCode, subTrackNumber,
						sd.SubFileName);
				}
			}
		}

		// Only .braverex subtitle sources get a track number; for every other file the " #0 "
		// placeholder is removed so the option is omitted.
		result = result.Replace(" #0 "," ");
		return result;
	}
	/// <summary>
	/// Dataset Initialisation
	/// </summary>
	public static void InitMuxJobs()
	{
		string langCulture = Thread.CurrentThread.CurrentUICulture.Name;
		// A neutral culture such as "de" or the invariant culture (empty name) has no region part
		// and leaves the country empty.
		string[] cultureParts = langCulture.Split('-');
		string defaultLang =cultureParts[0];
		string defaultCountry =cultureParts.Length > 1 ? cultureParts[1] : "";
		jobFilePathName = Config.JobFilePathName;

		dS_MuxJobs1 = new DS_MuxJobs();
		dS_MuxJobs1.DataSetName = "DS_MuxJobs";
		dS_MuxJobs1.EnforceConstraints = true;
		dS_MuxJobs1.Locale = new System.Globalization.CultureInfo("en-US");

		if (File.Exists(jobFilePathName) == false)
		{
			CreateNewMuxJob();
			return;
		}

		dS_MuxJobs1.ReadXml(jobFilePathName);
		// The job number is taken from the last row read, not the largest JobID, so the file order
		// decides which job is current.
		currentJobNumber = LastJobNumber();

		if (currentJobNumber == 0)
		{
			CreateNewMuxJob();
			return;
		}

		// Check for legal VideoFile row
		if (dS_MuxJobs1.tbl_VideoFiles.Select("JobID = "+currentJobNumber).Length == 0)
		{
			DS_MuxJobs.tbl_VideoFilesRow videoRow = dS_MuxJobs1.tbl_VideoFiles.Newtbl_VideoFilesRow();
			videoRow.VideoFileName = "";
			videoRow.JobID = currentJobNumber;
			videoRow.CountryCountry = defaultCountry;
			videoRow.FileType = "Video";
			videoRow.LanguageCode = defaultLang;
			videoRow.VideoTypeCode = "MO";
			videoRow.VidFileID = 1;
			dS_MuxJobs1.tbl_VideoFiles.Addtbl_VideoFilesRow(videoRow);
		}

		// A job that already has its files is left alone and a fresh empty job becomes current, so
		// the user always starts editing an incomplete job.
		if (isJobComplete(currentJobNumber)==true)
		{
			CreateNewMuxJob();
		}
	}
	/// <summary>
	/// Multiplex Job has all needed files
	/// </summary>
	/// <param name="jobNumber"></param>
	/// <returns>bool</returns>
	private static bool isJobComplete(int jobNumber)
	{
		// MuxMode must be set; a job row missing for this number makes Job return null and this
		// line throws.
		int mode = Job(jobNumber).MuxMode;
		bool jobComplete=false;
		switch (mode)
		{
			case (int) MuxModes.Standard :
			{	jobComplete = (VideoExists(jobNumber) && (AudioExists(jobNumber) || SubtitleExists(jobNumber)));	
				break;}

			case (int) MuxModes.Remux :
			{	jobComplete = VideoExists(jobNumber);
				break;}

			case (int) MuxModes.Menu :
			{	jobComplete = VideoExists(jobNumber);
				break;}

			case (int) MuxModes.Join :
			{	jobComplete = VideoExists(jobNumber);
				if (jobComplete)
				{
					DS_MuxJobs.tbl_VideoFilesRow vr = VidRow(jobNumber,2);
					jobComplete = (vr!=null && vr.IsVideoFileNameNull()==false && vr.VideoFileName!="");
				}
				break;}

			case (int) MuxModes.JoinVideoOnly :
			{	jobComplete = VideoExists(jobNumber);
				if (jobComplete)
				{
					DS_MuxJobs.tbl_VideoFilesRow vr = VidRow(jobNumber,2);
					jobComplete = (vr!=null && vr.IsVideoFileNameNull()==false && vr.VideoFileName!="");
				}
				break;}

			case (int) MuxModes.XML:
			{	jobComplete = XmlExists(jobNumber);
				break;}
			}
		return (jobComplete);
	}
	/// <summary>
	/// VideoFile is valid
	/// </summary>
	/// <param name="jobNumber"></param>
	/// <returns>bool</returns>
	public static bool VideoExists(int jobNumber)
	{
		DS_MuxJobs.tbl_VideoFilesRow vr = VidRow(jobNumber,1);

		return (vr!=null && vr.IsVideoFileNameNull()==false && vr.VideoFileName!="");
	}
	/// <summary>
	/// First AudioFile is valid
	/// </summary>
	/// <param name="jobNumber"></param>
	/// <returns>bool</returns>
	public static bool AudioExists(int jobNumber)
	{
		DS_MuxJobs.tbl_AudioFilesRow ar = AudRow(jobNumber,1);

		return (ar!=null && ar.IsAudioFileNameNull()==false && ar.AudioFileName!="");
	}
	/// <summary>
	/// First SubFile is valid
	/// </summary>
	/// <param name="jobNumber"></param>
	/// <returns>bool</returns>
	public static bool SubtitleExists(int jobNumber)
	{
		DS_MuxJobs.tbl_SubFilesRow sr = SubRow(jobNumber,1);

		return (sr!=null && sr.IsSubFileNameNull()==false && sr.SubFileName!="");
	}
	/// <summary>
	/// XmlFile Exists
	/// </summary>
	/// <param name="jobNumber"></param>
	/// <returns>bool</returns>
	public static bool XmlExists(int jobNumber)
	{
		DS_MuxJobs.tbl_XmlFilesRow xr = XmlRow(jobNumber,1);

		return (xr!=null && xr.IsXmlFileNameNull()==false && xr.XmlFileName!="");
	}
	/// <summary>
	/// Return Job Number of last element of dataset
	/// </summary>
	/// <returns>int</returns>
	public static int LastJobNumber()
	{
		int rows = dS_MuxJobs1.tbl_MuxJobs.Rows.Count;
		if (rows==0)
		{	return rows;	}

		return Convert.ToInt32(dS_MuxJobs1.tbl_MuxJobs.Rows[rows-1]["JobID"]);
	}
	/// <summary>
	/// New MuxJob
	/// </summary>
	public static void CreateNewMuxJob()
	{
		string langCulture = Thread.CurrentThread.CurrentUICulture.Name;
		string[] cultureParts = langCulture.Split('-');
		string defaultLang =cultureParts[0];
		string defaultCountry =cultureParts.Length > 1 ? cultureParts[1] : "";
 
		// The job number must be computed before any row is added, since the rows below all carry
		// it as their JobID. It follows the largest JobID in any table: a moved job can leave a
		// smaller number in the last row, and a dropped job leaves its file rows behind.
		currentJobNumber = 1;
		foreach (DataTable table in dS_MuxJobs1.Tables)
		{
			object maxJobID = table.Compute("Max(JobID)", "");
			if (maxJobID != DBNull.Value) currentJobNumber = Math.Max(currentJobNumber, (int)maxJobID + 1);
		}

		DS_MuxJobs.tbl_MuxJobsRow muxJobRow = dS_MuxJobs1.tbl_MuxJobs.Newtbl_MuxJobsRow();
		muxJobRow.JobID = currentJobNumber;
		muxJobRow.JobName = string.Format("BravaVan Job #{0:000}",currentJobNumber);
		muxJobRow.MuxMode = (int) MuxModes.Standard;
		muxJobRow.IsMuxed = false;
		dS_MuxJobs1.tbl_MuxJobs.Addtbl_MuxJobsRow(muxJobRow);

		DS_MuxJobs.tbl_VideoFilesRow vidRow = dS_MuxJobs1.tbl_VideoFiles.Newtbl_VideoFilesRow();
		vidRow.VideoFileName = "";
		vidRow.JobID = currentJobNumber;
		vidRow.VidFileID = 1;
		vidRow.CountryCountry = defaultCountry;
		vidRow.FileType = "Video";
		vidRow.LanguageCode = defaultLang;
		vidRow.VideoTypeCode = "MO";
		dS_MuxJobs1.tbl_VideoFiles.Addtbl_VideoFilesRow(vidRow);

		DS_MuxJobs.tbl_XmlFilesRow xmlRow = dS_MuxJobs1.tbl_XmlFiles.Newtbl_XmlFilesRow();
		xmlRow.JobID = currentJobNumber;
		xmlRow.FileType = "Xml";
		xmlRow.XmlFileID = 1;
		dS_MuxJobs1.tbl_XmlFiles.Addtbl_XmlFilesRow(xmlRow);

		// Every job gets exactly eight audio and eight subtitle rows with IDs 1 to 8; the clear
		// methods index rows 0 to 7 and depend on this count.
		for (int audIndex=0; audIndex<8; audIndex++)
		{
			DS_MuxJobs.tbl_AudioFilesRow audRow = dS_MuxJobs1.tbl_AudioFiles.Newtbl_AudioFilesRow();
			audRow.AudioFileID = audIndex+1;
			audRow.AudioFileName = "";
			audRow.FileType = "Audio";
			audRow.JobID = currentJobNumber;
			dS_MuxJobs1.tbl_AudioFiles.Addtbl_AudioFilesRow(audRow);
		}

		for (int subIndex=0; subIndex<8; subIndex++)
		{
			DS_MuxJobs.tbl_SubFilesRow subRow = dS_MuxJobs1.tbl_SubFiles.Newtbl_SubFilesRow();
			subRow.SubFileID = subIndex+1;
			subRow.SubFileName = "";
			subRow.FileType = "Subtitle";
			subRow.JobID = currentJobNumber;
			dS_MuxJobs1.tbl_SubFiles.Addtbl_SubFilesRow(subRow);
		}
		// The new job is written to the file at once so a restart finds it.
		dS_MuxJobs1.WriteXml(Config.JobFilePathName);
	}
	/// <summary>
	/// Clear Current Audio Tracklist
	/// </summary>
	public static void ClearCurrentAudioTracks()
	{
		DS_MuxJobs.tbl_AudioFilesRow[] rows = (DS_MuxJobs.tbl_AudioFilesRow[]) (dS_MuxJobs1.tbl_AudioFiles.Select("JobID = "+currentJobNumber));

		// Throws if fewer than eight audio rows exist for the current job.
		for (int index=0;index<8; index++)
		{
			rows[index].AudioDelay=0;
			rows[index].AudioFileName="";
			rows[index].AudioTypeCode="";
			rows[index].CountryCode="";
			rows[index].FileType="Audio";
			rows[index].LanguageCode="";
			rows[index].SetTrackNull();
		}
		Update();
	}
	/// <summary>
	/// Clear Current Subtitle Tracklist
	/// </summary>
	public static void ClearCurrentSubtitleTracks()
	{
		DS_MuxJobs.tbl_SubFilesRow[] rows = (DS_MuxJobs.tbl_SubFilesRow[]) (dS_MuxJobs1.tbl_SubFiles.Select("JobID = "+currentJobNumber));

		for (int index=0;index<8; index++)
		{
			rows[index].CountryCode="";
			rows[index].FileType="Subtitle";
			rows[index].LanguageCode="";
			rows[index].SubFileName="";
			rows[index].SubtitleTypeCode="";
			rows[index].SetTrackNull();
		}
		Update();
	}
	/// <summary>
	/// Clear Current VideoFiles (leaves first row in tact)
	/// </summary>
	public static void ClearCurrentVideoFiles()
	{
		DS_MuxJobs.tbl_VideoFilesRow[] rows = (DS_MuxJobs.tbl_VideoFilesRow[]) (dS_MuxJobs1.tbl_VideoFiles.Select("JobID = "+currentJobNumber));
		// The join list dialog drops empty rows, so a job left without files gets its first row back.
		if (rows.Length == 0)
		{
			DS_MuxJobs.tbl_VideoFilesRow vidRow = dS_MuxJobs1.tbl_VideoFiles.Newtbl_VideoFilesRow();
			vidRow.JobID = currentJobNumber;
			vidRow.VidFileID = 1;
			dS_MuxJobs1.tbl_VideoFiles.Addtbl_VideoFilesRow(vidRow);
			rows = new DS_MuxJobs.tbl_VideoFilesRow[] { vidRow };
		}

		// Only the first row is kept so VidRow(job,1) still resolves; its language and country are
		// reset to fixed values rather than the UI culture.
		rows[0].CountryCountry="DE";
		rows[0].FileType="Video";
		rows[0].LanguageCode="de";
		rows[0].VideoFileName="";
		rows[0].VideoTypeCode="MO";

		// Rows are only marked deleted here; they stay in the table until changes are accepted.
		for (int rowNum=1; rowNum<rows.Length; rowNum++)
		{
			rows[rowNum].Delete();
		}
		Update();
	}
	/// <summary>
	/// Clear Current XmlFile ofr XML mode
	/// </summary>
	public static void ClearCurrentXmlFiles()
	{
		DS_MuxJobs.tbl_XmlFilesRow[] rows = (DS_MuxJobs.tbl_XmlFilesRow[]) (dS_MuxJobs1.tbl_XmlFiles.Select("JobID = "+currentJobNumber));

		if (rows.Length>0)
		{
			rows[0].FileType="Xml";
			rows[0].XmlFileName="";
		}
		else
		{
			DS_MuxJobs.tbl_XmlFilesRow xmlRow = dS_MuxJobs1.tbl_XmlFiles.Newtbl_XmlFilesRow();
			xmlRow.JobID = currentJobNumber;
			xmlRow.FileType = "Xml";
			xmlRow.XmlFileID = 1;
			dS_MuxJobs1.tbl_XmlFiles.Addtbl_XmlFilesRow(xmlRow);
		}
		Update();
	}
	/// <summary>
	/// Returns JobRowObject
	/// </summary>
	/// <param name="JobID"></param>
	/// <returns>DS_MuxJobs.tbl_MuxJobsRow</returns>
	public static DS_MuxJobs.tbl_MuxJobsRow Job(int JobID)
	{
		return dS_MuxJobs1.tbl_MuxJobs.FindByJobID(JobID);
	}
	/// <summary>
	/// Returns AudioRowObject
	/// </summary>
	/// <param name="JobID"></param>
	/// <param name="RowNumber"></param>
	/// <returns>DS_MuxJobs.tbl_AudioFilesRow</returns>
	public static DS_MuxJobs.tbl_AudioFilesRow AudRow(int JobID, int RowNumber)
	{
		return dS_MuxJobs1.tbl_AudioFiles.FindByJobIDAudioFileID(JobID,RowNumber);
	}
	/// <summary>
	/// Returns SubRowObject
	/// </summary>
	/// <param name="JobID"></param>
	/// <param name="RowNumber"></param>
	/// <returns>DS_MuxJobs.tbl_SubFilesRow</returns>
	public static DS_MuxJobs.tbl_SubFilesRow SubRow(int JobID, int RowNumber)
	{
		return dS_MuxJobs1.tbl_SubFiles.FindByJobIDSubFileID(JobID,RowNumber);
	}
	/// <summary>
	/// Returns VideoRowObject
	/// </summary>
	/// <param name="JobID"></param>
	/// <param name="RowNumber"></param>
	/// <returns>DS_MuxJobs.tbl_VideoFilesRow</returns>
	public static DS_MuxJobs.tbl_VideoFilesRow VidRow(int JobID, int RowNumber)
	{
		return dS_MuxJobs1.tbl_VideoFiles.FindByJobIDVidFileID(JobID,RowNumber);
	}
	/// <summary>
	/// Returns XmlRowObject
	/// </summary>
	/// <param name="JobID"></param>
	/// <param name="RowNumber"></param>
	/// <returns>DS_MuxJobs.tbl_xmlFilesRow</returns>
	public static DS_MuxJobs.tbl_XmlFilesRow XmlRow(int JobID, int RowNumber)
	{
		return dS_MuxJobs1.tbl_XmlFiles.FindByJobIDXmlFileID(JobID,RowNumber);
	}
	/// <summary>
	/// Actualize DataTable XML File
	/// </summary>
	public static void Update()
	{
		dS_MuxJobs1.WriteXml(jobFilePathName);
	}
	/// <summary>
	/// Delete Incomplete MuxJobs
	/// </summary>
	private static void DeleteEmptyJobs()
	{
		// The loop runs backwards because deleting a row while counting up would skip the row
		// after it.
		for (int jobIndex=dS_MuxJobs1.tbl_MuxJobs.Rows.Count-1; jobIndex>=0; jobIndex--)
		{
			DS_MuxJobs.tbl_MuxJobsRow jr = (DS_MuxJobs.tbl_MuxJobsRow) dS_MuxJobs1.tbl_MuxJobs.Rows[jobIndex];
			int jobNumber = jr.JobID;
			// A job is kept when it has either a first video file or an XML file name, regardless
			// of its mode.
			if (VideoExists(jobNumber)==false && XmlExists(jobNumber)==false)
			{	jr.Delete();	}
		}
		// Accepting the changes removes the deleted rows, so the loop in CreateParams does not see
		// rows whose fields can no longer be read.
		dS_MuxJobs1.AcceptChanges();
	}
	/// <summary>
	/// Create Params
	/// </summary>
	public static void CreateParams()
	{
		string BraveRexStandardParamFormatString = @"-v ({0} -{1}-{2};{3}) ""{4}""";
		string BraveRexMenuParamFormatString = @"-m -v ({0} -{1}-{2};{3}) ""{4}""";

		string BraveRexXmlParamFormatString=@"-x ""{0}"" -t ""{1}"" -o ""{2}""";
		string BraveRexRemuxParamFormatString=@"-r ""{0}"" -o ""{1}""";
		string BraveRexJoinParamFormatString=@"-r ""{0}""";
		string BraveRexJoinVideoOnlyParamFormatString=@"-v ""{0}""";
		string BraveRexJoinPFileStringFormatString=@" -j ""{0}""";
		string BraveRexOutFileStringFormatString=@" -o ""{0}""";
		string BraveRexParamString="";

		DeleteEmptyJobs();

		foreach (DS_MuxJobs.tbl_MuxJobsRow mr in dS_MuxJobs1.tbl_MuxJobs.Rows)
		{
			DS_MuxJobs.tbl_XmlFilesRow xr=XmlRow(mr.JobID,1);
			DS_MuxJobs.tbl_VideoFilesRow vr=VidRow(mr.JobID,1);
			MuxModes mm=(MuxModes) mr.MuxMode;

			// XML jobs take their input and output base name from the XML file, every other mode
			// from the first video file.
			if (mm==MuxModes.XML)
			{	BraveRexParamString = xr.XmlFileName;	}
			else
			{	BraveRexParamString = vr.VideoFileName;	}

			mr.FileIn = BraveRexParamString;

			string BraveRexTargetPath = Config.OutputPath;
			// Trailing backslashes are stripped so exactly one separator joins the output folder
			// and the file name; "C:\out\\" plus "clip.avi" gives "C:\out\clip.mux.braverex".
			while (BraveRexTargetPath.EndsWith(@"\"))
			{	BraveRexTargetPath = BraveRexTargetPath.Substring(0,BraveRexTargetPath.Length-1);	}
			BraveRexParamString = Path.GetFileNameWithoutExtension(BraveRexParamString);
			mr.FileOut = BraveRexTargetPath+@"\"+BraveRexParamString + ".mux.braverex";

			if (mr.IsMuxed)
			{	mr.MuxState = LocRM.GetString("MuxState3");	}
			else
			{
				// The running state is kept only while a mux is actually in progress; otherwise a
				// stale running state from the file is reset to the idle text.
				if (mr.IsMuxStateNull()==false && mr.MuxState==LocRM.GetString("MuxState2") && BraveRexMux.IsMuxing)
				{	mr.MuxState = LocRM.GetString("MuxState2");	}
				else
				{
					mr.MuxState = LocRM.GetString("MuxState1");
				}
			}
			
			switch (mm)
			{
				case (MuxModes.Standard):
				case (MuxModes.Menu):
				{
					if (mm==MuxModes.Standard)
					{	mr.Params = string.Format(BraveRexStandardParamFormatString,
							vr.FileType, vr.LanguageCode, vr.CountryCountry, vr.VideoTypeCode, vr.VideoFileName);	}
					else
					{	mr.Params = string.Format(BraveRexMenuParamFormatString,
							vr.FileType, vr.LanguageCode, vr.CountryCountry, vr.VideoTypeCode, vr.VideoFileName);	}

					mr.Params += AudioFileParams(mr.JobID);
					mr.Params += SubFileParams(mr.JobID);
					mr.Params += string.Format(BraveRexOutFileStringFormatString,mr.FileOut);
					break;
				}

				case (MuxModes.XML):
				{	mr.Params = string.Format(BraveRexXmlParamFormatString,xr.XmlFileName,Config.TempPath,mr.FileOut);
					break;}

				case (MuxModes.Remux):
				{	mr.Params = string.Format(BraveRexRemuxParamFormatString,vr.VideoFileName,mr.FileOut);
					break;}

				case (MuxModes.Join):
				case (MuxModes.JoinVideoOnly):
				{
					if (mm==MuxModes.JoinVideoOnly)
					{	mr.Params = string.Format(BraveRexJoinVideoOnlyParamFormatString,vr.VideoFileName);	}
					else
					{	mr.Params = string.Format(BraveRexJoinParamFormatString,vr.VideoFileName);	}

					// Join appends video rows 2 through the row count, which assumes VidFileIDs
					// run without gaps from 1; a gap makes VidRow return null and the loop throw.
					int vids = dS_MuxJobs1.tbl_VideoFiles.Select("JobID = "+mr.JobID).Length;

					for (int vIndex=2; vIndex<vids+1;vIndex++)
					{
						mr.Params += string.Format(BraveRexJoinPFileStringFormatString,VidRow(mr.JobID,vIndex).VideoFileName);
					}

					mr.Params += string.Format(BraveRexOutFileStringFormatString,mr.FileOut);
					break;}

			}

		}
		// Recomputed file names, states and parameters are saved so the stored job list matches
		// what will be run.
		dS_MuxJobs1.WriteXml(jobFilePathName);
	}
}

/// <summary>
/// Multiplex mode
/// </summary>
public enum MuxModes
{
	/// <summary>
	/// These values are stored as integers in the job file, so reordering them changes the meaning
	/// of saved jobs.
	/// </summary>
	Standard,
	Remux,
	XML,
	Join,
	JoinVideoOnly,
	Menu
};
}
