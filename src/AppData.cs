using System.ComponentModel;
using System.IO;
using System.Xml;
using System.Reflection;
using System.Globalization;
using System.Resources;
namespace BravaVan
{
	public class AppData : System.ComponentModel.Component
	{
		private static DS_AppData dS_AppData1;
		public static DS_AppData DataTables
		{
			get{return dS_AppData1;}
		}
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Copied once from Config when this type initializes, so Config.Initialize has to run
		/// before AppData is first used or the path stays null.
		/// </summary>
		private static string AppDataFilePath = Config.AppDataFilePath;
		public AppData(System.ComponentModel.IContainer container)
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			container.Add(this);
			InitializeComponent();
		}
		public AppData()
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			InitializeComponent();
		}
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
		}
		#endregion

		/// <summary>
		/// Rebuilds the file from the embedded copy on every call, so any edits to the file in the
		/// profile folder are discarded before the tables are loaded from it.
		/// </summary>
		public static void InitAppData()
		{
			dS_AppData1 = new DS_AppData();
			dS_AppData1.DataSetName = "DS_AppData";
			// Lets ReadXml load rows without constraint checks.
			dS_AppData1.EnforceConstraints = false;
			dS_AppData1.Locale = new CultureInfo("de-DE");

			if(File.Exists(AppDataFilePath)) File.Delete(AppDataFilePath);
			WriteAppsXMLData();

			dS_AppData1.ReadXml(AppDataFilePath);
		}

		/// <summary>
		/// Writes the embedded Xmldata to the application data file path.
		/// </summary>
		private static void WriteAppsXMLData()
		{
			Assembly assembly = Assembly.GetExecutingAssembly();     
			// The name must match the embedded resource's namespace and folder; if it does not,
			// the stream is null and Load fails.
			Stream XMLStream = assembly.GetManifestResourceStream("BravaVan.XMLDATA.AppData.xml");
			XmlDocument XMLDataDoc = new XmlDocument();
			XMLDataDoc.Load(XMLStream);
			XMLStream.Close();
			XMLDataDoc.PreserveWhitespace = true;
			XMLDataDoc.Save(AppDataFilePath);
		}
		//**************************************************************************
	}
	}
