/*
 * Shows the shared mux job table in a grid bound through dataView1, and lets the user add, edit,
 * delete and reorder jobs and run the queue. Add and Edit set up the opening form and hand control
 * to it through ShowMainForm, so OpeningForm must be set before either button is used. Start arms
 * a one-second timer. Each tick that finds BraveRexMux idle calls DoNextMux, which marks the first
 * unmuxed row and runs BraveRexMux.Mux on a new thread. Stop only shows lbl_MuxMessage, and the
 * next DoNextMux call sees it and halts the queue.
 */
#region Using Directives

using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.Threading;
using System.Globalization;

using BravaVan;


#endregion

namespace BravaVan
{
	/// <summary>
	/// Form listing the queued mux jobs.
	/// </summary>
	public class frm_JobQueue : System.Windows.Forms.Form
	{
		private System.Data.DataView dataView1;
		private System.Windows.Forms.DataGrid dataGrid1;
		private System.Windows.Forms.Button btn_Add;
		private System.Windows.Forms.Button btn_Delete;
		private System.Windows.Forms.Label lbl_Add;
		private System.Windows.Forms.Label lbl_Delete;
		private System.Windows.Forms.Button btn_StartStop;
		private System.Windows.Forms.Label lbl_StartStop;
		private System.Windows.Forms.Button btn_Quit;
		private System.Windows.Forms.Label lbl_Edit;
		private System.Windows.Forms.Label lbl_Order;
		private System.Windows.Forms.Button btn_Up;
		private System.Windows.Forms.Button btn_Down;
		private System.Windows.Forms.Label lbl_MuxMessage;
		private System.Windows.Forms.Button btn_Edit;
		private System.Timers.Timer timer1;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Strings come from the BravaVan.WinFormStrings resources, found through the assembly that
		/// holds frm_SelectAudioTracks. They supply column headers, prompts and mux state text.
		/// </summary>
		ResourceManager LocRM = new ResourceManager("BravaVan.WinFormStrings", typeof(BravaVan.frm_SelectAudioTracks).Assembly);
		/// <summary>
		/// The button's Text doubles as the queue's run state: btn_StartStop_Click compares it with
		/// btnStartText, and DoNextMux sets it back when the queue stops.
		/// </summary>
		private string btnStartText = "4", btnStopText = "<";
		/// <summary>
		/// Null until OpeningForm is assigned; ShowMainForm and the Add and Edit handlers
		/// dereference it without checking.
		/// </summary>
		private frm_Main openingForm = null;
		/// <summary>
		/// Becomes true once quitting is confirmed, so later Closing events skip the prompt.
		/// </summary>
		private bool ClosedByApp = false;

		#region Public Properties
		public frm_Main OpeningForm 
		{ 
			get { return openingForm; }
			set { openingForm = value; }
		}
		#endregion

		/// <summary>
		/// dataView1 only exists after InitializeComponent, which already made it the grid's
		/// DataSource, so binding the table and adding the column style must follow it.
		/// </summary>
		public frm_JobQueue()
		{
			InitializeComponent();

			// Bind Query Grid
			this.dataView1.Table = MuxJobs.DataTables.tbl_MuxJobs;
			AddGridColumns();
		}

		protected override void Dispose( bool disposing )
		{
			//Clean up any resources being used.
			if( disposing )
				if(components != null)
					components.Dispose();
			
			base.Dispose( disposing );
		}


		#region Designer Generated Code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frm_JobQueue));
			this.dataView1 = new System.Data.DataView();
			this.dataGrid1 = new System.Windows.Forms.DataGrid();
			this.btn_Add = new System.Windows.Forms.Button();
			this.btn_Delete = new System.Windows.Forms.Button();
			this.lbl_Add = new System.Windows.Forms.Label();
			this.lbl_Delete = new System.Windows.Forms.Label();
			this.btn_Quit = new System.Windows.Forms.Button();
			this.btn_StartStop = new System.Windows.Forms.Button();
			this.lbl_StartStop = new System.Windows.Forms.Label();
			this.lbl_Edit = new System.Windows.Forms.Label();
			this.btn_Edit = new System.Windows.Forms.Button();
			this.lbl_Order = new System.Windows.Forms.Label();
			this.btn_Up = new System.Windows.Forms.Button();
			this.btn_Down = new System.Windows.Forms.Button();
			this.lbl_MuxMessage = new System.Windows.Forms.Label();
			this.timer1 = new System.Timers.Timer();
			((System.ComponentModel.ISupportInitialize)(this.dataView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.timer1)).BeginInit();
			this.SuspendLayout();
			// 
			// dataView1
			// 
			this.dataView1.AllowNew = false;
			// 
			// dataGrid1
			// 
			this.dataGrid1.AccessibleDescription = resources.GetString("dataGrid1.AccessibleDescription");
			this.dataGrid1.AccessibleName = resources.GetString("dataGrid1.AccessibleName");
			this.dataGrid1.AlternatingBackColor = System.Drawing.Color.LightGray;
			this.dataGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("dataGrid1.Anchor")));
			this.dataGrid1.BackColor = System.Drawing.Color.DarkGray;
			this.dataGrid1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dataGrid1.BackgroundImage")));
			this.dataGrid1.CaptionBackColor = System.Drawing.Color.FromArgb(((System.Byte)(84)), ((System.Byte)(135)), ((System.Byte)(191)));
			this.dataGrid1.CaptionFont = ((System.Drawing.Font)(resources.GetObject("dataGrid1.CaptionFont")));
			this.dataGrid1.CaptionForeColor = System.Drawing.Color.White;
			this.dataGrid1.CaptionText = resources.GetString("dataGrid1.CaptionText");
			this.dataGrid1.DataMember = "";
			this.dataGrid1.DataSource = this.dataView1;
			this.dataGrid1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("dataGrid1.Dock")));
			this.dataGrid1.Enabled = ((bool)(resources.GetObject("dataGrid1.Enabled")));
			this.dataGrid1.Font = ((System.Drawing.Font)(resources.GetObject("dataGrid1.Font")));
			this.dataGrid1.ForeColor = System.Drawing.Color.Black;
			this.dataGrid1.GridLineColor = System.Drawing.Color.Black;
			this.dataGrid1.GridLineStyle = System.Windows.Forms.DataGridLineStyle.None;
			this.dataGrid1.HeaderBackColor = System.Drawing.Color.Silver;
			this.dataGrid1.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dataGrid1.HeaderForeColor = System.Drawing.Color.Black;
			this.dataGrid1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("dataGrid1.ImeMode")));
			this.dataGrid1.LinkColor = System.Drawing.Color.Navy;
			this.dataGrid1.Location = ((System.Drawing.Point)(resources.GetObject("dataGrid1.Location")));
			this.dataGrid1.Name = "dataGrid1";
			this.dataGrid1.ParentRowsBackColor = System.Drawing.Color.White;
			this.dataGrid1.ParentRowsForeColor = System.Drawing.Color.Black;
			this.dataGrid1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("dataGrid1.RightToLeft")));
			this.dataGrid1.SelectionBackColor = System.Drawing.Color.White;
			this.dataGrid1.Size = ((System.Drawing.Size)(resources.GetObject("dataGrid1.Size")));
			this.dataGrid1.TabIndex = ((int)(resources.GetObject("dataGrid1.TabIndex")));
			this.dataGrid1.Visible = ((bool)(resources.GetObject("dataGrid1.Visible")));
			this.dataGrid1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGrid1_MouseDown);
			// 
			// btn_Add
			// 
			this.btn_Add.AccessibleDescription = resources.GetString("btn_Add.AccessibleDescription");
			this.btn_Add.AccessibleName = resources.GetString("btn_Add.AccessibleName");
			this.btn_Add.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btn_Add.Anchor")));
			this.btn_Add.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_Add.BackgroundImage")));
			this.btn_Add.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btn_Add.Dock")));
			this.btn_Add.Enabled = ((bool)(resources.GetObject("btn_Add.Enabled")));
			this.btn_Add.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btn_Add.FlatStyle")));
			this.btn_Add.Font = ((System.Drawing.Font)(resources.GetObject("btn_Add.Font")));
			this.btn_Add.Image = ((System.Drawing.Image)(resources.GetObject("btn_Add.Image")));
			this.btn_Add.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_Add.ImageAlign")));
			this.btn_Add.ImageIndex = ((int)(resources.GetObject("btn_Add.ImageIndex")));
			this.btn_Add.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btn_Add.ImeMode")));
			this.btn_Add.Location = ((System.Drawing.Point)(resources.GetObject("btn_Add.Location")));
			this.btn_Add.Name = "btn_Add";
			this.btn_Add.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btn_Add.RightToLeft")));
			this.btn_Add.Size = ((System.Drawing.Size)(resources.GetObject("btn_Add.Size")));
			this.btn_Add.TabIndex = ((int)(resources.GetObject("btn_Add.TabIndex")));
			this.btn_Add.Text = resources.GetString("btn_Add.Text");
			this.btn_Add.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_Add.TextAlign")));
			this.btn_Add.Visible = ((bool)(resources.GetObject("btn_Add.Visible")));
			this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
			// 
			// btn_Delete
			// 
			this.btn_Delete.AccessibleDescription = resources.GetString("btn_Delete.AccessibleDescription");
			this.btn_Delete.AccessibleName = resources.GetString("btn_Delete.AccessibleName");
			this.btn_Delete.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btn_Delete.Anchor")));
			this.btn_Delete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_Delete.BackgroundImage")));
			this.btn_Delete.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btn_Delete.Dock")));
			this.btn_Delete.Enabled = ((bool)(resources.GetObject("btn_Delete.Enabled")));
			this.btn_Delete.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btn_Delete.FlatStyle")));
			this.btn_Delete.Font = ((System.Drawing.Font)(resources.GetObject("btn_Delete.Font")));
			this.btn_Delete.Image = ((System.Drawing.Image)(resources.GetObject("btn_Delete.Image")));
			this.btn_Delete.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_Delete.ImageAlign")));
			this.btn_Delete.ImageIndex = ((int)(resources.GetObject("btn_Delete.ImageIndex")));
			this.btn_Delete.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btn_Delete.ImeMode")));
			this.btn_Delete.Location = ((System.Drawing.Point)(resources.GetObject("btn_Delete.Location")));
			this.btn_Delete.Name = "btn_Delete";
			this.btn_Delete.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btn_Delete.RightToLeft")));
			this.btn_Delete.Size = ((System.Drawing.Size)(resources.GetObject("btn_Delete.Size")));
			this.btn_Delete.TabIndex = ((int)(resources.GetObject("btn_Delete.TabIndex")));
			this.btn_Delete.Text = resources.GetString("btn_Delete.Text");
			this.btn_Delete.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_Delete.TextAlign")));
			this.btn_Delete.Visible = ((bool)(resources.GetObject("btn_Delete.Visible")));
			this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
			// 
			// lbl_Add
			// 
			this.lbl_Add.AccessibleDescription = resources.GetString("lbl_Add.AccessibleDescription");
			this.lbl_Add.AccessibleName = resources.GetString("lbl_Add.AccessibleName");
			this.lbl_Add.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbl_Add.Anchor")));
			this.lbl_Add.AutoSize = ((bool)(resources.GetObject("lbl_Add.AutoSize")));
			this.lbl_Add.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbl_Add.Dock")));
			this.lbl_Add.Enabled = ((bool)(resources.GetObject("lbl_Add.Enabled")));
			this.lbl_Add.Font = ((System.Drawing.Font)(resources.GetObject("lbl_Add.Font")));
			this.lbl_Add.Image = ((System.Drawing.Image)(resources.GetObject("lbl_Add.Image")));
			this.lbl_Add.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl_Add.ImageAlign")));
			this.lbl_Add.ImageIndex = ((int)(resources.GetObject("lbl_Add.ImageIndex")));
			this.lbl_Add.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbl_Add.ImeMode")));
			this.lbl_Add.Location = ((System.Drawing.Point)(resources.GetObject("lbl_Add.Location")));
			this.lbl_Add.Name = "lbl_Add";
			this.lbl_Add.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbl_Add.RightToLeft")));
			this.lbl_Add.Size = ((System.Drawing.Size)(resources.GetObject("lbl_Add.Size")));
			this.lbl_Add.TabIndex = ((int)(resources.GetObject("lbl_Add.TabIndex")));
			this.lbl_Add.Text = resources.GetString("lbl_Add.Text");
			this.lbl_Add.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl_Add.TextAlign")));
			this.lbl_Add.Visible = ((bool)(resources.GetObject("lbl_Add.Visible")));
			// 
			// lbl_Delete
			// 
			this.lbl_Delete.AccessibleDescription = resources.GetString("lbl_Delete.AccessibleDescription");
			this.lbl_Delete.AccessibleName = resources.GetString("lbl_Delete.AccessibleName");
			this.lbl_Delete.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbl_Delete.Anchor")));
			this.lbl_Delete.AutoSize = ((bool)(resources.GetObject("lbl_Delete.AutoSize")));
			this.lbl_Delete.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbl_Delete.Dock")));
			this.lbl_Delete.Enabled = ((bool)(resources.GetObject("lbl_Delete.Enabled")));
			this.lbl_Delete.Font = ((System.Drawing.Font)(resources.GetObject("lbl_Delete.Font")));
			this.lbl_Delete.Image = ((System.Drawing.Image)(resources.GetObject("lbl_Delete.Image")));
			this.lbl_Delete.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl_Delete.ImageAlign")));
			this.lbl_Delete.ImageIndex = ((int)(resources.GetObject("lbl_Delete.ImageIndex")));
			this.lbl_Delete.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbl_Delete.ImeMode")));
			this.lbl_Delete.Location = ((System.Drawing.Point)(resources.GetObject("lbl_Delete.Location")));
			this.lbl_Delete.Name = "lbl_Delete";
			this.lbl_Delete.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbl_Delete.RightToLeft")));
			this.lbl_Delete.Size = ((System.Drawing.Size)(resources.GetObject("lbl_Delete.Size")));
			this.lbl_Delete.TabIndex = ((int)(resources.GetObject("lbl_Delete.TabIndex")));
			this.lbl_Delete.Text = resources.GetString("lbl_Delete.Text");
			this.lbl_Delete.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl_Delete.TextAlign")));
			this.lbl_Delete.Visible = ((bool)(resources.GetObject("lbl_Delete.Visible")));
			// 
			// btn_Quit
			// 
			this.btn_Quit.AccessibleDescription = resources.GetString("btn_Quit.AccessibleDescription");
			this.btn_Quit.AccessibleName = resources.GetString("btn_Quit.AccessibleName");
			this.btn_Quit.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btn_Quit.Anchor")));
			this.btn_Quit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_Quit.BackgroundImage")));
			this.btn_Quit.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btn_Quit.Dock")));
			this.btn_Quit.Enabled = ((bool)(resources.GetObject("btn_Quit.Enabled")));
			this.btn_Quit.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btn_Quit.FlatStyle")));
			this.btn_Quit.Font = ((System.Drawing.Font)(resources.GetObject("btn_Quit.Font")));
			this.btn_Quit.Image = ((System.Drawing.Image)(resources.GetObject("btn_Quit.Image")));
			this.btn_Quit.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_Quit.ImageAlign")));
			this.btn_Quit.ImageIndex = ((int)(resources.GetObject("btn_Quit.ImageIndex")));
			this.btn_Quit.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btn_Quit.ImeMode")));
			this.btn_Quit.Location = ((System.Drawing.Point)(resources.GetObject("btn_Quit.Location")));
			this.btn_Quit.Name = "btn_Quit";
			this.btn_Quit.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btn_Quit.RightToLeft")));
			this.btn_Quit.Size = ((System.Drawing.Size)(resources.GetObject("btn_Quit.Size")));
			this.btn_Quit.TabIndex = ((int)(resources.GetObject("btn_Quit.TabIndex")));
			this.btn_Quit.Text = resources.GetString("btn_Quit.Text");
			this.btn_Quit.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_Quit.TextAlign")));
			this.btn_Quit.Visible = ((bool)(resources.GetObject("btn_Quit.Visible")));
			this.btn_Quit.Click += new System.EventHandler(this.btn_Quit_Click);
			// 
			// btn_StartStop
			// 
			this.btn_StartStop.AccessibleDescription = resources.GetString("btn_StartStop.AccessibleDescription");
			this.btn_StartStop.AccessibleName = resources.GetString("btn_StartStop.AccessibleName");
			this.btn_StartStop.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btn_StartStop.Anchor")));
			this.btn_StartStop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_StartStop.BackgroundImage")));
			this.btn_StartStop.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btn_StartStop.Dock")));
			this.btn_StartStop.Enabled = ((bool)(resources.GetObject("btn_StartStop.Enabled")));
			this.btn_StartStop.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btn_StartStop.FlatStyle")));
			this.btn_StartStop.Font = ((System.Drawing.Font)(resources.GetObject("btn_StartStop.Font")));
			this.btn_StartStop.Image = ((System.Drawing.Image)(resources.GetObject("btn_StartStop.Image")));
			this.btn_StartStop.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_StartStop.ImageAlign")));
			this.btn_StartStop.ImageIndex = ((int)(resources.GetObject("btn_StartStop.ImageIndex")));
			this.btn_StartStop.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btn_StartStop.ImeMode")));
			this.btn_StartStop.Location = ((System.Drawing.Point)(resources.GetObject("btn_StartStop.Location")));
			this.btn_StartStop.Name = "btn_StartStop";
			this.btn_StartStop.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btn_StartStop.RightToLeft")));
			this.btn_StartStop.Size = ((System.Drawing.Size)(resources.GetObject("btn_StartStop.Size")));
			this.btn_StartStop.TabIndex = ((int)(resources.GetObject("btn_StartStop.TabIndex")));
			this.btn_StartStop.Text = resources.GetString("btn_StartStop.Text");
			this.btn_StartStop.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_StartStop.TextAlign")));
			this.btn_StartStop.Visible = ((bool)(resources.GetObject("btn_StartStop.Visible")));
			this.btn_StartStop.Click += new System.EventHandler(this.btn_StartStop_Click);
			// 
			// lbl_StartStop
			// 
			this.lbl_StartStop.AccessibleDescription = resources.GetString("lbl_StartStop.AccessibleDescription");
			this.lbl_StartStop.AccessibleName = resources.GetString("lbl_StartStop.AccessibleName");
			this.lbl_StartStop.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbl_StartStop.Anchor")));
			this.lbl_StartStop.AutoSize = ((bool)(resources.GetObject("lbl_StartStop.AutoSize")));
			this.lbl_StartStop.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbl_StartStop.Dock")));
			this.lbl_StartStop.Enabled = ((bool)(resources.GetObject("lbl_StartStop.Enabled")));
			this.lbl_StartStop.Font = ((System.Drawing.Font)(resources.GetObject("lbl_StartStop.Font")));
			this.lbl_StartStop.Image = ((System.Drawing.Image)(resources.GetObject("lbl_StartStop.Image")));
			this.lbl_StartStop.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl_StartStop.ImageAlign")));
			this.lbl_StartStop.ImageIndex = ((int)(resources.GetObject("lbl_StartStop.ImageIndex")));
			this.lbl_StartStop.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbl_StartStop.ImeMode")));
			this.lbl_StartStop.Location = ((System.Drawing.Point)(resources.GetObject("lbl_StartStop.Location")));
			this.lbl_StartStop.Name = "lbl_StartStop";
			this.lbl_StartStop.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbl_StartStop.RightToLeft")));
			this.lbl_StartStop.Size = ((System.Drawing.Size)(resources.GetObject("lbl_StartStop.Size")));
			this.lbl_StartStop.TabIndex = ((int)(resources.GetObject("lbl_StartStop.TabIndex")));
			this.lbl_StartStop.Text = resources.GetString("lbl_StartStop.Text");
			this.lbl_StartStop.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl_StartStop.TextAlign")));
			this.lbl_StartStop.Visible = ((bool)(resources.GetObject("lbl_StartStop.Visible")));
			// 
			// lbl_Edit
			// 
			this.lbl_Edit.AccessibleDescription = resources.GetString("lbl_Edit.AccessibleDescription");
			this.lbl_Edit.AccessibleName = resources.GetString("lbl_Edit.AccessibleName");
			this.lbl_Edit.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbl_Edit.Anchor")));
			this.lbl_Edit.AutoSize = ((bool)(resources.GetObject("lbl_Edit.AutoSize")));
			this.lbl_Edit.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbl_Edit.Dock")));
			this.lbl_Edit.Enabled = ((bool)(resources.GetObject("lbl_Edit.Enabled")));
			this.lbl_Edit.Font = ((System.Drawing.Font)(resources.GetObject("lbl_Edit.Font")));
			this.lbl_Edit.Image = ((System.Drawing.Image)(resources.GetObject("lbl_Edit.Image")));
			this.lbl_Edit.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl_Edit.ImageAlign")));
			this.lbl_Edit.ImageIndex = ((int)(resources.GetObject("lbl_Edit.ImageIndex")));
			this.lbl_Edit.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbl_Edit.ImeMode")));
			this.lbl_Edit.Location = ((System.Drawing.Point)(resources.GetObject("lbl_Edit.Location")));
			this.lbl_Edit.Name = "lbl_Edit";
			this.lbl_Edit.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbl_Edit.RightToLeft")));
			this.lbl_Edit.Size = ((System.Drawing.Size)(resources.GetObject("lbl_Edit.Size")));
			this.lbl_Edit.TabIndex = ((int)(resources.GetObject("lbl_Edit.TabIndex")));
			this.lbl_Edit.Text = resources.GetString("lbl_Edit.Text");
			this.lbl_Edit.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl_Edit.TextAlign")));
			this.lbl_Edit.Visible = ((bool)(resources.GetObject("lbl_Edit.Visible")));
			// 
			// btn_Edit
			// 
			this.btn_Edit.AccessibleDescription = resources.GetString("btn_Edit.AccessibleDescription");
			this.btn_Edit.AccessibleName = resources.GetString("btn_Edit.AccessibleName");
			this.btn_Edit.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btn_Edit.Anchor")));
			this.btn_Edit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_Edit.BackgroundImage")));
			this.btn_Edit.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btn_Edit.Dock")));
			this.btn_Edit.Enabled = ((bool)(resources.GetObject("btn_Edit.Enabled")));
			this.btn_Edit.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btn_Edit.FlatStyle")));
			this.btn_Edit.Font = ((System.Drawing.Font)(resources.GetObject("btn_Edit.Font")));
			this.btn_Edit.Image = ((System.Drawing.Image)(resources.GetObject("btn_Edit.Image")));
			this.btn_Edit.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_Edit.ImageAlign")));
			this.btn_Edit.ImageIndex = ((int)(resources.GetObject("btn_Edit.ImageIndex")));
			this.btn_Edit.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btn_Edit.ImeMode")));
			this.btn_Edit.Location = ((System.Drawing.Point)(resources.GetObject("btn_Edit.Location")));
			this.btn_Edit.Name = "btn_Edit";
			this.btn_Edit.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btn_Edit.RightToLeft")));
			this.btn_Edit.Size = ((System.Drawing.Size)(resources.GetObject("btn_Edit.Size")));
			this.btn_Edit.TabIndex = ((int)(resources.GetObject("btn_Edit.TabIndex")));
			this.btn_Edit.Text = resources.GetString("btn_Edit.Text");
			this.btn_Edit.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_Edit.TextAlign")));
			this.btn_Edit.Visible = ((bool)(resources.GetObject("btn_Edit.Visible")));
			this.btn_Edit.Click += new System.EventHandler(this.btn_Edit_Click);
			// 
			// lbl_Order
			// 
			this.lbl_Order.AccessibleDescription = resources.GetString("lbl_Order.AccessibleDescription");
			this.lbl_Order.AccessibleName = resources.GetString("lbl_Order.AccessibleName");
			this.lbl_Order.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbl_Order.Anchor")));
			this.lbl_Order.AutoSize = ((bool)(resources.GetObject("lbl_Order.AutoSize")));
			this.lbl_Order.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbl_Order.Dock")));
			this.lbl_Order.Enabled = ((bool)(resources.GetObject("lbl_Order.Enabled")));
			this.lbl_Order.Font = ((System.Drawing.Font)(resources.GetObject("lbl_Order.Font")));
			this.lbl_Order.Image = ((System.Drawing.Image)(resources.GetObject("lbl_Order.Image")));
			this.lbl_Order.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl_Order.ImageAlign")));
			this.lbl_Order.ImageIndex = ((int)(resources.GetObject("lbl_Order.ImageIndex")));
			this.lbl_Order.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbl_Order.ImeMode")));
			this.lbl_Order.Location = ((System.Drawing.Point)(resources.GetObject("lbl_Order.Location")));
			this.lbl_Order.Name = "lbl_Order";
			this.lbl_Order.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbl_Order.RightToLeft")));
			this.lbl_Order.Size = ((System.Drawing.Size)(resources.GetObject("lbl_Order.Size")));
			this.lbl_Order.TabIndex = ((int)(resources.GetObject("lbl_Order.TabIndex")));
			this.lbl_Order.Text = resources.GetString("lbl_Order.Text");
			this.lbl_Order.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl_Order.TextAlign")));
			this.lbl_Order.Visible = ((bool)(resources.GetObject("lbl_Order.Visible")));
			// 
			// btn_Up
			// 
			this.btn_Up.AccessibleDescription = resources.GetString("btn_Up.AccessibleDescription");
			this.btn_Up.AccessibleName = resources.GetString("btn_Up.AccessibleName");
			this.btn_Up.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btn_Up.Anchor")));
			this.btn_Up.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_Up.BackgroundImage")));
			this.btn_Up.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btn_Up.Dock")));
			this.btn_Up.Enabled = ((bool)(resources.GetObject("btn_Up.Enabled")));
			this.btn_Up.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btn_Up.FlatStyle")));
			this.btn_Up.Font = ((System.Drawing.Font)(resources.GetObject("btn_Up.Font")));
			this.btn_Up.Image = ((System.Drawing.Image)(resources.GetObject("btn_Up.Image")));
			this.btn_Up.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_Up.ImageAlign")));
			this.btn_Up.ImageIndex = ((int)(resources.GetObject("btn_Up.ImageIndex")));
			this.btn_Up.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btn_Up.ImeMode")));
			this.btn_Up.Location = ((System.Drawing.Point)(resources.GetObject("btn_Up.Location")));
			this.btn_Up.Name = "btn_Up";
			this.btn_Up.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btn_Up.RightToLeft")));
			this.btn_Up.Size = ((System.Drawing.Size)(resources.GetObject("btn_Up.Size")));
			this.btn_Up.TabIndex = ((int)(resources.GetObject("btn_Up.TabIndex")));
			this.btn_Up.Text = resources.GetString("btn_Up.Text");
			this.btn_Up.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_Up.TextAlign")));
			this.btn_Up.Visible = ((bool)(resources.GetObject("btn_Up.Visible")));
			this.btn_Up.Click += new System.EventHandler(this.btn_Up_Click);
			// 
			// btn_Down
			// 
			this.btn_Down.AccessibleDescription = resources.GetString("btn_Down.AccessibleDescription");
			this.btn_Down.AccessibleName = resources.GetString("btn_Down.AccessibleName");
			this.btn_Down.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btn_Down.Anchor")));
			this.btn_Down.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_Down.BackgroundImage")));
			this.btn_Down.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btn_Down.Dock")));
			this.btn_Down.Enabled = ((bool)(resources.GetObject("btn_Down.Enabled")));
			this.btn_Down.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btn_Down.FlatStyle")));
			this.btn_Down.Font = ((System.Drawing.Font)(resources.GetObject("btn_Down.Font")));
			this.btn_Down.Image = ((System.Drawing.Image)(resources.GetObject("btn_Down.Image")));
			this.btn_Down.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_Down.ImageAlign")));
			this.btn_Down.ImageIndex = ((int)(resources.GetObject("btn_Down.ImageIndex")));
			this.btn_Down.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btn_Down.ImeMode")));
			this.btn_Down.Location = ((System.Drawing.Point)(resources.GetObject("btn_Down.Location")));
			this.btn_Down.Name = "btn_Down";
			this.btn_Down.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btn_Down.RightToLeft")));
			this.btn_Down.Size = ((System.Drawing.Size)(resources.GetObject("btn_Down.Size")));
			this.btn_Down.TabIndex = ((int)(resources.GetObject("btn_Down.TabIndex")));
			this.btn_Down.Text = resources.GetString("btn_Down.Text");
			this.btn_Down.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_Down.TextAlign")));
			this.btn_Down.Visible = ((bool)(resources.GetObject("btn_Down.Visible")));
			this.btn_Down.Click += new System.EventHandler(this.btn_Down_Click);
			// 
			// lbl_MuxMessage
			// 
			this.lbl_MuxMessage.AccessibleDescription = resources.GetString("lbl_MuxMessage.AccessibleDescription");
			this.lbl_MuxMessage.AccessibleName = resources.GetString("lbl_MuxMessage.AccessibleName");
			this.lbl_MuxMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbl_MuxMessage.Anchor")));
			this.lbl_MuxMessage.AutoSize = ((bool)(resources.GetObject("lbl_MuxMessage.AutoSize")));
			this.lbl_MuxMessage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbl_MuxMessage.Dock")));
			this.lbl_MuxMessage.Enabled = ((bool)(resources.GetObject("lbl_MuxMessage.Enabled")));
			this.lbl_MuxMessage.Font = ((System.Drawing.Font)(resources.GetObject("lbl_MuxMessage.Font")));
			this.lbl_MuxMessage.ForeColor = System.Drawing.Color.Red;
			this.lbl_MuxMessage.Image = ((System.Drawing.Image)(resources.GetObject("lbl_MuxMessage.Image")));
			this.lbl_MuxMessage.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl_MuxMessage.ImageAlign")));
			this.lbl_MuxMessage.ImageIndex = ((int)(resources.GetObject("lbl_MuxMessage.ImageIndex")));
			this.lbl_MuxMessage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbl_MuxMessage.ImeMode")));
			this.lbl_MuxMessage.Location = ((System.Drawing.Point)(resources.GetObject("lbl_MuxMessage.Location")));
			this.lbl_MuxMessage.Name = "lbl_MuxMessage";
			this.lbl_MuxMessage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbl_MuxMessage.RightToLeft")));
			this.lbl_MuxMessage.Size = ((System.Drawing.Size)(resources.GetObject("lbl_MuxMessage.Size")));
			this.lbl_MuxMessage.TabIndex = ((int)(resources.GetObject("lbl_MuxMessage.TabIndex")));
			this.lbl_MuxMessage.Text = resources.GetString("lbl_MuxMessage.Text");
			this.lbl_MuxMessage.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl_MuxMessage.TextAlign")));
			this.lbl_MuxMessage.Visible = ((bool)(resources.GetObject("lbl_MuxMessage.Visible")));
			// 
			// timer1
			// 
			this.timer1.Interval = 1000;
			this.timer1.SynchronizingObject = this;
			this.timer1.Elapsed += new System.Timers.ElapsedEventHandler(this.timer1_Elapsed);
			// 
			// frm_JobQueue
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(233)), ((System.Byte)(233)), ((System.Byte)(233)));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.lbl_MuxMessage);
			this.Controls.Add(this.btn_Down);
			this.Controls.Add(this.lbl_Order);
			this.Controls.Add(this.btn_Up);
			this.Controls.Add(this.lbl_Edit);
			this.Controls.Add(this.btn_Edit);
			this.Controls.Add(this.lbl_StartStop);
			this.Controls.Add(this.btn_StartStop);
			this.Controls.Add(this.btn_Quit);
			this.Controls.Add(this.lbl_Delete);
			this.Controls.Add(this.lbl_Add);
			this.Controls.Add(this.btn_Delete);
			this.Controls.Add(this.btn_Add);
			this.Controls.Add(this.dataGrid1);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "frm_JobQueue";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frm_JobQueue_Closing);
			this.Load += new System.EventHandler(this.frm_JobQueue_Load);
			((System.ComponentModel.ISupportInitialize)(this.dataView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.timer1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Builds one table style with four columns: hidden JobID, FileIn, FileOut and MuxState.
		/// JobID must stay at index 0, because btn_Edit_Click reads dataGrid1[row, 0] and
		/// dataGrid1_MouseDown uses GridColumnStyles[0].
		/// </summary>
		private void AddGridColumns()
		{
			DataGridTextBoxColumn dgtb_JobID = new DataGridTextBoxColumn();
			dgtb_JobID.HeaderText = "";
			dgtb_JobID.MappingName = "JobID";
			dgtb_JobID.NullText = "";
			dgtb_JobID.ReadOnly = true;
			// Width 0 hides the key column while keeping it addressable.
			dgtb_JobID.Width = 0;


			DataGridTextBoxColumn dgtb_FileIn = new DataGridTextBoxColumn();
			dgtb_FileIn.HeaderText = LocRM.GetString("colFileIn.HeaderText");
			dgtb_FileIn.MappingName = "FileIn";
			dgtb_FileIn.NullText = "";
			dgtb_FileIn.TextBox.BackColor = Color.White;
			dgtb_FileIn.ReadOnly = true;
			dgtb_FileIn.Width = 270;

			DataGridTextBoxColumn dgtb_FileOut = new DataGridTextBoxColumn();
			dgtb_FileOut.HeaderText = LocRM.GetString("colFileOut.HeaderText");
			dgtb_FileOut.MappingName = "FileOut";
			dgtb_FileOut.NullText = "";
			dgtb_FileOut.TextBox.BackColor = Color.White;
			dgtb_FileOut.ReadOnly = true;
			dgtb_FileOut.Width = 270;

			DataGridTextBoxColumn dgtb_MuxState = new DataGridTextBoxColumn();
			dgtb_MuxState.HeaderText = LocRM.GetString("colMuxState.HeaderText");
			dgtb_MuxState.MappingName = "MuxState";
			dgtb_MuxState.NullText = "";
			dgtb_MuxState.TextBox.BackColor = Color.White;
			dgtb_MuxState.ReadOnly = true;
			dgtb_MuxState.Width = 80;


			DataGridTableStyle dgStyle = new DataGridTableStyle();


			dgStyle.AlternatingBackColor = System.Drawing.Color.Gainsboro;
			dgStyle.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			dgStyle.MappingName = "tbl_MuxJobs";
			dgStyle.RowHeadersVisible = true;
			dgStyle.RowHeaderWidth = 25;
			// With sorting off, grid row n is table row n, which the delete, edit and move
			// handlers rely on when they index tbl_MuxJobs.Rows by CurrentRowIndex.
			dgStyle.AllowSorting = false;
			dgStyle.SelectionForeColor = Color.Black;

			dgStyle.GridColumnStyles.AddRange(new DataGridColumnStyle[] {	dgtb_JobID, dgtb_FileIn, dgtb_FileOut, dgtb_MuxState});
			dataGrid1.TableStyles.Add(dgStyle);



			dataGrid1.AllowNavigation = false;

		}

		/// <summary>
		/// Saves the jobs first. This form stays visible while a mux is running, so the queue can
		/// still be watched from it.
		/// </summary>
		private void ShowMainForm()
		{
		  	MuxJobs.Update();
			if (BraveRexMux.IsMuxing == false)
			{
				this.Hide();
			}
			openingForm.Show();
		}

		/// <summary>
		/// Sets the selection colour by the clicked row's parity: row 3 gives LightGray and row 2
		/// gives White. A click outside the rows gives Row -1, and -1 % 2 is -1, so it takes the
		/// LightGray branch. Text turns black in column 0 and, for hits on columns 1 to 3, in the
		/// clicked column.
		/// </summary>
		private void dataGrid1_MouseDown(object sender, MouseEventArgs e)
		{
			DataGrid grid = (DataGrid)sender;
			DataGrid.HitTestInfo hitTest = grid.HitTest(e.X, e.Y);

			DataGridTextBoxColumn dgtb_Column = (DataGridTextBoxColumn)dataGrid1.TableStyles[0].GridColumnStyles[0];
			if(hitTest.Row % 2 != 0)
			{
				dataGrid1.TableStyles[0].SelectionBackColor = Color.LightGray;
				dgtb_Column.TextBox.BackColor = Color.LightGray;
			}
			else
			{
				dataGrid1.TableStyles[0].SelectionBackColor = Color.White;
				dgtb_Column.TextBox.BackColor = Color.White;
			}
			dgtb_Column.TextBox.ForeColor = Color.Black;

			if(hitTest.Column >= 1  && hitTest.Column <= 3)
			{
				dgtb_Column = (DataGridTextBoxColumn)dataGrid1.TableStyles[0].GridColumnStyles[hitTest.Column];
				dgtb_Column.TextBox.ForeColor = Color.Black;

			}
		}

		private void frm_JobQueue_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Application.Exit raises Closing again on every open form, this one too.
			if (ClosedByApp)
				return;
			// Ask the user to confirm quitting the application
			String messageText = LocRM.GetString("QuitAppConfirmMsg");
			String messageTitle = LocRM.GetString("QuitAppConfirmHead");
			// Cancel is the default button, so pressing Enter keeps the form open; any result but
			// OK cancels the close.
			DialogResult dlvResult = MessageBox.Show(messageText, messageTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

			if (dlvResult != DialogResult.OK)
				e.Cancel = true;
			else
			{
				// The flag must be set before Application.Exit, or the nested Closing would prompt
				// a second time.
				ClosedByApp = true;
				Application.Exit();
			}
		}

		private void btn_Quit_Click(object sender, System.EventArgs e)
		{
			// Closing through Close routes Quit through the confirmation in frm_JobQueue_Closing.
			this.Close();
		}

		private void btn_Add_Click(object sender, System.EventArgs e)
		{
			// A new job is created before the main form rebinds its tracks, and the mode is reset
			// to Standard for the blank job.
			MuxJobs.CreateNewMuxJob();
			openingForm.DataBindTracks();
			openingForm.MuxMode = MuxModes.Standard;
			openingForm.ApplyMode();

			ShowMainForm();
		}

		private void btn_Delete_Click(object sender, System.EventArgs e)
		{
			int selectedRow = dataGrid1.CurrentRowIndex;
			// The upper bound check guards against a CurrentRowIndex left beyond the view after
			// rows were removed.
			if(selectedRow != -1 && selectedRow < dataView1.Count)
			{
				MuxJobs.DataTables.tbl_MuxJobs.Rows[selectedRow].Delete();
				// AcceptChanges removes the deleted row outright, so Rows.Count already reflects
				// the deletion below.
				MuxJobs.DataTables.tbl_MuxJobs.AcceptChanges();
				dataGrid1.Update();
				int rowCount = MuxJobs.DataTables.tbl_MuxJobs.Rows.Count - 1;
				// The selection is clamped to the new last row. With 3 rows, deleting index 2
				// leaves rowCount 1 and the selection at 1. Deleting the only row gives -1, and
				// the current row is left unset.
				if(selectedRow > rowCount)
					selectedRow = rowCount;

				if(selectedRow != -1)
					dataGrid1.CurrentRowIndex = selectedRow;

				// Need to do this to make sure that the grid re-draws it's visible cells.
				// Simply setting currentCell to the same position does not lead to refresh.
				if (rowCount > 0)
				{
					if(selectedRow > rowCount)
						selectedRow = rowCount;
					// The cell is moved to a neighbour, below unless the selection is the last
					// row, and then back again. With one row left, rowCount is 0 and this step is
					// skipped.
					if (selectedRow != rowCount)
						dataGrid1.CurrentCell = new DataGridCell(selectedRow + 1, 1);
					else
						dataGrid1.CurrentCell = new DataGridCell(selectedRow - 1, 1);

					dataGrid1.CurrentCell = new DataGridCell(selectedRow, 1);

					// This deals with the drawing of column0 where it fails to update.
					// (unaccounted for by the DataGrid.Update()
					dataGrid1.Select(selectedRow);
					dataGrid1.UnSelect(selectedRow);
				}
				MuxJobs.Update();
			}
		}



		private void btn_Edit_Click(object sender, System.EventArgs e)
		{
			int selectedRow = dataGrid1.CurrentRowIndex;

			if (selectedRow != -1 && selectedRow < dataView1.Count)
			{
				// The hidden JobID in column 0 is the key used by MuxJobs.Job.
				int key = Convert.ToInt32(dataGrid1[selectedRow,0]);
				MuxJobs.CurrentJobNumber = key;
				// Clearing IsMuxed makes NextMuxJob pick this job up again on the next queue run.
				MuxJobs.Job(key).IsMuxed = false;

				MuxModes mode = (MuxModes)MuxJobs.Job(key).MuxMode;
				openingForm.DataBindTracks();
				openingForm.MuxMode = mode;
				openingForm.ApplyMode();

				ShowMainForm();
			}
		}


		private void btn_StartStop_Click(object sender, System.EventArgs e)
		{
			// With the Stop text showing, only the message is raised. The running mux continues,
			// and the queue halts at the next DoNextMux call once BraveRexMux is idle.
			if (btn_StartStop.Text == btnStartText)
			{
				lbl_MuxMessage.Visible = false;

				// Check that the location of BraveRexMux.exe is defined
				// or display an warning along with the preferences form.
				if (Config.BraveRexMuxerLocation == null || Config.BraveRexMuxerLocation == "" || !File.Exists(Config.BraveRexMuxerLocation + @"\BraveRexMux.exe"))
				{
				  	string messageHead = LocRM.GetString("ErrMessagHead03");
					string messageText = LocRM.GetString("ErrMessage03");
					MessageBox.Show(this, messageText, messageHead, MessageBoxButtons.OK, MessageBoxIcon.Warning);

					// Display preferences form.
					frm_Preferences frmPrefs = new frm_Preferences();
					frmPrefs.ShowDialog();
					frmPrefs.Dispose();
					// Returns without starting, so the user must press Start again after setting
					// preferences.
					return;
				}

				btn_StartStop.Text = btnStopText;
				lbl_StartStop.Text = LocRM.GetString("StopMuxingText");
				// The first job starts on the first tick, about a second later, not immediately.
				timer1.Start();
			}
			else
			{
				lbl_MuxMessage.Visible = true;
			}
		}

		private void DoNextMux()
		{
			int nextMuxJob = NextMuxJob();
			// Either all jobs are muxed or the user asked to stop. Both cases commit and save the
			// table and reset the button, label and message.
			if (nextMuxJob == -1	|| lbl_MuxMessage.Visible == true)
			{
				timer1.Stop();
				btn_StartStop.Text = btnStartText;
				lbl_StartStop.Text  = LocRM.GetString("StartMuxingText", new CultureInfo(Config.Culture));
				MuxJobs.DataTables.AcceptChanges();
				MuxJobs.Update();
				lbl_MuxMessage.Visible = false;
				return;
			}

			DS_MuxJobs.tbl_MuxJobsRow currentRow = (DS_MuxJobs.tbl_MuxJobsRow)MuxJobs.DataTables.tbl_MuxJobs.Rows[nextMuxJob];
			currentRow.MuxState = LocRM.GetString("MuxState2", new CultureInfo(Config.Culture));
			MuxJobs.DataTables.AcceptChanges();

			// The row index, not the JobID column value, is what is passed to the muxer.
			BraveRexMux.JobID = nextMuxJob;
			Thread thdMux = new Thread(new ThreadStart(BraveRexMux.Mux));
			thdMux.Start();
		}

		private void frm_JobQueue_Load(object sender, System.EventArgs e)
		{
			MuxJobs.CreateParams();
		}

		private void btn_Up_Click(object sender, System.EventArgs e)
		{
			MoveJob(-1);
		}

		private void btn_Down_Click(object sender, System.EventArgs e)
		{
			MoveJob(1);
		}

		/// <summary>
		/// direction is -1 for up and +1 for down. With 4 rows (MaxRows 3), moving row 3 down gives
		/// NewRow 4 and nothing happens.
		/// </summary>
		private void MoveJob(int direction)
		{
			// Swap the current mux job with its neighbour in the given direction,
			// keeping each row's JobID in place
			int CurrentRow;
			int MaxRows; 
			int NewRow;
			int tempID1;
			int tempID2;

			CurrentRow = dataGrid1.CurrentRowIndex;
			MaxRows = MuxJobs.DataTables.tbl_MuxJobs.Rows.Count - 1;
			NewRow = CurrentRow + direction;

			if(CurrentRow != -1 && NewRow <= MaxRows && NewRow >= 0)
			{
				tempID1 = (int)MuxJobs.DataTables.tbl_MuxJobs.Rows[CurrentRow]["JobID"];
				tempID2 = (int)MuxJobs.DataTables.tbl_MuxJobs.Rows[NewRow]["JobID"];
				// The loop overwrites both live rows, so values are read from this copy. Example:
				// rows 1 and 2 hold JobIDs 7 and 9, and row 1 moves down. The copy marks them -1
				// and -2, so while the data is swapped the live rows hold -2 and -1 rather than
				// each other's IDs. Then row 2 gets 7 back and row 1 gets 9.
				DS_MuxJobs.tbl_MuxJobsDataTable origTable = (DS_MuxJobs.tbl_MuxJobsDataTable)MuxJobs.DataTables.tbl_MuxJobs.Copy();
				origTable.Rows[CurrentRow]["JobID"] = -1;
				origTable.Rows[NewRow]["JobID"] = -2;

				// Move Data
				for (int i = 0; i < origTable.Columns.Count; i++)
				{
					MuxJobs.DataTables.tbl_MuxJobs.Rows[CurrentRow][i] = origTable.Rows[NewRow][i];
					MuxJobs.DataTables.tbl_MuxJobs.Rows[NewRow][i] = origTable.Rows[CurrentRow][i];
				}
				MuxJobs.DataTables.tbl_MuxJobs.Rows[NewRow]["JobID"] = tempID1;
				MuxJobs.DataTables.tbl_MuxJobs.Rows[CurrentRow]["JobID"] = tempID2;

				// Need to do this to make sure that the grid re-draws it's visible cells.
				// Simply setting currentCell to the same position does not lead to refresh.
				dataGrid1.CurrentCell = new DataGridCell(CurrentRow,0);
				// The current cell ends on NewRow, following the moved job.
				dataGrid1.CurrentCell = new DataGridCell(NewRow,0);	

				// This deals with the drawing of column0 where it fails to update.
				// (unaccounted for by the DataGrid.Update()
				dataGrid1.Select(NewRow);
				dataGrid1.UnSelect(NewRow);
			}
		}


		private int NextMuxJob()
		{
			// Search table and return the index of the first record not yet muxed
			// else return -1 if all are muxed
			int index = 0;
			int maxIndex = MuxJobs.DataTables.tbl_MuxJobs.Rows.Count - 1;
			// Example: IsMuxed true, true, false returns 2. An empty table has maxIndex -1 and
			// returns -1.
			while (index <= maxIndex && Convert.ToBoolean(MuxJobs.DataTables.tbl_MuxJobs.Rows[index]["IsMuxed"])) 
				index += 1;
			if (index <= maxIndex)   return index;
			return -1;
		}

		private void timer1_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			// The timer polls once a second, and a new job starts only when none is running, so
			// jobs run one at a time in row order. The grid is redrawn here, on the form's thread,
			// since the muxer thread writes the states.
			dataGrid1.Invalidate();
			if (BraveRexMux.IsMuxing == false)
				DoNextMux();
		}

		public void UpdateGrid()
		{
			// Assigning the same DataView again makes the grid rebind and redraw from the table.
			dataGrid1.DataSource = this.dataView1;
		}
	}
}
