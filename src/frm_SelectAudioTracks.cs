/*
 * Shows a dialog that edits the audio-file slots of the current mux job, through a DataGrid bound
 * to a filtered view of tbl_AudioFiles sorted by ID. The code assumes eight slots per job and
 * treats a grid row index as a slot position. Add fills blank slots with picked files. Delete
 * removes one slot, renumbers the later IDs and appends a blank slot. Up and Down swap cell
 * contents between neighbouring rows. After InitializeComponent, a table style with text and
 * combo-box columns replaces the raw columns, and MuxJobs.Update writes the job data on OK, after
 * each delete and when the form closes.
 */
using System;
using System.Drawing;
using System.Threading;
using System.IO;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.Data;
using System.Xml.Schema;
using System.Reflection;

namespace BravaVan
{
    public class frm_SelectAudioTracks : System.Windows.Forms.Form
    {
        /// <summary>
        /// Reads localized strings for column headers, dialog texts and warnings from the
        /// BravaVan.WinFormStrings resources of the running assembly. These are kept apart from the
        /// per-form resources that InitializeComponent reads.
        /// </summary>
        ResourceManager LocRM = new ResourceManager("BravaVan.WinFormStrings", System.Reflection.Assembly.GetExecutingAssembly());
        /// <summary>
        /// Built once when the form is created, so the grid stays on the job that was current at
        /// that moment even if CurrentJobNumber changes later.
        /// </summary>
        string mainFilter = string.Format("JobID = {0}", MuxJobs.CurrentJobNumber);
        /// <summary>
        /// The grid's data source. It is created in InitializeComponent, and the constructor then
        /// gives it its table, filter and sort.
        /// </summary>
        System.Data.DataView dataView1;
        private System.Windows.Forms.DataGrid dataGrid1;
        private System.Windows.Forms.Button btn_Add;
        private System.Windows.Forms.Button btn_Delete;
        private System.Windows.Forms.Button btn_Down;
        private System.Windows.Forms.Label lbl_Add;
        private System.Windows.Forms.Label lbl_Delete;
        private System.Windows.Forms.Button btn_Up;
        private System.Windows.Forms.Label lbl_Order;
        /// <summary>
        /// The field has the same name as its type. The designer gives it a Filter and Title, but
        /// GetAudioFiles overwrites both with LocRM strings before each showing.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog OpenFileDialog;
        private System.Windows.Forms.Button btn_OK;
        private System.ComponentModel.Container components = null;

        public frm_SelectAudioTracks()
        {
            // Must run first, because it creates dataView1 and dataGrid1, which the following
            // lines configure.
            this.InitializeComponent();
            //set data view table to tbl_AudioFiles
            dataView1.Table = MuxJobs.DataTables.tbl_AudioFiles;
            //filter based on main filter
            dataView1.RowFilter = mainFilter;
            //disable deletes and new records in table
            dataView1.AllowDelete = false; 
            // The user cannot add or remove rows through the grid. Rows change only through
            // btn_Delete_Click, which also renumbers IDs and appends a replacement row.
            dataView1.AllowNew = false;
            // Sorting by AudioFileID makes the grid row index line up with the slot number (row 0
            // is ID 1, row 7 is ID 8). Delete and MoveRow rely on this.
            dataView1.Sort = "AudioFileID ASC";
            
            // Runs after the view is bound, and builds the table style that the grid shows in
            // place of its default columns.
            AddGridColumns();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
		/// <summary>
		/// This method is required for Windows Form Designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frm_SelectAudioTracks));
            this.dataView1 = new System.Data.DataView();
            this.dataGrid1 = new System.Windows.Forms.DataGrid();
            this.btn_Add = new System.Windows.Forms.Button();
            this.btn_Delete = new System.Windows.Forms.Button();
            this.btn_Down = new System.Windows.Forms.Button();
            this.lbl_Add = new System.Windows.Forms.Label();
            this.lbl_Delete = new System.Windows.Forms.Label();
            this.btn_Up = new System.Windows.Forms.Button();
            this.lbl_Order = new System.Windows.Forms.Label();
            this.OpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.btn_OK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
            this.SuspendLayout();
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
            // OpenFileDialog
            // 
            this.OpenFileDialog.Filter = resources.GetString("OpenFileDialog.Filter");
            this.OpenFileDialog.Title = resources.GetString("OpenFileDialog.Title");
            // 
            // btn_OK
            // 
            this.btn_OK.AccessibleDescription = resources.GetString("btn_OK.AccessibleDescription");
            this.btn_OK.AccessibleName = resources.GetString("btn_OK.AccessibleName");
            this.btn_OK.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btn_OK.Anchor")));
            this.btn_OK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_OK.BackgroundImage")));
            this.btn_OK.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btn_OK.Dock")));
            this.btn_OK.Enabled = ((bool)(resources.GetObject("btn_OK.Enabled")));
            this.btn_OK.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btn_OK.FlatStyle")));
            this.btn_OK.Font = ((System.Drawing.Font)(resources.GetObject("btn_OK.Font")));
            this.btn_OK.Image = ((System.Drawing.Image)(resources.GetObject("btn_OK.Image")));
            this.btn_OK.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_OK.ImageAlign")));
            this.btn_OK.ImageIndex = ((int)(resources.GetObject("btn_OK.ImageIndex")));
            this.btn_OK.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btn_OK.ImeMode")));
            this.btn_OK.Location = ((System.Drawing.Point)(resources.GetObject("btn_OK.Location")));
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btn_OK.RightToLeft")));
            this.btn_OK.Size = ((System.Drawing.Size)(resources.GetObject("btn_OK.Size")));
            this.btn_OK.TabIndex = ((int)(resources.GetObject("btn_OK.TabIndex")));
            this.btn_OK.Text = resources.GetString("btn_OK.Text");
            this.btn_OK.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_OK.TextAlign")));
            this.btn_OK.Visible = ((bool)(resources.GetObject("btn_OK.Visible")));
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // frm_SelectAudioTracks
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
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.lbl_Order);
            this.Controls.Add(this.btn_Up);
            this.Controls.Add(this.lbl_Delete);
            this.Controls.Add(this.lbl_Add);
            this.Controls.Add(this.btn_Down);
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
            this.Name = "frm_SelectAudioTracks";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.Text = resources.GetString("$this.Text");
            this.Closed += new System.EventHandler(this.frm_SelectTracks_Closed);
            ((System.ComponentModel.ISupportInitialize)(this.dataView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

        /// <summary>
        /// Builds one table style with six columns. Each combo column is given a lookup table from
        /// AppData, two column names of that table and the grid. MappingName then ties each column
        /// to a field of tbl_AudioFiles.
        /// </summary>
        private void AddGridColumns()
        {

            DataGridTextBoxColumn fileNameColumn = new DataGridTextBoxColumn();
            fileNameColumn.HeaderText = LocRM.GetString("colFilename.HeaderText");
            fileNameColumn.MappingName = "AudioFileName";
            fileNameColumn.NullText = "";
            fileNameColumn.TextBox.BackColor = Color.White;
            // File names enter only through the Add dialog, or move through MoveRow's writes to
            // the grid indexer.
            fileNameColumn.ReadOnly = true;
            fileNameColumn.Width = 185;

            DataGridComboBoxColumn typeColumn = new DataGridComboBoxColumn("colAudioType",
                AppData.DataTables.tbl_AudioTypes, "AudioType", "AudioTypeCode", dataGrid1);
            typeColumn.Width = 125;
            typeColumn.MappingName = "AudioTypeCode";
            typeColumn.HeaderText = LocRM.GetString("colAudioType.HeaderText");
            typeColumn.NullText = "";

            DataGridComboBoxColumn languageColumn = new DataGridComboBoxColumn("colAudioLanguage",
                AppData.DataTables.tbl_Languages, "LanguageName", "LanguageCode", dataGrid1);
            languageColumn.Width = 95;
            languageColumn.MappingName = "LanguageCode";
            languageColumn.HeaderText = LocRM.GetString("colAudioLanguage.HeaderText");
            languageColumn.NullText = "";

            DataGridComboBoxColumn countryColumn = new DataGridComboBoxColumn("colAudioCountry",
                AppData.DataTables.tbl_Countries, "CountryName", "CountryCode", dataGrid1);
            countryColumn.Width = 95;
            countryColumn.MappingName = "CountryCode";
            countryColumn.HeaderText = LocRM.GetString("colAudioCountry.HeaderText");
            countryColumn.NullText = "";

            DataGridTextBoxColumn delayColumn = new DataGridTextBoxColumn();
            delayColumn.HeaderText = LocRM.GetString("colAudioDelay.HeaderText");
            delayColumn.MappingName = "AudioDelay";
            delayColumn.NullText = "";
            delayColumn.Width = 95;
            delayColumn.TextBox.TextAlign = HorizontalAlignment.Center;

            DataGridTextBoxColumn trackColumn = new DataGridTextBoxColumn();
            trackColumn.HeaderText = LocRM.GetString("colSourceTrackNumber.HeaderText");
            trackColumn.MappingName = "Track";
            trackColumn.NullText = "";
            trackColumn.Width = 50;
            trackColumn.TextBox.TextAlign = HorizontalAlignment.Center;

            DataGridTableStyle tableStyle = new DataGridTableStyle();
            tableStyle.AlternatingBackColor = Color.Gainsboro;
            tableStyle.HeaderForeColor = SystemColors.ControlText;
            // Must equal the table name, or the grid ignores this style and shows the raw columns.
            tableStyle.MappingName = "tbl_AudioFiles";
            tableStyle.RowHeadersVisible = true;
            tableStyle.RowHeaderWidth = 25;
            // Header clicks must not re-sort the grid, or the row index would stop matching
            // AudioFileID.
            tableStyle.AllowSorting = false;
            tableStyle.SelectionForeColor = Color.Black;

            //add columns to table
            tableStyle.GridColumnStyles.AddRange(new DataGridColumnStyle[]{ fileNameColumn,
                typeColumn, languageColumn, countryColumn, delayColumn, trackColumn});

            // The order passed to AddRange sets the style indexes used elsewhere. MouseDown casts
            // style 0 to a text column, and MoveRow swaps a cell for every style.
            dataGrid1.TableStyles.Add(tableStyle);
        }


        private void btn_Add_Click(object sender, System.EventArgs e)
        {
            GetAudioFiles();
        }

        /// <summary>
        /// Lets the user pick several files and writes them into the job's blank slots, in the
        /// order in which Select returns those rows. It also sets default language, country, type
        /// and delay.
        /// </summary>
        private void GetAudioFiles()
        {
            string[] fileNames = null;
            OpenFileDialog.CheckFileExists = true;
            OpenFileDialog.CheckPathExists = true;
            OpenFileDialog.Multiselect = true;
            //set directory
            if (Config.AudioPath != null)
            {
                OpenFileDialog.InitialDirectory = Config.AudioPath;
            }
            //set title
            OpenFileDialog.Title = LocRM.GetString("SelectAudio");
            //set filter
            OpenFileDialog.Filter = LocRM.GetString("SelectAudioFilter");

            DialogResult result = OpenFileDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                //get audio language and country
                //split returned string
                string currentCulture = System.Threading.Thread.CurrentThread.CurrentUICulture.Name;
                // For example, "de-DE" gives "de" and "DE", which become the default language and
                // country of each new entry. A culture without a region part leaves the country empty.
                string[] cultureParts = currentCulture.Split('-');
                // For the invariant culture the name is empty, so Split yields one empty part, and
                // both language and country end up empty.
                string audioLanguage = cultureParts[0];
                string audioCountry = cultureParts.Length > 1 ? cultureParts[1] : "";

                fileNames = OpenFileDialog.FileNames;
                // The folder of the first picked file is saved so the next dialog opens there.
                Config.AudioPath = Path.GetDirectoryName(fileNames[0]);
                // Saves the folder before any slot is filled. The next dialog opens there even if
                // some files are dropped.
                Config.WriteConfig();
                
                // A slot counts as empty when its AudioFileName is ''. Example: 3 files loaded
                // leaves 5 empty rows, so startRow is 3 and at most 5 new files are placed.
                DS_MuxJobs.tbl_AudioFilesRow[] rows = (DS_MuxJobs.tbl_AudioFilesRow[])MuxJobs.DataTables.tbl_AudioFiles.Select(
                    string.Format("JobID = {0} AND AudioFileName = ''", MuxJobs.CurrentJobNumber));
                int emptyRows = rows.Length;

                // Number of slots already filled, assuming the job holds eight rows.
                int startRow = 8 - emptyRows;

                // x + startRow < 8 is the same as x < emptyRows, so rows[x] stays in range. With 2
                // files and 5 blank slots, x runs 0 and 1.
                for (int x = 0; x + startRow < 8 && x < fileNames.Length; x++)
                {
                    rows[x].AudioDelay = 0;
                    rows[x].AudioFileName = fileNames[x];
                    rows[x].AudioTypeCode = "02";
                    rows[x].CountryCode = audioCountry;
                    rows[x].LanguageCode = audioLanguage;
                    // ToLower lets ".AVI" and ".BraveRex" match the checks below.
                    string fileExt = Path.GetExtension(fileNames[x]).ToLower();
                    // Only these extensions get a default source track of 1. Other files keep
                    // whatever Track the slot already held.
                    if (fileExt == ".avi" || fileExt == ".braverex")
                        rows[x].Track = 1;
                }

                // Redraws the file names, which Mono's grid does not repaint on its own.
                dataGrid1.Invalidate();
                // More files than empty slots: the extra files are dropped and only this warning
                // is shown.
                if (fileNames.Length + startRow > 8)
                {
                    // Shown after the slots are filled. Example: 7 files with 3 slots filled gives
                    // 10 > 8, so the first 5 files are placed and the other 2 are dropped.
                    string message = LocRM.GetString("ErrMessage01");
                    string caption = LocRM.GetString("ErrMessageHead01");
                    MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void btn_OK_Click(object sender, System.EventArgs e)
        {
            // Close raises Closed, so frm_SelectTracks_Closed calls MuxJobs.Update a second time.
            this.ShowMainForm();
        }

        private void frm_SelectTracks_Closed(object sender, System.EventArgs e)
        {
            // Runs on every close, including the window's close box, so edits are written even
            // without OK.
            MuxJobs.Update();
        }

        /// <summary>
        /// OK saves the job data here, and the Closed handler saves it again on every way of
        /// leaving the dialog.
        /// </summary>
        private void ShowMainForm()
        {
            MuxJobs.Update();
            this.Close();
        }

        private void btn_Delete_Click(object sender, System.EventArgs e)
        {
            // CurrentRowIndex is -1 when the grid has no current row, and then nothing is deleted.
            if (dataGrid1.CurrentRowIndex != -1)
            {
                int currentIndex = dataGrid1.CurrentRowIndex;
                // Grid rows are 0-based and AudioFileIDs 1-based, so "> currentIndex" selects the
                // chosen slot and every slot after it.
                string filter = string.Format("JobID = {0} AND AudioFileID > {1}", 
                    MuxJobs.CurrentJobNumber, currentIndex);
                DS_MuxJobs.tbl_AudioFilesRow[] rSelected = (DS_MuxJobs.tbl_AudioFilesRow[])
                    MuxJobs.DataTables.tbl_AudioFiles.Select(filter);

                // The first matched row is deleted. AcceptChanges makes the deletion final and
                // removes the row, so the repeated Select below finds only the later slots.
                rSelected[0].Delete();
                MuxJobs.DataTables.AcceptChanges();

                // Example: deleting grid row 2 removes ID 3, then IDs 4..8 are renumbered 3..7.
                rSelected = (DS_MuxJobs.tbl_AudioFilesRow[])
                    MuxJobs.DataTables.tbl_AudioFiles.Select(filter);
                for (int x = 0; x < rSelected.Length; x++)
                {
                    // New IDs are handed out in the order Select returns the rows, starting at the
                    // deleted slot's ID.
                    rSelected[x].AudioFileID = currentIndex + x + 1;
                }

                // Commits the renumbered IDs before the blank row is added.
                MuxJobs.DataTables.AcceptChanges();


                // A blank slot with ID 8 is appended so the job always keeps eight rows.
                DS_MuxJobs.tbl_AudioFilesRow newRow = MuxJobs.DataTables.tbl_AudioFiles.Newtbl_AudioFilesRow();
                newRow.AudioFileID = 8;
                newRow.AudioFileName = "";
                newRow.FileType = "Audio";
                // JobID must be set so the new row matches mainFilter and shows up as the last
                // grid row.
                newRow.JobID = MuxJobs.CurrentJobNumber;
                MuxJobs.DataTables.tbl_AudioFiles.Addtbl_AudioFilesRow(newRow);
                MuxJobs.DataTables.AcceptChanges();
                // Writes the job data at once, so a delete is saved without waiting for OK or
                // Close.
                MuxJobs.Update();
                // Sets the view's table and filter again, to the same values the constructor used.
                dataView1.Table = MuxJobs.DataTables.tbl_AudioFiles;
                dataView1.RowFilter = mainFilter;

                // If the removed entry was the last filled one, the cursor would land on a blank
                // slot, so it moves up one.
                if (dataGrid1[currentIndex, 0].ToString() == "" && currentIndex > 0)
                {
                    // Example: with 3 filled slots, deleting row 2 leaves row 2 blank, so the
                    // cursor moves to row 1.
                    dataGrid1.CurrentRowIndex -= 1;
                }
            }
        }

        /// <summary>
        /// Moves the current entry one slot toward ID 1.
        /// </summary>
        private void btn_Up_Click(object sender, System.EventArgs e)
        {
            MoveRow(-1);
        }

        /// <summary>
        /// Moves the current entry one slot toward ID 8.
        /// </summary>
        private void btn_Down_Click(object sender, System.EventArgs e)
        {
            MoveRow(1);
        }

        private void MoveRow(int direction)
        {
            int current = dataGrid1.CurrentRowIndex;
            // Example: row 0 moving up gives -1 and is refused. Row 3 moving down with row 4 blank
            // is refused by the file-name check in column 0.
            int change = current + direction;
            // A file may only move within slots 0..7 and never into a blank slot.
            if (change >= 0 && change <= 7 && dataGrid1[change, 0].ToString() != "")
            {
                {
                    // Cell values are swapped column by column, so each AudioFileID stays with its
                    // position and only the contents change places.
                    int numCols = dataGrid1.TableStyles[0].GridColumnStyles.Count;
                    // Each write goes through the grid indexer to the row behind that grid
                    // position, so both rows are changed in the table.
                    for (int x = 0; x < numCols; x++)
                    {
                        object cur = dataGrid1[current, x];
                        object mod = dataGrid1[change, x];
                        dataGrid1[current, x] = mod;
                        dataGrid1[change, x] = cur;
                        
                    }
                }
                // The cursor goes back to the old row and then to the new one, so it ends on the
                // entry that was moved.
                dataGrid1.CurrentCell = new DataGridCell(current, 0);
                dataGrid1.CurrentCell = new DataGridCell(change, 0);
                dataGrid1.Select(change);
                dataGrid1.UnSelect(change);
            }
        }

        private void dataGrid1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The handler is attached only to dataGrid1, so myGrid and dataGrid1 are the same grid
            // here.
            DataGrid myGrid = (DataGrid)sender;
            // HitTest gives the row and column under the mouse.
            DataGrid.HitTestInfo myHitInfo = myGrid.HitTest(e.X, e.Y);

            // The cast needs style 0 to be the file name text column, which AddGridColumns adds
            // first.
            DataGridTextBoxColumn fileNameColumn = (DataGridTextBoxColumn)
                dataGrid1.TableStyles[0].GridColumnStyles[0];
            // Odd rows get a LightGray selection and even rows White, and the read-only file name
            // box is coloured the same. A click outside any row gives Row -1, and -1 % 2 is -1, so
            // that takes the LightGray branch.
            if (myHitInfo.Row % 2 != 0) {
                dataGrid1.TableStyles[0].SelectionBackColor = Color.LightGray;
                fileNameColumn.TextBox.BackColor = Color.LightGray;

            }
            else
            {
                dataGrid1.TableStyles[0].SelectionBackColor = Color.White;
                fileNameColumn.TextBox.BackColor = Color.White;
            }
            // The file name text is reset to black on every click, whichever branch ran.
            fileNameColumn.TextBox.ForeColor = Color.Black;


            if (myHitInfo.Column < 1 && myHitInfo.Column > 3)
            {
                fileNameColumn = (DataGridTextBoxColumn)
                    dataGrid1.TableStyles[0].GridColumnStyles[myHitInfo.Column];
                fileNameColumn.TextBox.ForeColor = Color.Black;
            }
        }
    }
}
