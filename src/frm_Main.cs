/*
 * Main window of a wizard-style GUI where the user picks video, XML, audio and subtitle files for
 * the current mux job, then moves on to an options dialog and a job queue. The constructor fixes
 * the thread culture from Config before the designer code loads its localized resources. The Load
 * handler then prepares the shared job data, binds the current job's tracks, and fills in missing
 * output, temp and muxer paths. A mux mode, held both in the MuxMode field and in the current job
 * row, decides which track controls are shown and which picker the video button opens. The
 * DataBind methods read the shared MuxJobs tables, filtered by the current job number, into
 * read-only text boxes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Resources;
using System.Globalization;
using System.Threading;
using System.Diagnostics;
using System.IO;

namespace BravaVan
{
	public class frm_Main : System.Windows.Forms.Form
	{
		/// <summary>
		/// String lookups use the current UI culture, so they follow the culture set in the
		/// constructor and any later change made in the preferences dialog.
		/// </summary>
		private ResourceManager LocRM = new ResourceManager("BravaVan.WinFormStrings", typeof(frm_Main).Assembly);
		private System.Windows.Forms.Button btn_Preferences;
		private System.Windows.Forms.OpenFileDialog OpenFileDialog;
		private System.Windows.Forms.Label lbl_FormHead;
		private System.Windows.Forms.PictureBox picBox_Left;
		private System.Windows.Forms.GroupBox grpBox_Main;
		private System.Windows.Forms.Button btn_SelectSubtitles;
		private System.Windows.Forms.TextBox tBox_SubTrack;
		private System.Windows.Forms.Label lbl_SubTrack;
		private System.Windows.Forms.Button btn_SelectAudio;
		private System.Windows.Forms.TextBox tBox_AudTrack;
		private System.Windows.Forms.Label lbl_AudTrack;
		private System.Windows.Forms.Button btn_SelectVideo;
		private System.Windows.Forms.TextBox tBox_VidTrack;
		private System.Windows.Forms.Label lbl_VidTrack;
		private System.Windows.Forms.Button btn_Close;
		private System.Windows.Forms.Button btn_Next;
		/// <summary>
		/// Created the first time the options dialog returns 1, and reused on later rounds.
		/// </summary>
		private frm_JobQueue JobQueue;
		private System.Windows.Forms.GroupBox grpBox_Bottom;
		private System.Windows.Forms.Label lbl_Message;
		/// <summary>
		/// Set once a quit is confirmed, so the second Closing that Application.Exit raises on this
		/// form skips the prompt.
		/// </summary>
		private bool ClosedByApp = false;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Mirrors the mode stored in the current job. It is cast to and from the combo box index,
		/// so the combo items must stay in enum order.
		/// </summary>
		public MuxModes MuxMode = MuxModes.Standard;
		private System.Windows.Forms.Label lbl_MuxMode;
		private System.Windows.Forms.ComboBox cmb_ModeSelect;
		private System.Windows.Forms.Button btn_ApplyMode;
		private System.Windows.Forms.LinkLabel lnkLbl_garreNex;

		public frm_Main()
		{
			// Must run before Config.Culture is read below.
			Config.Initialize();

			// Set language
			if (Config.Culture == null) {
				// Only the language prefix is tested. For example, "de-AT" maps to "de-DE", and
				// any culture other than German or French falls back to "en-US". The choice is
				// saved, so later starts skip this detection.
				string currentCult = Thread.CurrentThread.CurrentUICulture.Name;
				if (currentCult.StartsWith("de-")) {
					Config.Culture = "de-DE";
				}
				else if (currentCult.StartsWith("fr-")) {
					Config.Culture = "fr-FR";
				}
				else {
					Config.Culture = "en-US";
				}
				Config.WriteConfig();
			}
			CultureInfo ci = new CultureInfo(Config.Culture);
			// Both cultures must be set before InitializeComponent, because the designer code
			// reads every text, size and location from culture-specific resources.
			Thread.CurrentThread.CurrentUICulture = ci;
			Thread.CurrentThread.CurrentCulture = ci;

			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frm_Main));
			this.btn_Close = new System.Windows.Forms.Button();
			this.btn_Preferences = new System.Windows.Forms.Button();
			this.OpenFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.lbl_FormHead = new System.Windows.Forms.Label();
			this.picBox_Left = new System.Windows.Forms.PictureBox();
			this.grpBox_Main = new System.Windows.Forms.GroupBox();
			this.btn_ApplyMode = new System.Windows.Forms.Button();
			this.cmb_ModeSelect = new System.Windows.Forms.ComboBox();
			this.lbl_MuxMode = new System.Windows.Forms.Label();
			this.btn_SelectSubtitles = new System.Windows.Forms.Button();
			this.tBox_SubTrack = new System.Windows.Forms.TextBox();
			this.lbl_SubTrack = new System.Windows.Forms.Label();
			this.btn_SelectAudio = new System.Windows.Forms.Button();
			this.tBox_AudTrack = new System.Windows.Forms.TextBox();
			this.lbl_AudTrack = new System.Windows.Forms.Label();
			this.btn_SelectVideo = new System.Windows.Forms.Button();
			this.tBox_VidTrack = new System.Windows.Forms.TextBox();
			this.lbl_VidTrack = new System.Windows.Forms.Label();
			this.btn_Next = new System.Windows.Forms.Button();
			this.grpBox_Bottom = new System.Windows.Forms.GroupBox();
			this.lbl_Message = new System.Windows.Forms.Label();
			this.lnkLbl_garreNex = new System.Windows.Forms.LinkLabel();
			this.grpBox_Main.SuspendLayout();
			this.grpBox_Bottom.SuspendLayout();
			this.SuspendLayout();
			// 
			// btn_Close
			// 
			this.btn_Close.AccessibleDescription = ((string)(resources.GetObject("btn_Close.AccessibleDescription")));
			this.btn_Close.AccessibleName = ((string)(resources.GetObject("btn_Close.AccessibleName")));
			this.btn_Close.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btn_Close.Anchor")));
			this.btn_Close.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_Close.BackgroundImage")));
			this.btn_Close.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btn_Close.Dock")));
			this.btn_Close.Enabled = ((bool)(resources.GetObject("btn_Close.Enabled")));
			this.btn_Close.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btn_Close.FlatStyle")));
			this.btn_Close.Font = ((System.Drawing.Font)(resources.GetObject("btn_Close.Font")));
			this.btn_Close.Image = ((System.Drawing.Image)(resources.GetObject("btn_Close.Image")));
			this.btn_Close.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_Close.ImageAlign")));
			this.btn_Close.ImageIndex = ((int)(resources.GetObject("btn_Close.ImageIndex")));
			this.btn_Close.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btn_Close.ImeMode")));
			this.btn_Close.Location = ((System.Drawing.Point)(resources.GetObject("btn_Close.Location")));
			this.btn_Close.Name = "btn_Close";
			this.btn_Close.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btn_Close.RightToLeft")));
			this.btn_Close.Size = ((System.Drawing.Size)(resources.GetObject("btn_Close.Size")));
			this.btn_Close.TabIndex = ((int)(resources.GetObject("btn_Close.TabIndex")));
			this.btn_Close.Text = resources.GetString("btn_Close.Text");
			this.btn_Close.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_Close.TextAlign")));
			this.btn_Close.Visible = ((bool)(resources.GetObject("btn_Close.Visible")));
			this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
			// 
			// btn_Preferences
			// 
			this.btn_Preferences.AccessibleDescription = ((string)(resources.GetObject("btn_Preferences.AccessibleDescription")));
			this.btn_Preferences.AccessibleName = ((string)(resources.GetObject("btn_Preferences.AccessibleName")));
			this.btn_Preferences.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btn_Preferences.Anchor")));
			this.btn_Preferences.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_Preferences.BackgroundImage")));
			this.btn_Preferences.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btn_Preferences.Dock")));
			this.btn_Preferences.Enabled = ((bool)(resources.GetObject("btn_Preferences.Enabled")));
			this.btn_Preferences.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btn_Preferences.FlatStyle")));
			this.btn_Preferences.Font = ((System.Drawing.Font)(resources.GetObject("btn_Preferences.Font")));
			this.btn_Preferences.Image = ((System.Drawing.Image)(resources.GetObject("btn_Preferences.Image")));
			this.btn_Preferences.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_Preferences.ImageAlign")));
			this.btn_Preferences.ImageIndex = ((int)(resources.GetObject("btn_Preferences.ImageIndex")));
			this.btn_Preferences.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btn_Preferences.ImeMode")));
			this.btn_Preferences.Location = ((System.Drawing.Point)(resources.GetObject("btn_Preferences.Location")));
			this.btn_Preferences.Name = "btn_Preferences";
			this.btn_Preferences.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btn_Preferences.RightToLeft")));
			this.btn_Preferences.Size = ((System.Drawing.Size)(resources.GetObject("btn_Preferences.Size")));
			this.btn_Preferences.TabIndex = ((int)(resources.GetObject("btn_Preferences.TabIndex")));
			this.btn_Preferences.Text = resources.GetString("btn_Preferences.Text");
			this.btn_Preferences.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_Preferences.TextAlign")));
			this.btn_Preferences.Visible = ((bool)(resources.GetObject("btn_Preferences.Visible")));
			this.btn_Preferences.Click += new System.EventHandler(this.btn_Preferences_Click);
			// 
			// OpenFileDialog
			// 
			this.OpenFileDialog.Filter = resources.GetString("OpenFileDialog.Filter");
			this.OpenFileDialog.Title = resources.GetString("OpenFileDialog.Title");
			// 
			// lbl_FormHead
			// 
			this.lbl_FormHead.AccessibleDescription = ((string)(resources.GetObject("lbl_FormHead.AccessibleDescription")));
			this.lbl_FormHead.AccessibleName = ((string)(resources.GetObject("lbl_FormHead.AccessibleName")));
			this.lbl_FormHead.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbl_FormHead.Anchor")));
			this.lbl_FormHead.AutoSize = ((bool)(resources.GetObject("lbl_FormHead.AutoSize")));
			this.lbl_FormHead.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbl_FormHead.Dock")));
			this.lbl_FormHead.Enabled = ((bool)(resources.GetObject("lbl_FormHead.Enabled")));
			this.lbl_FormHead.Font = ((System.Drawing.Font)(resources.GetObject("lbl_FormHead.Font")));
			this.lbl_FormHead.ForeColor = System.Drawing.Color.White;
			this.lbl_FormHead.Image = ((System.Drawing.Image)(resources.GetObject("lbl_FormHead.Image")));
			this.lbl_FormHead.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl_FormHead.ImageAlign")));
			this.lbl_FormHead.ImageIndex = ((int)(resources.GetObject("lbl_FormHead.ImageIndex")));
			this.lbl_FormHead.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbl_FormHead.ImeMode")));
			this.lbl_FormHead.Location = ((System.Drawing.Point)(resources.GetObject("lbl_FormHead.Location")));
			this.lbl_FormHead.Name = "lbl_FormHead";
			this.lbl_FormHead.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbl_FormHead.RightToLeft")));
			this.lbl_FormHead.Size = ((System.Drawing.Size)(resources.GetObject("lbl_FormHead.Size")));
			this.lbl_FormHead.TabIndex = ((int)(resources.GetObject("lbl_FormHead.TabIndex")));
			this.lbl_FormHead.Text = resources.GetString("lbl_FormHead.Text");
			this.lbl_FormHead.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl_FormHead.TextAlign")));
			this.lbl_FormHead.Visible = ((bool)(resources.GetObject("lbl_FormHead.Visible")));
			// 
			// picBox_Left
			// 
			this.picBox_Left.AccessibleDescription = ((string)(resources.GetObject("picBox_Left.AccessibleDescription")));
			this.picBox_Left.AccessibleName = ((string)(resources.GetObject("picBox_Left.AccessibleName")));
			this.picBox_Left.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("picBox_Left.Anchor")));
			this.picBox_Left.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picBox_Left.BackgroundImage")));
			this.picBox_Left.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("picBox_Left.Dock")));
			this.picBox_Left.Enabled = ((bool)(resources.GetObject("picBox_Left.Enabled")));
			this.picBox_Left.Font = ((System.Drawing.Font)(resources.GetObject("picBox_Left.Font")));
			this.picBox_Left.Image = ((System.Drawing.Image)(resources.GetObject("picBox_Left.Image")));
			this.picBox_Left.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("picBox_Left.ImeMode")));
			this.picBox_Left.Location = ((System.Drawing.Point)(resources.GetObject("picBox_Left.Location")));
			this.picBox_Left.Name = "picBox_Left";
			this.picBox_Left.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("picBox_Left.RightToLeft")));
			this.picBox_Left.Size = ((System.Drawing.Size)(resources.GetObject("picBox_Left.Size")));
			this.picBox_Left.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("picBox_Left.SizeMode")));
			this.picBox_Left.TabIndex = ((int)(resources.GetObject("picBox_Left.TabIndex")));
			this.picBox_Left.TabStop = false;
			this.picBox_Left.Text = resources.GetString("picBox_Left.Text");
			this.picBox_Left.Visible = ((bool)(resources.GetObject("picBox_Left.Visible")));
			// 
			// grpBox_Main
			// 
			this.grpBox_Main.AccessibleDescription = ((string)(resources.GetObject("grpBox_Main.AccessibleDescription")));
			this.grpBox_Main.AccessibleName = ((string)(resources.GetObject("grpBox_Main.AccessibleName")));
			this.grpBox_Main.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("grpBox_Main.Anchor")));
			this.grpBox_Main.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("grpBox_Main.BackgroundImage")));
			this.grpBox_Main.Controls.Add(this.btn_ApplyMode);
			this.grpBox_Main.Controls.Add(this.cmb_ModeSelect);
			this.grpBox_Main.Controls.Add(this.lbl_MuxMode);
			this.grpBox_Main.Controls.Add(this.btn_SelectSubtitles);
			this.grpBox_Main.Controls.Add(this.tBox_SubTrack);
			this.grpBox_Main.Controls.Add(this.lbl_SubTrack);
			this.grpBox_Main.Controls.Add(this.btn_SelectAudio);
			this.grpBox_Main.Controls.Add(this.tBox_AudTrack);
			this.grpBox_Main.Controls.Add(this.lbl_AudTrack);
			this.grpBox_Main.Controls.Add(this.btn_SelectVideo);
			this.grpBox_Main.Controls.Add(this.tBox_VidTrack);
			this.grpBox_Main.Controls.Add(this.lbl_VidTrack);
			this.grpBox_Main.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("grpBox_Main.Dock")));
			this.grpBox_Main.Enabled = ((bool)(resources.GetObject("grpBox_Main.Enabled")));
			this.grpBox_Main.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.grpBox_Main.Font = ((System.Drawing.Font)(resources.GetObject("grpBox_Main.Font")));
			this.grpBox_Main.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("grpBox_Main.ImeMode")));
			this.grpBox_Main.Location = ((System.Drawing.Point)(resources.GetObject("grpBox_Main.Location")));
			this.grpBox_Main.Name = "grpBox_Main";
			this.grpBox_Main.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("grpBox_Main.RightToLeft")));
			this.grpBox_Main.Size = ((System.Drawing.Size)(resources.GetObject("grpBox_Main.Size")));
			this.grpBox_Main.TabIndex = ((int)(resources.GetObject("grpBox_Main.TabIndex")));
			this.grpBox_Main.TabStop = false;
			this.grpBox_Main.Text = resources.GetString("grpBox_Main.Text");
			this.grpBox_Main.Visible = ((bool)(resources.GetObject("grpBox_Main.Visible")));
			// 
			// btn_ApplyMode
			// 
			this.btn_ApplyMode.AccessibleDescription = ((string)(resources.GetObject("btn_ApplyMode.AccessibleDescription")));
			this.btn_ApplyMode.AccessibleName = ((string)(resources.GetObject("btn_ApplyMode.AccessibleName")));
			this.btn_ApplyMode.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btn_ApplyMode.Anchor")));
			this.btn_ApplyMode.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(233)), ((System.Byte)(233)), ((System.Byte)(233)));
			this.btn_ApplyMode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_ApplyMode.BackgroundImage")));
			this.btn_ApplyMode.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btn_ApplyMode.Dock")));
			this.btn_ApplyMode.Enabled = ((bool)(resources.GetObject("btn_ApplyMode.Enabled")));
			this.btn_ApplyMode.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btn_ApplyMode.FlatStyle")));
			this.btn_ApplyMode.Font = ((System.Drawing.Font)(resources.GetObject("btn_ApplyMode.Font")));
			this.btn_ApplyMode.Image = ((System.Drawing.Image)(resources.GetObject("btn_ApplyMode.Image")));
			this.btn_ApplyMode.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_ApplyMode.ImageAlign")));
			this.btn_ApplyMode.ImageIndex = ((int)(resources.GetObject("btn_ApplyMode.ImageIndex")));
			this.btn_ApplyMode.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btn_ApplyMode.ImeMode")));
			this.btn_ApplyMode.Location = ((System.Drawing.Point)(resources.GetObject("btn_ApplyMode.Location")));
			this.btn_ApplyMode.Name = "btn_ApplyMode";
			this.btn_ApplyMode.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btn_ApplyMode.RightToLeft")));
			this.btn_ApplyMode.Size = ((System.Drawing.Size)(resources.GetObject("btn_ApplyMode.Size")));
			this.btn_ApplyMode.TabIndex = ((int)(resources.GetObject("btn_ApplyMode.TabIndex")));
			this.btn_ApplyMode.Text = resources.GetString("btn_ApplyMode.Text");
			this.btn_ApplyMode.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_ApplyMode.TextAlign")));
			this.btn_ApplyMode.Visible = ((bool)(resources.GetObject("btn_ApplyMode.Visible")));
			this.btn_ApplyMode.Click += new System.EventHandler(this.btn_ApplyMode_Click);
			// 
			// cmb_ModeSelect
			// 
			this.cmb_ModeSelect.AccessibleDescription = ((string)(resources.GetObject("cmb_ModeSelect.AccessibleDescription")));
			this.cmb_ModeSelect.AccessibleName = ((string)(resources.GetObject("cmb_ModeSelect.AccessibleName")));
			this.cmb_ModeSelect.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cmb_ModeSelect.Anchor")));
			this.cmb_ModeSelect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmb_ModeSelect.BackgroundImage")));
			this.cmb_ModeSelect.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cmb_ModeSelect.Dock")));
			this.cmb_ModeSelect.Enabled = ((bool)(resources.GetObject("cmb_ModeSelect.Enabled")));
			this.cmb_ModeSelect.Font = ((System.Drawing.Font)(resources.GetObject("cmb_ModeSelect.Font")));
			this.cmb_ModeSelect.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cmb_ModeSelect.ImeMode")));
			this.cmb_ModeSelect.IntegralHeight = ((bool)(resources.GetObject("cmb_ModeSelect.IntegralHeight")));
			this.cmb_ModeSelect.ItemHeight = ((int)(resources.GetObject("cmb_ModeSelect.ItemHeight")));
			this.cmb_ModeSelect.Items.AddRange(new object[] {
															resources.GetString("cmb_ModeSelect.Items"),
															resources.GetString("cmb_ModeSelect.Items1"),
															resources.GetString("cmb_ModeSelect.Items2"),
															resources.GetString("cmb_ModeSelect.Items3"),
															resources.GetString("cmb_ModeSelect.Items4"),
															resources.GetString("cmb_ModeSelect.Items5")});
			this.cmb_ModeSelect.Location = ((System.Drawing.Point)(resources.GetObject("cmb_ModeSelect.Location")));
			this.cmb_ModeSelect.MaxDropDownItems = ((int)(resources.GetObject("cmb_ModeSelect.MaxDropDownItems")));
			this.cmb_ModeSelect.MaxLength = ((int)(resources.GetObject("cmb_ModeSelect.MaxLength")));
			this.cmb_ModeSelect.Name = "cmb_ModeSelect";
			this.cmb_ModeSelect.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmb_ModeSelect.RightToLeft")));
			this.cmb_ModeSelect.Size = ((System.Drawing.Size)(resources.GetObject("cmb_ModeSelect.Size")));
			this.cmb_ModeSelect.TabIndex = ((int)(resources.GetObject("cmb_ModeSelect.TabIndex")));
			this.cmb_ModeSelect.Text = resources.GetString("cmb_ModeSelect.Text");
			this.cmb_ModeSelect.Visible = ((bool)(resources.GetObject("cmb_ModeSelect.Visible")));
			// 
			// lbl_MuxMode
			// 
			this.lbl_MuxMode.AccessibleDescription = ((string)(resources.GetObject("lbl_MuxMode.AccessibleDescription")));
			this.lbl_MuxMode.AccessibleName = ((string)(resources.GetObject("lbl_MuxMode.AccessibleName")));
			this.lbl_MuxMode.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbl_MuxMode.Anchor")));
			this.lbl_MuxMode.AutoSize = ((bool)(resources.GetObject("lbl_MuxMode.AutoSize")));
			this.lbl_MuxMode.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbl_MuxMode.Dock")));
			this.lbl_MuxMode.Enabled = ((bool)(resources.GetObject("lbl_MuxMode.Enabled")));
			this.lbl_MuxMode.Font = ((System.Drawing.Font)(resources.GetObject("lbl_MuxMode.Font")));
			this.lbl_MuxMode.Image = ((System.Drawing.Image)(resources.GetObject("lbl_MuxMode.Image")));
			this.lbl_MuxMode.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl_MuxMode.ImageAlign")));
			this.lbl_MuxMode.ImageIndex = ((int)(resources.GetObject("lbl_MuxMode.ImageIndex")));
			this.lbl_MuxMode.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbl_MuxMode.ImeMode")));
			this.lbl_MuxMode.Location = ((System.Drawing.Point)(resources.GetObject("lbl_MuxMode.Location")));
			this.lbl_MuxMode.Name = "lbl_MuxMode";
			this.lbl_MuxMode.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbl_MuxMode.RightToLeft")));
			this.lbl_MuxMode.Size = ((System.Drawing.Size)(resources.GetObject("lbl_MuxMode.Size")));
			this.lbl_MuxMode.TabIndex = ((int)(resources.GetObject("lbl_MuxMode.TabIndex")));
			this.lbl_MuxMode.Text = resources.GetString("lbl_MuxMode.Text");
			this.lbl_MuxMode.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl_MuxMode.TextAlign")));
			this.lbl_MuxMode.Visible = ((bool)(resources.GetObject("lbl_MuxMode.Visible")));
			// 
			// btn_SelectSubtitles
			// 
			this.btn_SelectSubtitles.AccessibleDescription = ((string)(resources.GetObject("btn_SelectSubtitles.AccessibleDescription")));
			this.btn_SelectSubtitles.AccessibleName = ((string)(resources.GetObject("btn_SelectSubtitles.AccessibleName")));
			this.btn_SelectSubtitles.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btn_SelectSubtitles.Anchor")));
			this.btn_SelectSubtitles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_SelectSubtitles.BackgroundImage")));
			this.btn_SelectSubtitles.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btn_SelectSubtitles.Dock")));
			this.btn_SelectSubtitles.Enabled = ((bool)(resources.GetObject("btn_SelectSubtitles.Enabled")));
			this.btn_SelectSubtitles.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btn_SelectSubtitles.FlatStyle")));
			this.btn_SelectSubtitles.Font = ((System.Drawing.Font)(resources.GetObject("btn_SelectSubtitles.Font")));
			this.btn_SelectSubtitles.Image = ((System.Drawing.Image)(resources.GetObject("btn_SelectSubtitles.Image")));
			this.btn_SelectSubtitles.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_SelectSubtitles.ImageAlign")));
			this.btn_SelectSubtitles.ImageIndex = ((int)(resources.GetObject("btn_SelectSubtitles.ImageIndex")));
			this.btn_SelectSubtitles.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btn_SelectSubtitles.ImeMode")));
			this.btn_SelectSubtitles.Location = ((System.Drawing.Point)(resources.GetObject("btn_SelectSubtitles.Location")));
			this.btn_SelectSubtitles.Name = "btn_SelectSubtitles";
			this.btn_SelectSubtitles.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btn_SelectSubtitles.RightToLeft")));
			this.btn_SelectSubtitles.Size = ((System.Drawing.Size)(resources.GetObject("btn_SelectSubtitles.Size")));
			this.btn_SelectSubtitles.TabIndex = ((int)(resources.GetObject("btn_SelectSubtitles.TabIndex")));
			this.btn_SelectSubtitles.Text = resources.GetString("btn_SelectSubtitles.Text");
			this.btn_SelectSubtitles.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_SelectSubtitles.TextAlign")));
			this.btn_SelectSubtitles.Visible = ((bool)(resources.GetObject("btn_SelectSubtitles.Visible")));
			this.btn_SelectSubtitles.Click += new System.EventHandler(this.btn_SelectSubtitles_Click);
			// 
			// tBox_SubTrack
			// 
			this.tBox_SubTrack.AccessibleDescription = ((string)(resources.GetObject("tBox_SubTrack.AccessibleDescription")));
			this.tBox_SubTrack.AccessibleName = ((string)(resources.GetObject("tBox_SubTrack.AccessibleName")));
			this.tBox_SubTrack.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tBox_SubTrack.Anchor")));
			this.tBox_SubTrack.AutoSize = ((bool)(resources.GetObject("tBox_SubTrack.AutoSize")));
			this.tBox_SubTrack.BackColor = System.Drawing.Color.White;
			this.tBox_SubTrack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tBox_SubTrack.BackgroundImage")));
			this.tBox_SubTrack.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tBox_SubTrack.Dock")));
			this.tBox_SubTrack.Enabled = ((bool)(resources.GetObject("tBox_SubTrack.Enabled")));
			this.tBox_SubTrack.Font = ((System.Drawing.Font)(resources.GetObject("tBox_SubTrack.Font")));
			this.tBox_SubTrack.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tBox_SubTrack.ImeMode")));
			this.tBox_SubTrack.Location = ((System.Drawing.Point)(resources.GetObject("tBox_SubTrack.Location")));
			this.tBox_SubTrack.MaxLength = ((int)(resources.GetObject("tBox_SubTrack.MaxLength")));
			this.tBox_SubTrack.Multiline = ((bool)(resources.GetObject("tBox_SubTrack.Multiline")));
			this.tBox_SubTrack.Name = "tBox_SubTrack";
			this.tBox_SubTrack.PasswordChar = ((char)(resources.GetObject("tBox_SubTrack.PasswordChar")));
			this.tBox_SubTrack.ReadOnly = true;
			this.tBox_SubTrack.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tBox_SubTrack.RightToLeft")));
			this.tBox_SubTrack.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tBox_SubTrack.ScrollBars")));
			this.tBox_SubTrack.Size = ((System.Drawing.Size)(resources.GetObject("tBox_SubTrack.Size")));
			this.tBox_SubTrack.TabIndex = ((int)(resources.GetObject("tBox_SubTrack.TabIndex")));
			this.tBox_SubTrack.Text = resources.GetString("tBox_SubTrack.Text");
			this.tBox_SubTrack.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("tBox_SubTrack.TextAlign")));
			this.tBox_SubTrack.Visible = ((bool)(resources.GetObject("tBox_SubTrack.Visible")));
			this.tBox_SubTrack.WordWrap = ((bool)(resources.GetObject("tBox_SubTrack.WordWrap")));
			// 
			// lbl_SubTrack
			// 
			this.lbl_SubTrack.AccessibleDescription = ((string)(resources.GetObject("lbl_SubTrack.AccessibleDescription")));
			this.lbl_SubTrack.AccessibleName = ((string)(resources.GetObject("lbl_SubTrack.AccessibleName")));
			this.lbl_SubTrack.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbl_SubTrack.Anchor")));
			this.lbl_SubTrack.AutoSize = ((bool)(resources.GetObject("lbl_SubTrack.AutoSize")));
			this.lbl_SubTrack.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbl_SubTrack.Dock")));
			this.lbl_SubTrack.Enabled = ((bool)(resources.GetObject("lbl_SubTrack.Enabled")));
			this.lbl_SubTrack.Font = ((System.Drawing.Font)(resources.GetObject("lbl_SubTrack.Font")));
			this.lbl_SubTrack.Image = ((System.Drawing.Image)(resources.GetObject("lbl_SubTrack.Image")));
			this.lbl_SubTrack.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl_SubTrack.ImageAlign")));
			this.lbl_SubTrack.ImageIndex = ((int)(resources.GetObject("lbl_SubTrack.ImageIndex")));
			this.lbl_SubTrack.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbl_SubTrack.ImeMode")));
			this.lbl_SubTrack.Location = ((System.Drawing.Point)(resources.GetObject("lbl_SubTrack.Location")));
			this.lbl_SubTrack.Name = "lbl_SubTrack";
			this.lbl_SubTrack.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbl_SubTrack.RightToLeft")));
			this.lbl_SubTrack.Size = ((System.Drawing.Size)(resources.GetObject("lbl_SubTrack.Size")));
			this.lbl_SubTrack.TabIndex = ((int)(resources.GetObject("lbl_SubTrack.TabIndex")));
			this.lbl_SubTrack.Text = resources.GetString("lbl_SubTrack.Text");
			this.lbl_SubTrack.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl_SubTrack.TextAlign")));
			this.lbl_SubTrack.Visible = ((bool)(resources.GetObject("lbl_SubTrack.Visible")));
			// 
			// btn_SelectAudio
			// 
			this.btn_SelectAudio.AccessibleDescription = ((string)(resources.GetObject("btn_SelectAudio.AccessibleDescription")));
			this.btn_SelectAudio.AccessibleName = ((string)(resources.GetObject("btn_SelectAudio.AccessibleName")));
			this.btn_SelectAudio.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btn_SelectAudio.Anchor")));
			this.btn_SelectAudio.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_SelectAudio.BackgroundImage")));
			this.btn_SelectAudio.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btn_SelectAudio.Dock")));
			this.btn_SelectAudio.Enabled = ((bool)(resources.GetObject("btn_SelectAudio.Enabled")));
			this.btn_SelectAudio.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btn_SelectAudio.FlatStyle")));
			this.btn_SelectAudio.Font = ((System.Drawing.Font)(resources.GetObject("btn_SelectAudio.Font")));
			this.btn_SelectAudio.Image = ((System.Drawing.Image)(resources.GetObject("btn_SelectAudio.Image")));
			this.btn_SelectAudio.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_SelectAudio.ImageAlign")));
			this.btn_SelectAudio.ImageIndex = ((int)(resources.GetObject("btn_SelectAudio.ImageIndex")));
			this.btn_SelectAudio.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btn_SelectAudio.ImeMode")));
			this.btn_SelectAudio.Location = ((System.Drawing.Point)(resources.GetObject("btn_SelectAudio.Location")));
			this.btn_SelectAudio.Name = "btn_SelectAudio";
			this.btn_SelectAudio.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btn_SelectAudio.RightToLeft")));
			this.btn_SelectAudio.Size = ((System.Drawing.Size)(resources.GetObject("btn_SelectAudio.Size")));
			this.btn_SelectAudio.TabIndex = ((int)(resources.GetObject("btn_SelectAudio.TabIndex")));
			this.btn_SelectAudio.Text = resources.GetString("btn_SelectAudio.Text");
			this.btn_SelectAudio.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_SelectAudio.TextAlign")));
			this.btn_SelectAudio.Visible = ((bool)(resources.GetObject("btn_SelectAudio.Visible")));
			this.btn_SelectAudio.Click += new System.EventHandler(this.btn_SelectAudio_Click);
			// 
			// tBox_AudTrack
			// 
			this.tBox_AudTrack.AccessibleDescription = ((string)(resources.GetObject("tBox_AudTrack.AccessibleDescription")));
			this.tBox_AudTrack.AccessibleName = ((string)(resources.GetObject("tBox_AudTrack.AccessibleName")));
			this.tBox_AudTrack.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tBox_AudTrack.Anchor")));
			this.tBox_AudTrack.AutoSize = ((bool)(resources.GetObject("tBox_AudTrack.AutoSize")));
			this.tBox_AudTrack.BackColor = System.Drawing.Color.White;
			this.tBox_AudTrack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tBox_AudTrack.BackgroundImage")));
			this.tBox_AudTrack.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tBox_AudTrack.Dock")));
			this.tBox_AudTrack.Enabled = ((bool)(resources.GetObject("tBox_AudTrack.Enabled")));
			this.tBox_AudTrack.Font = ((System.Drawing.Font)(resources.GetObject("tBox_AudTrack.Font")));
			this.tBox_AudTrack.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tBox_AudTrack.ImeMode")));
			this.tBox_AudTrack.Location = ((System.Drawing.Point)(resources.GetObject("tBox_AudTrack.Location")));
			this.tBox_AudTrack.MaxLength = ((int)(resources.GetObject("tBox_AudTrack.MaxLength")));
			this.tBox_AudTrack.Multiline = ((bool)(resources.GetObject("tBox_AudTrack.Multiline")));
			this.tBox_AudTrack.Name = "tBox_AudTrack";
			this.tBox_AudTrack.PasswordChar = ((char)(resources.GetObject("tBox_AudTrack.PasswordChar")));
			this.tBox_AudTrack.ReadOnly = true;
			this.tBox_AudTrack.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tBox_AudTrack.RightToLeft")));
			this.tBox_AudTrack.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tBox_AudTrack.ScrollBars")));
			this.tBox_AudTrack.Size = ((System.Drawing.Size)(resources.GetObject("tBox_AudTrack.Size")));
			this.tBox_AudTrack.TabIndex = ((int)(resources.GetObject("tBox_AudTrack.TabIndex")));
			this.tBox_AudTrack.Text = resources.GetString("tBox_AudTrack.Text");
			this.tBox_AudTrack.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("tBox_AudTrack.TextAlign")));
			this.tBox_AudTrack.Visible = ((bool)(resources.GetObject("tBox_AudTrack.Visible")));
			this.tBox_AudTrack.WordWrap = ((bool)(resources.GetObject("tBox_AudTrack.WordWrap")));
			// 
			// lbl_AudTrack
			// 
			this.lbl_AudTrack.AccessibleDescription = ((string)(resources.GetObject("lbl_AudTrack.AccessibleDescription")));
			this.lbl_AudTrack.AccessibleName = ((string)(resources.GetObject("lbl_AudTrack.AccessibleName")));
			this.lbl_AudTrack.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbl_AudTrack.Anchor")));
			this.lbl_AudTrack.AutoSize = ((bool)(resources.GetObject("lbl_AudTrack.AutoSize")));
			this.lbl_AudTrack.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbl_AudTrack.Dock")));
			this.lbl_AudTrack.Enabled = ((bool)(resources.GetObject("lbl_AudTrack.Enabled")));
			this.lbl_AudTrack.Font = ((System.Drawing.Font)(resources.GetObject("lbl_AudTrack.Font")));
			this.lbl_AudTrack.Image = ((System.Drawing.Image)(resources.GetObject("lbl_AudTrack.Image")));
			this.lbl_AudTrack.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl_AudTrack.ImageAlign")));
			this.lbl_AudTrack.ImageIndex = ((int)(resources.GetObject("lbl_AudTrack.ImageIndex")));
			this.lbl_AudTrack.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbl_AudTrack.ImeMode")));
			this.lbl_AudTrack.Location = ((System.Drawing.Point)(resources.GetObject("lbl_AudTrack.Location")));
			this.lbl_AudTrack.Name = "lbl_AudTrack";
			this.lbl_AudTrack.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbl_AudTrack.RightToLeft")));
			this.lbl_AudTrack.Size = ((System.Drawing.Size)(resources.GetObject("lbl_AudTrack.Size")));
			this.lbl_AudTrack.TabIndex = ((int)(resources.GetObject("lbl_AudTrack.TabIndex")));
			this.lbl_AudTrack.Text = resources.GetString("lbl_AudTrack.Text");
			this.lbl_AudTrack.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl_AudTrack.TextAlign")));
			this.lbl_AudTrack.Visible = ((bool)(resources.GetObject("lbl_AudTrack.Visible")));
			// 
			// btn_SelectVideo
			// 
			this.btn_SelectVideo.AccessibleDescription = ((string)(resources.GetObject("btn_SelectVideo.AccessibleDescription")));
			this.btn_SelectVideo.AccessibleName = ((string)(resources.GetObject("btn_SelectVideo.AccessibleName")));
			this.btn_SelectVideo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btn_SelectVideo.Anchor")));
			this.btn_SelectVideo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_SelectVideo.BackgroundImage")));
			this.btn_SelectVideo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btn_SelectVideo.Dock")));
			this.btn_SelectVideo.Enabled = ((bool)(resources.GetObject("btn_SelectVideo.Enabled")));
			this.btn_SelectVideo.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btn_SelectVideo.FlatStyle")));
			this.btn_SelectVideo.Font = ((System.Drawing.Font)(resources.GetObject("btn_SelectVideo.Font")));
			this.btn_SelectVideo.Image = ((System.Drawing.Image)(resources.GetObject("btn_SelectVideo.Image")));
			this.btn_SelectVideo.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_SelectVideo.ImageAlign")));
			this.btn_SelectVideo.ImageIndex = ((int)(resources.GetObject("btn_SelectVideo.ImageIndex")));
			this.btn_SelectVideo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btn_SelectVideo.ImeMode")));
			this.btn_SelectVideo.Location = ((System.Drawing.Point)(resources.GetObject("btn_SelectVideo.Location")));
			this.btn_SelectVideo.Name = "btn_SelectVideo";
			this.btn_SelectVideo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btn_SelectVideo.RightToLeft")));
			this.btn_SelectVideo.Size = ((System.Drawing.Size)(resources.GetObject("btn_SelectVideo.Size")));
			this.btn_SelectVideo.TabIndex = ((int)(resources.GetObject("btn_SelectVideo.TabIndex")));
			this.btn_SelectVideo.Text = resources.GetString("btn_SelectVideo.Text");
			this.btn_SelectVideo.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_SelectVideo.TextAlign")));
			this.btn_SelectVideo.Visible = ((bool)(resources.GetObject("btn_SelectVideo.Visible")));
			this.btn_SelectVideo.Click += new System.EventHandler(this.btn_SelectVideo_Click);
			// 
			// tBox_VidTrack
			// 
			this.tBox_VidTrack.AccessibleDescription = ((string)(resources.GetObject("tBox_VidTrack.AccessibleDescription")));
			this.tBox_VidTrack.AccessibleName = ((string)(resources.GetObject("tBox_VidTrack.AccessibleName")));
			this.tBox_VidTrack.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tBox_VidTrack.Anchor")));
			this.tBox_VidTrack.AutoSize = ((bool)(resources.GetObject("tBox_VidTrack.AutoSize")));
			this.tBox_VidTrack.BackColor = System.Drawing.Color.White;
			this.tBox_VidTrack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tBox_VidTrack.BackgroundImage")));
			this.tBox_VidTrack.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tBox_VidTrack.Dock")));
			this.tBox_VidTrack.Enabled = ((bool)(resources.GetObject("tBox_VidTrack.Enabled")));
			this.tBox_VidTrack.Font = ((System.Drawing.Font)(resources.GetObject("tBox_VidTrack.Font")));
			this.tBox_VidTrack.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tBox_VidTrack.ImeMode")));
			this.tBox_VidTrack.Location = ((System.Drawing.Point)(resources.GetObject("tBox_VidTrack.Location")));
			this.tBox_VidTrack.MaxLength = ((int)(resources.GetObject("tBox_VidTrack.MaxLength")));
			this.tBox_VidTrack.Multiline = ((bool)(resources.GetObject("tBox_VidTrack.Multiline")));
			this.tBox_VidTrack.Name = "tBox_VidTrack";
			this.tBox_VidTrack.PasswordChar = ((char)(resources.GetObject("tBox_VidTrack.PasswordChar")));
			this.tBox_VidTrack.ReadOnly = true;
			this.tBox_VidTrack.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tBox_VidTrack.RightToLeft")));
			this.tBox_VidTrack.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tBox_VidTrack.ScrollBars")));
			this.tBox_VidTrack.Size = ((System.Drawing.Size)(resources.GetObject("tBox_VidTrack.Size")));
			this.tBox_VidTrack.TabIndex = ((int)(resources.GetObject("tBox_VidTrack.TabIndex")));
			this.tBox_VidTrack.Text = resources.GetString("tBox_VidTrack.Text");
			this.tBox_VidTrack.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("tBox_VidTrack.TextAlign")));
			this.tBox_VidTrack.Visible = ((bool)(resources.GetObject("tBox_VidTrack.Visible")));
			this.tBox_VidTrack.WordWrap = ((bool)(resources.GetObject("tBox_VidTrack.WordWrap")));
			// 
			// lbl_VidTrack
			// 
			this.lbl_VidTrack.AccessibleDescription = ((string)(resources.GetObject("lbl_VidTrack.AccessibleDescription")));
			this.lbl_VidTrack.AccessibleName = ((string)(resources.GetObject("lbl_VidTrack.AccessibleName")));
			this.lbl_VidTrack.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbl_VidTrack.Anchor")));
			this.lbl_VidTrack.AutoSize = ((bool)(resources.GetObject("lbl_VidTrack.AutoSize")));
			this.lbl_VidTrack.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbl_VidTrack.Dock")));
			this.lbl_VidTrack.Enabled = ((bool)(resources.GetObject("lbl_VidTrack.Enabled")));
			this.lbl_VidTrack.Font = ((System.Drawing.Font)(resources.GetObject("lbl_VidTrack.Font")));
			this.lbl_VidTrack.Image = ((System.Drawing.Image)(resources.GetObject("lbl_VidTrack.Image")));
			this.lbl_VidTrack.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl_VidTrack.ImageAlign")));
			this.lbl_VidTrack.ImageIndex = ((int)(resources.GetObject("lbl_VidTrack.ImageIndex")));
			this.lbl_VidTrack.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbl_VidTrack.ImeMode")));
			this.lbl_VidTrack.Location = ((System.Drawing.Point)(resources.GetObject("lbl_VidTrack.Location")));
			this.lbl_VidTrack.Name = "lbl_VidTrack";
			this.lbl_VidTrack.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbl_VidTrack.RightToLeft")));
			this.lbl_VidTrack.Size = ((System.Drawing.Size)(resources.GetObject("lbl_VidTrack.Size")));
			this.lbl_VidTrack.TabIndex = ((int)(resources.GetObject("lbl_VidTrack.TabIndex")));
			this.lbl_VidTrack.Text = resources.GetString("lbl_VidTrack.Text");
			this.lbl_VidTrack.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl_VidTrack.TextAlign")));
			this.lbl_VidTrack.Visible = ((bool)(resources.GetObject("lbl_VidTrack.Visible")));
			// 
			// btn_Next
			// 
			this.btn_Next.AccessibleDescription = ((string)(resources.GetObject("btn_Next.AccessibleDescription")));
			this.btn_Next.AccessibleName = ((string)(resources.GetObject("btn_Next.AccessibleName")));
			this.btn_Next.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btn_Next.Anchor")));
			this.btn_Next.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_Next.BackgroundImage")));
			this.btn_Next.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btn_Next.Dock")));
			this.btn_Next.Enabled = ((bool)(resources.GetObject("btn_Next.Enabled")));
			this.btn_Next.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btn_Next.FlatStyle")));
			this.btn_Next.Font = ((System.Drawing.Font)(resources.GetObject("btn_Next.Font")));
			this.btn_Next.Image = ((System.Drawing.Image)(resources.GetObject("btn_Next.Image")));
			this.btn_Next.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_Next.ImageAlign")));
			this.btn_Next.ImageIndex = ((int)(resources.GetObject("btn_Next.ImageIndex")));
			this.btn_Next.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btn_Next.ImeMode")));
			this.btn_Next.Location = ((System.Drawing.Point)(resources.GetObject("btn_Next.Location")));
			this.btn_Next.Name = "btn_Next";
			this.btn_Next.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btn_Next.RightToLeft")));
			this.btn_Next.Size = ((System.Drawing.Size)(resources.GetObject("btn_Next.Size")));
			this.btn_Next.TabIndex = ((int)(resources.GetObject("btn_Next.TabIndex")));
			this.btn_Next.Text = resources.GetString("btn_Next.Text");
			this.btn_Next.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_Next.TextAlign")));
			this.btn_Next.Visible = ((bool)(resources.GetObject("btn_Next.Visible")));
			this.btn_Next.Click += new System.EventHandler(this.btn_Next_Click);
			// 
			// grpBox_Bottom
			// 
			this.grpBox_Bottom.AccessibleDescription = ((string)(resources.GetObject("grpBox_Bottom.AccessibleDescription")));
			this.grpBox_Bottom.AccessibleName = ((string)(resources.GetObject("grpBox_Bottom.AccessibleName")));
			this.grpBox_Bottom.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("grpBox_Bottom.Anchor")));
			this.grpBox_Bottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("grpBox_Bottom.BackgroundImage")));
			this.grpBox_Bottom.Controls.Add(this.lbl_Message);
			this.grpBox_Bottom.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("grpBox_Bottom.Dock")));
			this.grpBox_Bottom.Enabled = ((bool)(resources.GetObject("grpBox_Bottom.Enabled")));
			this.grpBox_Bottom.Font = ((System.Drawing.Font)(resources.GetObject("grpBox_Bottom.Font")));
			this.grpBox_Bottom.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("grpBox_Bottom.ImeMode")));
			this.grpBox_Bottom.Location = ((System.Drawing.Point)(resources.GetObject("grpBox_Bottom.Location")));
			this.grpBox_Bottom.Name = "grpBox_Bottom";
			this.grpBox_Bottom.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("grpBox_Bottom.RightToLeft")));
			this.grpBox_Bottom.Size = ((System.Drawing.Size)(resources.GetObject("grpBox_Bottom.Size")));
			this.grpBox_Bottom.TabIndex = ((int)(resources.GetObject("grpBox_Bottom.TabIndex")));
			this.grpBox_Bottom.TabStop = false;
			this.grpBox_Bottom.Text = resources.GetString("grpBox_Bottom.Text");
			this.grpBox_Bottom.Visible = ((bool)(resources.GetObject("grpBox_Bottom.Visible")));
			// 
			// lbl_Message
			// 
			this.lbl_Message.AccessibleDescription = ((string)(resources.GetObject("lbl_Message.AccessibleDescription")));
			this.lbl_Message.AccessibleName = ((string)(resources.GetObject("lbl_Message.AccessibleName")));
			this.lbl_Message.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbl_Message.Anchor")));
			this.lbl_Message.AutoSize = ((bool)(resources.GetObject("lbl_Message.AutoSize")));
			this.lbl_Message.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbl_Message.Dock")));
			this.lbl_Message.Enabled = ((bool)(resources.GetObject("lbl_Message.Enabled")));
			this.lbl_Message.Font = ((System.Drawing.Font)(resources.GetObject("lbl_Message.Font")));
			this.lbl_Message.Image = ((System.Drawing.Image)(resources.GetObject("lbl_Message.Image")));
			this.lbl_Message.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl_Message.ImageAlign")));
			this.lbl_Message.ImageIndex = ((int)(resources.GetObject("lbl_Message.ImageIndex")));
			this.lbl_Message.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbl_Message.ImeMode")));
			this.lbl_Message.Location = ((System.Drawing.Point)(resources.GetObject("lbl_Message.Location")));
			this.lbl_Message.Name = "lbl_Message";
			this.lbl_Message.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbl_Message.RightToLeft")));
			this.lbl_Message.Size = ((System.Drawing.Size)(resources.GetObject("lbl_Message.Size")));
			this.lbl_Message.TabIndex = ((int)(resources.GetObject("lbl_Message.TabIndex")));
			this.lbl_Message.Text = resources.GetString("lbl_Message.Text");
			this.lbl_Message.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl_Message.TextAlign")));
			this.lbl_Message.Visible = ((bool)(resources.GetObject("lbl_Message.Visible")));
			// 
			// lnkLbl_garreNex
			// 
			this.lnkLbl_garreNex.AccessibleDescription = ((string)(resources.GetObject("lnkLbl_garreNex.AccessibleDescription")));
			this.lnkLbl_garreNex.AccessibleName = ((string)(resources.GetObject("lnkLbl_garreNex.AccessibleName")));
			this.lnkLbl_garreNex.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lnkLbl_garreNex.Anchor")));
			this.lnkLbl_garreNex.AutoSize = ((bool)(resources.GetObject("lnkLbl_garreNex.AutoSize")));
			this.lnkLbl_garreNex.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lnkLbl_garreNex.Dock")));
			this.lnkLbl_garreNex.Enabled = ((bool)(resources.GetObject("lnkLbl_garreNex.Enabled")));
			this.lnkLbl_garreNex.Font = ((System.Drawing.Font)(resources.GetObject("lnkLbl_garreNex.Font")));
			this.lnkLbl_garreNex.Image = ((System.Drawing.Image)(resources.GetObject("lnkLbl_garreNex.Image")));
			this.lnkLbl_garreNex.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lnkLbl_garreNex.ImageAlign")));
			this.lnkLbl_garreNex.ImageIndex = ((int)(resources.GetObject("lnkLbl_garreNex.ImageIndex")));
			this.lnkLbl_garreNex.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lnkLbl_garreNex.ImeMode")));
			this.lnkLbl_garreNex.LinkArea = ((System.Windows.Forms.LinkArea)(resources.GetObject("lnkLbl_garreNex.LinkArea")));
			this.lnkLbl_garreNex.Location = ((System.Drawing.Point)(resources.GetObject("lnkLbl_garreNex.Location")));
			this.lnkLbl_garreNex.Name = "lnkLbl_garreNex";
			this.lnkLbl_garreNex.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lnkLbl_garreNex.RightToLeft")));
			this.lnkLbl_garreNex.Size = ((System.Drawing.Size)(resources.GetObject("lnkLbl_garreNex.Size")));
			this.lnkLbl_garreNex.TabIndex = ((int)(resources.GetObject("lnkLbl_garreNex.TabIndex")));
			this.lnkLbl_garreNex.TabStop = true;
			this.lnkLbl_garreNex.Text = resources.GetString("lnkLbl_garreNex.Text");
			this.lnkLbl_garreNex.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lnkLbl_garreNex.TextAlign")));
			this.lnkLbl_garreNex.Visible = ((bool)(resources.GetObject("lnkLbl_garreNex.Visible")));
			this.lnkLbl_garreNex.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLbl_garreNex_LinkClicked);
			// 
			// frm_Main
			// 
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(233)), ((System.Byte)(233)), ((System.Byte)(233)));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.lnkLbl_garreNex);
			this.Controls.Add(this.grpBox_Bottom);
			this.Controls.Add(this.btn_Next);
			this.Controls.Add(this.btn_Preferences);
			this.Controls.Add(this.lbl_FormHead);
			this.Controls.Add(this.picBox_Left);
			this.Controls.Add(this.grpBox_Main);
			this.Controls.Add(this.btn_Close);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "frm_Main";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frm_Main_Closing);
			this.Load += new System.EventHandler(this.frm_Main_Load);
			this.grpBox_Main.ResumeLayout(false);
			this.grpBox_Bottom.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Windows Forms and the common file dialogs need a single-threaded apartment.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			Application.Run(new frm_Main());
		}


		// Video file methods
		private void btn_SelectVideo_Click(object sender, System.EventArgs e)
		{
			string vidFile;
			// Standard, Remux and Menu pick one video file, XML picks one XML file, and the Join
			// modes open a multi-file dialog. The chosen folder is remembered in Config, which is
			// written even when the user cancels.
			switch (MuxMode) {
				case MuxModes.Standard:
				case MuxModes.Remux:
				case MuxModes.Menu:
					vidFile = GetVidFile();
					if (vidFile != null) {
						tBox_VidTrack.Text = Path.GetFileName(vidFile);
						Config.VideoPath = Path.GetDirectoryName(vidFile);
					}
					break;
				case MuxModes.XML:
					vidFile = GetXmlFile();
					if (vidFile != null) {
						tBox_VidTrack.Text = Path.GetFileName(vidFile);
						Config.XmlPath = Path.GetDirectoryName(vidFile);
					}
					break;
				case MuxModes.Join:
				case MuxModes.JoinVideoOnly:
					// The video box is rebuilt from the job tables after the modal dialog closes,
					// rather than from a value the dialog returns.
					frm_SelectVideoFiles SelectJoinFileDialog = new frm_SelectVideoFiles();
					SelectJoinFileDialog.ShowDialog();
					SelectJoinFileDialog.Dispose();
					this.DataBindVTrack();
					break;
			}
			Config.WriteConfig();
		}

		/// <summary>
		/// Reuses the form's single OpenFileDialog for one existing file, starting in the last
		/// video folder. On OK it stores the full path in the job's video row numbered 1, saves
		/// through MuxJobs.Update and redraws the video box. It returns the path, or null on
		/// cancel.
		/// </summary>
		private string GetVidFile()
		{
			int JobNum = MuxJobs.CurrentJobNumber;
			string vidFile = null;
			OpenFileDialog.CheckFileExists = true;
			OpenFileDialog.CheckPathExists = true;
			OpenFileDialog.Multiselect = false;
			if (Config.VideoPath != null) {
				OpenFileDialog.InitialDirectory = Config.VideoPath;
			}
			OpenFileDialog.Title = LocRM.GetString("SelectVideo");
			OpenFileDialog.Filter = LocRM.GetString("SelectVideoFilter");
			DialogResult result = OpenFileDialog.ShowDialog();
			if (result == DialogResult.OK) {
				vidFile = OpenFileDialog.FileName;
				MuxJobs.VidRow(JobNum, 1).VideoFileName = vidFile;
				MuxJobs.Update();
				this.DataBindVTrack();
			}
			return vidFile;
		}

		private string GetXmlFile()
		{
			int JobNum = MuxJobs.CurrentJobNumber;
			string xmlFile = null;
			OpenFileDialog.CheckFileExists = true;
			OpenFileDialog.CheckPathExists = true;
			OpenFileDialog.Multiselect = false;
			if (Config.XmlPath != null) {
				OpenFileDialog.InitialDirectory = Config.XmlPath;
			}
			OpenFileDialog.Title = LocRM.GetString("SelectXml");
			OpenFileDialog.Filter = LocRM.GetString("SelectXmlFilter");
			DialogResult result = OpenFileDialog.ShowDialog();
			if (result == DialogResult.OK) {
				xmlFile = OpenFileDialog.FileName;
				// An XML row for the current job must already exist; with none, indexing [0]
				// throws.
				DS_MuxJobs.tbl_XmlFilesRow xmlRow = (DS_MuxJobs.tbl_XmlFilesRow)MuxJobs.DataTables.tbl_XmlFiles.Select(string.Format("JobID = {0}", JobNum))[0];
				xmlRow.XmlFileName = xmlFile;
				MuxJobs.Update();
				this.DataBindVTrack();
			}
			return xmlFile;
		}

		private void frm_Main_Load(object sender, System.EventArgs e)
		{
			this.Text = "BraveRexMux-GUI (Build " + Application.ProductVersion + ")";

			// If no mux jobs have been created yet (normal), start application
			if (MuxJobs.CurrentJobNumber == 0) {
				AppData.InitAppData();
				MuxJobs.InitMuxJobs();
			}

			// Bind data to form
			this.DataBindTracks();
			
			// A null, empty or missing output folder falls back to the user's personal documents
			// folder. Each correction is written to config straight away.
			if (Config.OutputPath == null || Config.OutputPath == "" || !Directory.Exists(Config.OutputPath)) {
				Config.OutputPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
				Config.WriteConfig();
			}
			if (Config.TempPath == null || Config.TempPath == "" || !Directory.Exists(Config.TempPath)) {
				// Same rule for the temp folder, falling back to the system temp path.
				Config.TempPath = Path.GetTempPath();
				Config.WriteConfig();
			}
			// The configured location must be a folder containing BraveRexMux.exe. Otherwise the
			// preferences dialog opens modally before the form is used.
			if (Config.BraveRexMuxerLocation == null || Config.BraveRexMuxerLocation == "" || !File.Exists(Config.BraveRexMuxerLocation + "\\BraveRexMux.exe")) {
				string title = LocRM.GetString("ErrMessagHead03");
				string msg = LocRM.GetString("ErrMessage03");
				MessageBox.Show(this, msg, title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				frm_Preferences PrefDialog = new frm_Preferences();
				PrefDialog.ShowDialog();
				PrefDialog.Dispose();
			}
		}


		// Audio file methods
		private void btn_SelectAudio_Click(object sender, System.EventArgs e)
		{
			// After the modal dialog, DataBindTracks re-reads the mode and all three track lists,
			// not just audio.
			frm_SelectAudioTracks SelectAudioTracksDialog = new frm_SelectAudioTracks();
			SelectAudioTracksDialog.ShowDialog();
			SelectAudioTracksDialog.Dispose();
			this.DataBindTracks();
		}

		private void btn_Close_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void frm_Main_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (!ClosedByApp) {
				string msg = LocRM.GetString("QuitAppConfirmMsg");
				string title = LocRM.GetString("QuitAppConfirmHead");
				// Cancel is the default button, so pressing Enter does not quit. Any result other
				// than OK keeps the form open.
				DialogResult result = MessageBox.Show(this, msg, title, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
				if (result != DialogResult.OK) {
					e.Cancel = true;
				}
				else {
					// Application.Exit raises Closing again on every open form, this one too.
					ClosedByApp = true;
					Application.Exit();
				}
			}
		}
		// End closing methods
		
		private void btn_SelectSubtitles_Click(object sender, System.EventArgs e)
		{
			frm_SelectSubtitleTracks SelectSubtitleTracksDialog = new frm_SelectSubtitleTracks();
			SelectSubtitleTracksDialog.ShowDialog();
			SelectSubtitleTracksDialog.Dispose();
			this.DataBindTracks();
		}

		/// <summary>
		/// Joins the file names, without folders, of every non-empty row with CRLF and drops the
		/// trailing CRLF. For example, rows "C:\a\v1.m2v" and "C:\a\v2.m2v" give
		/// "v1.m2v\r\nv2.m2v". The XML branch is chosen by the combo box index, not by the MuxMode
		/// field.
		/// </summary>
		private void DataBindVTrack()
		{
			int JobNum = MuxJobs.CurrentJobNumber;
			string currentTrack = "";
			bool displayUpdateCtls = false;
			
			// Bind file data
			if (cmb_ModeSelect.SelectedIndex != (int)MuxModes.XML)
			{
				DS_MuxJobs.tbl_VideoFilesRow[] VidRows = (DS_MuxJobs.tbl_VideoFilesRow[])MuxJobs.DataTables.tbl_VideoFiles.Select(string.Format("JobID = {0}", JobNum));
				for (int f = 0; f < VidRows.Length; f++) {
					if (!VidRows[f].IsVideoFileNameNull() && VidRows[f].VideoFileName != "") {
						currentTrack += Path.GetFileName(VidRows[f].VideoFileName) + "\r\n";
					}
				}
			}
			else
			{
				DS_MuxJobs.tbl_XmlFilesRow[] XmlRows = (DS_MuxJobs.tbl_XmlFilesRow[])MuxJobs.DataTables.tbl_XmlFiles.Select(string.Format("JobID = {0}", JobNum));
				for (int f = 0; f < XmlRows.Length; f++) {
					if (!XmlRows[f].IsXmlFileNameNull() && XmlRows[f].XmlFileName != "") {
						currentTrack += Path.GetFileName(XmlRows[f].XmlFileName) + "\r\n";
					}
				}
			}
			if (currentTrack != "") {
				currentTrack = currentTrack.Substring(0, currentTrack.Length - 2);
			}
			tBox_VidTrack.Text = currentTrack;

			// Manage controls
			displayUpdateCtls = ((currentTrack != "") && btn_SelectAudio.Visible && btn_SelectSubtitles.Visible);
			if (btn_SelectAudio.Visible) {
				btn_SelectAudio.Enabled = displayUpdateCtls;
			}
			if (btn_SelectSubtitles.Visible) {
				btn_SelectSubtitles.Enabled = displayUpdateCtls;
			}
		}
		
		/// <summary>
		/// Builds the list the same way as the video box. With more than five named tracks a
		/// vertical scrollbar appears: six files give Vertical, five give None.
		/// </summary>
		private void DataBindATracks()
		{
			int JobNum = MuxJobs.CurrentJobNumber;
			string currentTrack = "";
			int trackCount = 0;

			// Bind file data
			DS_MuxJobs.tbl_AudioFilesRow[] AudioRows = (DS_MuxJobs.tbl_AudioFilesRow[])MuxJobs.DataTables.tbl_AudioFiles.Select(string.Format("JobID = {0}", JobNum));
			for (int f = 0; f < AudioRows.Length; f++) {
				if (!AudioRows[f].IsAudioFileNameNull() && AudioRows[f].AudioFileName != "") {
					currentTrack += Path.GetFileName(AudioRows[f].AudioFileName) + "\r\n";
					trackCount++;
				}
			}
			if (currentTrack != "") {
				currentTrack = currentTrack.Substring(0, currentTrack.Length - 2);
			}
			tBox_AudTrack.Text = currentTrack;
			if (trackCount > 5) {
				tBox_AudTrack.ScrollBars = ScrollBars.Vertical;
			}
			else {
				tBox_AudTrack.ScrollBars = ScrollBars.None;
			}
		}
		
		private void DataBindSTracks()
		{
			int JobNum = MuxJobs.CurrentJobNumber;

			// Bind file data
			string currentTrack = "";
			int trackCount = 0;
			// Same rule as the audio list: names joined by CRLF, and a scrollbar from six tracks
			// up.
			DS_MuxJobs.tbl_SubFilesRow[] SubRows = (DS_MuxJobs.tbl_SubFilesRow[])MuxJobs.DataTables.tbl_SubFiles.Select(string.Format("JobID = {0}", JobNum));
			for (int f = 0; f < SubRows.Length; f++) {
				if (!SubRows[f].IsSubFileNameNull() && SubRows[f].SubFileName != "") {
					currentTrack += Path.GetFileName(SubRows[f].SubFileName) + "\r\n";
					trackCount++;
				}
			}
			if (currentTrack != "") {
				currentTrack = currentTrack.Substring(0, currentTrack.Length - 2);
			}
			tBox_SubTrack.Text = currentTrack;
			if (trackCount > 5) {
				tBox_SubTrack.ScrollBars = ScrollBars.Vertical;
			}
			else {
				tBox_SubTrack.ScrollBars = ScrollBars.None;
			}
		}
		
		/// <summary>
		/// Requires a tbl_MuxJobs row for the current job number. A null mode becomes Standard and
		/// is written into that row. ApplyMode must run before DataBindVTrack, because it sets the
		/// button visibility that DataBindVTrack uses to decide enabling.
		/// </summary>
		public void DataBindTracks()
		{
			int JobNum = MuxJobs.CurrentJobNumber;
			DS_MuxJobs.tbl_MuxJobsRow JobRow = (DS_MuxJobs.tbl_MuxJobsRow)MuxJobs.DataTables.tbl_MuxJobs.Select(string.Format("JobID = {0}", JobNum))[0];

			// Default mode if none is set
			if (JobRow.IsMuxModeNull()) {
				JobRow.MuxMode = (int)MuxModes.Standard;
			}
			cmb_ModeSelect.SelectedIndex = JobRow.MuxMode;
			this.MuxMode = (MuxModes)JobRow.MuxMode;
			this.ApplyMode();

			// Bind video file
			this.DataBindVTrack();

			// Bind audio files
			this.DataBindATracks();

			// Bind subtitle files
			this.DataBindSTracks();
		}
		
		private void btn_Preferences_Click(object sender, System.EventArgs e)
		{
			frm_Preferences PrefDialog = new frm_Preferences();
			// CultureInfo does not overload !=, so the check compares references. Any newly
			// assigned CultureInfo object triggers relocalizing, even one for the same culture.
			CultureInfo prevCulture = Thread.CurrentThread.CurrentCulture;

			// The main form stays hidden while the preferences dialog is open modally.
			this.Hide();
			PrefDialog.ShowDialog();
			PrefDialog.Dispose();
			if (prevCulture != Thread.CurrentThread.CurrentCulture) {
				this.localize();
			}
			this.Show();
		}
		
		/// <summary>
		/// Re-reads only the control texts from this form's resources under the new UI culture.
		/// Sizes, locations and combo items keep the values loaded at startup.
		/// </summary>
		private void localize()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frm_Main));
			btn_Close.Text = resources.GetString("btn_Close.Text");
			grpBox_Bottom.Text = resources.GetString("grpBox_Bottom.Text");
			lbl_Message.Text = resources.GetString("lbl_Message.Text");
			btn_Preferences.Text = resources.GetString("btn_Preferences.Text");
			lbl_FormHead.Text = resources.GetString("lbl_FormHead.Text");
			picBox_Left.Text = resources.GetString("picBox_Left.Text");
			grpBox_Main.Text = resources.GetString("grpBox_Main.Text");
			btn_SelectSubtitles.Text = resources.GetString("btn_SelectSubtitles.Text");
			lbl_SubTrack.Text = resources.GetString("lbl_SubTrack.Text");
			btn_SelectAudio.Text = resources.GetString("btn_SelectAudio.Text");
			lbl_AudTrack.Text = resources.GetString("lbl_AudTrack.Text");
			btn_SelectVideo.Text = resources.GetString("btn_SelectVideo.Text");
			lbl_VidTrack.Text = resources.GetString("lbl_VidTrack.Text");
			btn_Next.Text = resources.GetString("btn_Next.Text");
			Text = "BraveRexMux-GUI (Build " + Application.ProductVersion + ")";
			lbl_MuxMode.Text = resources.GetString("lbl_MuxMode.Text");
			btn_ApplyMode.Text = resources.GetString("btn_ApplyMode.Text");
		}
		
		private void btn_Next_Click(object sender, System.EventArgs e)
		{
			this.Hide();
			using(frm_Options OptionsDialog = new frm_Options()) {
				OptionsDialog.ShowDialog();
				// A quit confirmed on the Options page has closed this form. Under Mono the dialog's own
				// loop takes the quit request of Application.Exit, so the program ends here.
				if (this.IsDisposed) {
					Environment.Exit(0);
				}
				// ReturnValue 0 returns to this form, 1 shows the job queue, and 2 starts a new
				// job and shows this form with that job's empty tracks.
				switch(OptionsDialog.ReturnValue) {
					case 0:
						this.Show();
						break;
					case 1:
						// The first time, the queue is created and told which form opened it.
						// Later times it is shown again, MuxJobs.CreateParams is run and its grid
						// is refreshed.
						if (JobQueue == null) {
							JobQueue = new frm_JobQueue();
							JobQueue.OpeningForm = this;
							JobQueue.Show();
						}
						else {
							JobQueue.Show();
							MuxJobs.CreateParams();
							JobQueue.UpdateGrid();
						}
						break;
					case 2:
						MuxJobs.CreateNewMuxJob();
						this.DataBindTracks();
						this.Show();
						break;
				}
			}
		}

		private void btn_ApplyMode_Click(object sender, System.EventArgs e)
		{
			// The combo index is cast straight to the enum. Applying a mode clears every video,
			// XML, audio and subtitle file of the current job.
			this.MuxMode = (MuxModes)cmb_ModeSelect.SelectedIndex;
			this.ApplyMode();
			this.ClearCurrentTracks();
		}

		/// <summary>
		/// Each Apply method sets the control layout and writes its own mode into the current job
		/// row. A value not listed changes nothing.
		/// </summary>
		public void ApplyMode()
		{
			switch (MuxMode) {
				case MuxModes.Standard:
					this.ApplyStandardMode();
					break;
				case MuxModes.Remux:
					this.ApplyRemuxMode();
					break;
				case MuxModes.XML:
					this.ApplyXmlMode();
					break;
				case MuxModes.Join:
					this.ApplyJoinMode();
					break;
				case MuxModes.JoinVideoOnly:
					this.ApplyJoinModeVO();
					break;
				case MuxModes.Menu:
					this.ApplyMenuMode();
					break;
			}
		}

		/// <summary>
		/// Standard and Menu show all three track groups. Audio and subtitle buttons are enabled
		/// only when the video box already has text.
		/// </summary>
		private void ApplyStandardMode()
		{
			// Show/hide all components
			lbl_VidTrack.Text = LocRM.GetString("lbl_VidTrack.Text");
			tBox_VidTrack.Multiline = false;
			tBox_VidTrack.Height = 20;
			lbl_AudTrack.Visible = true;
			tBox_AudTrack.Visible = true;
			btn_SelectAudio.Visible = true;
			lbl_SubTrack.Visible = true;
			tBox_SubTrack.Visible = true;
			btn_SelectSubtitles.Visible = true;
			// Manage controls
			btn_SelectAudio.Enabled = (tBox_VidTrack.Text != "");
			btn_SelectSubtitles.Enabled = (tBox_VidTrack.Text != "");
			// Store mode in current job
			MuxJobs.Job(MuxJobs.CurrentJobNumber).MuxMode = (int)MuxModes.Standard;
		}

		private void ApplyRemuxMode()
		{
			// Show/hide all components
			lbl_VidTrack.Text = LocRM.GetString("lbl_VidTrack.Text");
			tBox_VidTrack.Multiline = false;
			tBox_VidTrack.Height = 20;
			lbl_AudTrack.Visible = false;
			tBox_AudTrack.Visible = false;
			btn_SelectAudio.Visible = false;
			lbl_SubTrack.Visible = false;
			tBox_SubTrack.Visible = false;
			btn_SelectSubtitles.Visible = false;
			// Store mode in current job
			MuxJobs.Job(MuxJobs.CurrentJobNumber).MuxMode = (int)MuxModes.Remux;
		}
		
		private void ClearCurrentTracks()
		{
			MuxJobs.ClearCurrentVideoFiles();
			MuxJobs.ClearCurrentXmlFiles();
			MuxJobs.ClearCurrentAudioTracks();
			MuxJobs.ClearCurrentSubtitleTracks();
			tBox_AudTrack.Text = "";
			tBox_SubTrack.Text = "";
			tBox_VidTrack.Text = "";
			// With the video gone, audio and subtitle selection waits for a new video file.
			btn_SelectAudio.Enabled = false;
			btn_SelectSubtitles.Enabled = false;
		}

		private void ApplyXmlMode()
		{
			// Show/hide all components
			lbl_VidTrack.Text = LocRM.GetString("lbl_VidTrack2.Text");
			tBox_VidTrack.Multiline = false;
			tBox_VidTrack.Height = 20;
			lbl_AudTrack.Visible = false;
			tBox_AudTrack.Visible = false;
			btn_SelectAudio.Visible = false;
			lbl_SubTrack.Visible = false;
			tBox_SubTrack.Visible = false;
			btn_SelectSubtitles.Visible = false;
			// Store mode in current job
			MuxJobs.Job(MuxJobs.CurrentJobNumber).MuxMode = (int)MuxModes.XML;
		}

		private void ApplyJoinMode()
		{
			// Show/hide all components
			int vidTrackHeight = tBox_SubTrack.Bottom - tBox_VidTrack.Top;
			lbl_VidTrack.Text = LocRM.GetString("lbl_VidTrack3.Text");
			tBox_VidTrack.Multiline = true;
			tBox_VidTrack.Height = vidTrackHeight;
			lbl_AudTrack.Visible = false;
			tBox_AudTrack.Visible = false;
			btn_SelectAudio.Visible = false;
			lbl_SubTrack.Visible = false;
			tBox_SubTrack.Visible = false;
			btn_SelectSubtitles.Visible = false;
			// Store mode in current job
			MuxJobs.Job(MuxJobs.CurrentJobNumber).MuxMode = (int)MuxModes.Join;
		}

		private void ApplyJoinModeVO()
		{
			// Show/hide all components
			int vidTrackHeight = tBox_SubTrack.Bottom - tBox_VidTrack.Top;
			lbl_VidTrack.Text = LocRM.GetString("lbl_VidTrack3.Text");
			tBox_VidTrack.Multiline = true;
			tBox_VidTrack.Height = vidTrackHeight;
			lbl_AudTrack.Visible = false;
			tBox_AudTrack.Visible = false;
			btn_SelectAudio.Visible = false;
			lbl_SubTrack.Visible = false;
			tBox_SubTrack.Visible = false;
			btn_SelectSubtitles.Visible = false;
			// Store mode in current job
			MuxJobs.Job(MuxJobs.CurrentJobNumber).MuxMode = (int)MuxModes.JoinVideoOnly;
		}

		private void ApplyMenuMode()
		{
			// Show/hide all components
			lbl_VidTrack.Text = LocRM.GetString("lbl_VidTrack.Text");
			tBox_VidTrack.Multiline = false;
			tBox_VidTrack.Height = 20;
			lbl_AudTrack.Visible = true;
			tBox_AudTrack.Visible = true;
			btn_SelectAudio.Visible = true;
			lbl_SubTrack.Visible = true;
			tBox_SubTrack.Visible = true;
			btn_SelectSubtitles.Visible = true;
			// Manage controls
			btn_SelectAudio.Enabled = (tBox_VidTrack.Text != "");
			btn_SelectSubtitles.Enabled = (tBox_VidTrack.Text != "");
			// Store mode in current job
			MuxJobs.Job(MuxJobs.CurrentJobNumber).MuxMode = (int)MuxModes.Menu;
		}
		private void lnkLbl_garreNex_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Opens the link through the shell's default handler for the address.
			System.Diagnostics.Process.Start("http://www.vendor.example");
		}
	}
}
