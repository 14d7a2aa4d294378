/*
 * Holds the application's settings in a serializable ConfigStruct that the static Config
 * properties read and write. The settings are stored as XML in a BravaVan folder under the user's
 * roaming application data. Initialize must run first: it builds the job, app-data and config file
 * paths, creates the folder if needed, and loads the config file. If no config file exists yet, it
 * writes one from the current values instead. Setters change only memory, and WriteConfig
 * overwrites the file with the current values.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace BravaVan
{
	/// <summary>
	/// XmlSerializer writes and reads the public read/write properties and needs the public
	/// parameterless constructor.
	/// </summary>
	[Serializable()]
	public class ConfigStruct
	{
		private string braveRexMuxerLocation;
		private string outputPath, tempPath, videoPath, audioPath, subtitlePath, xmlPath;
		private string culture;
		//*****************************************************************
		public ConfigStruct()
		{
		}
		public string BraveRexMuxerLocation
		{
			get{return braveRexMuxerLocation;}
			set{braveRexMuxerLocation = value;}
		}
		public string OutputPath
		{
			get{return outputPath;}
			set{outputPath = value;}
		}
		public string TempPath
		{
			get{return tempPath;}
			set{tempPath = value;}
		}
		public string VideoPath
		{
			get{return videoPath;}
			set{videoPath = value;}
		}
		public string AudioPath
		{
			get{return audioPath;}
			set{audioPath = value;}
		}
		public string SubtitlePath
		{
			get{return subtitlePath;}
			set{subtitlePath = value;}
		}
		public string XmlPath
		{
			get{return xmlPath;}
			set{xmlPath = value;}
		}
		public string Culture
		{
			get{return culture;}
			set{culture = value;}
		}
		//*****************************************************************
	}
	public class Config
	{
		/// <summary>
		/// Starts as an empty instance, so every setting is null until a config file is read or a
		/// setter runs. readConfig replaces the whole instance.
		/// </summary>
		private static ConfigStruct cf = new ConfigStruct();
		private static string configFilepath;
		private static string appDataFilePath, jobFilePathName;
		//*****************************************************************
		public Config()
		{
		}
		public static string BraveRexMuxerLocation
		{
			get{return cf.BraveRexMuxerLocation;}
			set{cf.BraveRexMuxerLocation = value;}
		}
		public static string OutputPath
		{
			get{return cf.OutputPath;}
			set{cf.OutputPath = value;}
		}
		public static string TempPath
		{
			get{return cf.TempPath;}
			set{cf.TempPath = value;}
		}
		public static string VideoPath
		{
			get{return cf.VideoPath;}
			set{cf.VideoPath = value;}
		}
		public static string AudioPath
		{
			get{return cf.AudioPath;}
			set{cf.AudioPath = value;}
		}
		public static string XmlPath
		{
			get{return cf.XmlPath;}
			set{cf.XmlPath = value;}
		}
		public static string SubtitlePath
		{
			get{return cf.SubtitlePath;}
			set{cf.SubtitlePath = value;}
		}
		public static string Culture
		{
			get{return cf.Culture;}
			set{cf.Culture = value;}
		}
		/// <summary>
		/// The job and app-data paths are null until Initialize runs. AppData copies
		/// AppDataFilePath in a static field initializer, so Initialize has to run before AppData
		/// is first used.
		/// </summary>
		public static string JobFilePathName
		{
			get {return jobFilePathName;}
		}
		public static string AppDataFilePath
		{
			get{return appDataFilePath;}
		}
		//*****************************************************************
		private static void readConfig()
		{
			XmlSerializer s = new XmlSerializer(typeof(ConfigStruct));
			// On first run no file exists, and the current instance, with all settings null, is
			// serialized so that a file is present at the next start.
			if(File.Exists(configFilepath))
			{
				FileStream myFileStream = new FileStream(configFilepath, FileMode.Open);
				try
				{
					cf = (ConfigStruct) s.Deserialize(myFileStream);
				}
				finally
				{
					myFileStream.Close();
				}
			}
			else
			{
				FileStream myFileStream = new FileStream(configFilepath, FileMode.Create);
				TextWriter w = new StreamWriter(myFileStream);
				s.Serialize(w,cf);
				w.Close();
				myFileStream.Close();
			}
		}
		//*****************************************************************
		public static void WriteConfig()
		{
			XmlSerializer s = new XmlSerializer(typeof(ConfigStruct));
			// With append set to false, the existing file is truncated, so it holds only the
			// latest settings.
			TextWriter w = new StreamWriter(configFilepath, false);
			s.Serialize(w,cf);
			w.Close();
		}
		//*****************************************************************
		public static void Initialize()
		{
			// All files live in the user's roaming profile folder, for example
			// ...\AppData\Roaming\BravaVan\BraveRexMuxJobs.xml.
			jobFilePathName = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData)+"\\BravaVan\\BraveRexMuxJobs.xml";
			appDataFilePath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData)+"\\BravaVan\\AppData.xml";
			// configFilepath first holds only the folder path so the directory can be created, and
			// the file name is appended afterwards.
			configFilepath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData)+"\\BravaVan";
				if(!Directory.Exists(configFilepath))
				{Directory.CreateDirectory(configFilepath);}
				configFilepath += "\\BravaVan.config.xml";
				readConfig();
		}
		//*****************************************************************
	}
}
