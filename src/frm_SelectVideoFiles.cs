/*
 * Lets the user build and order the list of video files for the current job by editing rows of the
 * shared MuxJobs.DataTables.tbl_VideoFiles table through a view filtered on JobID. The constructor
 * deletes rows whose file name is empty and renumbers VidFileID from 1. The add, delete and move
 * handlers then change the table, and the add and delete handlers call MuxJobs.Update to persist
 * it. Add and delete rely on VidFileID being a 1-based sequence per job that lines up with the
 * zero-based grid row index.
 */
namespace BravaVan
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Resources;
	using System.Data;
	using System.Data.OleDb;
	using System.IO;
	using BravaVan;
	
	/// <summary>
	/// Dialog for selecting the video files of the current job.
	/// </summary>
	public class frm_SelectVideoFiles : System.Windows.Forms.Form
	{
		#region Windows-Variablen
		private System.Data.DataView dataView1;
		private System.Windows.Forms.DataGrid dataGrid1;
		private System.Windows.Forms.Button btn_Add;
		private System.Windows.Forms.Button btn_Delete;
		private System.Windows.Forms.Button btn_Down;
		private System.Windows.Forms.Label lbl_Add;
		private System.Windows.Forms.Label lbl_Delete;
		private System.Windows.Forms.Button btn_Up;
		private System.Windows.Forms.Label lbl_Order;
		private System.Windows.Forms.OpenFileDialog OpenFileDialog;
		private System.Windows.Forms.Button btn_OK;
		private System.ComponentModel.Container components = null;
		private System.Resources.ResourceManager LocRM = new System.Resources.ResourceManager("BravaVan.WinFormStrings",typeof(frm_SelectVideoFiles).Assembly);
		/// <summary>
		/// Built once when the form is created, so the view keeps showing the job that was current
		/// then, even if MuxJobs.CurrentJobNumber changes later.
		/// </summary>
		private string mainFilter = String.Format("JobID = {0}",MuxJobs.CurrentJobNumber);
		#endregion

		#region Construktion
		public frm_SelectVideoFiles()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			//Vorher hinzugefügte leere Datensätze löschen
			DS_MuxJobs.tbl_VideoFilesRow[] vRows = (DS_MuxJobs.tbl_VideoFilesRow[])MuxJobs.DataTables.tbl_VideoFiles.Select(String.Format("JobID = {0}",MuxJobs.CurrentJobNumber));
			// Surviving rows get IDs 1..n in the order Select returns them; for rows A, "", B the
			// empty row is deleted and A becomes 1, B becomes 2.
			int count = 1;
			for (int i= 0; i < vRows.Length; i ++)
			{
				if (vRows[i].VideoFileName == "")
					vRows[i].Delete();
				else
				{
						vRows[i].VidFileID = count;
						count ++;
				}
			}
			
			// Bound only after the cleanup, so the grid never shows the deleted empty rows.
			dataView1.Table = MuxJobs.DataTables.tbl_VideoFiles;
			dataView1.RowFilter = mainFilter;	
			this.AddGridColumns();
		
		}
		#endregion

		#region Dispose
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frm_SelectVideoFiles));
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
			// dataView1
			// 
			this.dataView1.AllowDelete = false;
			this.dataView1.AllowNew = false;
			// 
			// dataGrid1
			// 
			this.dataGrid1.AccessibleDescription = ((string)(resources.GetObject("dataGrid1.AccessibleDescription")));
			this.dataGrid1.AccessibleName = ((string)(resources.GetObject("dataGrid1.AccessibleName")));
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
			this.btn_Add.AccessibleDescription = ((string)(resources.GetObject("btn_Add.AccessibleDescription")));
			this.btn_Add.AccessibleName = ((string)(resources.GetObject("btn_Add.AccessibleName")));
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
			this.btn_Delete.AccessibleDescription = ((string)(resources.GetObject("btn_Delete.AccessibleDescription")));
			this.btn_Delete.AccessibleName = ((string)(resources.GetObject("btn_Delete.AccessibleName")));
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
			this.btn_Down.AccessibleDescription = ((string)(resources.GetObject("btn_Down.AccessibleDescription")));
			this.btn_Down.AccessibleName = ((string)(resources.GetObject("btn_Down.AccessibleName")));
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
			this.lbl_Add.AccessibleDescription = ((string)(resources.GetObject("lbl_Add.AccessibleDescription")));
			this.lbl_Add.AccessibleName = ((string)(resources.GetObject("lbl_Add.AccessibleName")));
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
			this.lbl_Delete.AccessibleDescription = ((string)(resources.GetObject("lbl_Delete.AccessibleDescription")));
			this.lbl_Delete.AccessibleName = ((string)(resources.GetObject("lbl_Delete.AccessibleName")));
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
			this.btn_Up.AccessibleDescription = ((string)(resources.GetObject("btn_Up.AccessibleDescription")));
			this.btn_Up.AccessibleName = ((string)(resources.GetObject("btn_Up.AccessibleName")));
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
			this.lbl_Order.AccessibleDescription = ((string)(resources.GetObject("lbl_Order.AccessibleDescription")));
			this.lbl_Order.AccessibleName = ((string)(resources.GetObject("lbl_Order.AccessibleName")));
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
			this.btn_OK.AccessibleDescription = ((string)(resources.GetObject("btn_OK.AccessibleDescription")));
			this.btn_OK.AccessibleName = ((string)(resources.GetObject("btn_OK.AccessibleName")));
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
			// frm_SelectVideoFiles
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
			this.MaximizeBox = false;
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimizeBox = false;
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "frm_SelectVideoFiles";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.Closed += new System.EventHandler(this.frm_SelectVideoFiles_Closed);
			((System.ComponentModel.ISupportInitialize)(this.dataView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The style's MappingName must match the table name for the grid to use it; MoveRow and
		/// dataGrid1_MouseDown read TableStyles[0] and its first column, so this must run before
		/// they are used.
		/// </summary>
		private void AddGridColumns()
		{
			DataGridTextBoxColumn filenameCol = new DataGridTextBoxColumn();
			filenameCol.HeaderText = LocRM.GetString("colFilename.HeaderText");
			filenameCol.MappingName = "VideoFileName";
			filenameCol.NullText = "";
			filenameCol.TextBox.BackColor = Color.White;
			filenameCol.ReadOnly = true;
			filenameCol.Width = 635;
			
			DataGridTableStyle ts1 = new DataGridTableStyle();
			ts1.AlternatingBackColor = Color.Gainsboro;
			ts1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			ts1.MappingName = "tbl_VideoFiles";
			ts1.RowHeadersVisible = true;
			ts1.RowHeaderWidth = 25;
			ts1.AllowSorting = false;
			ts1.SelectionForeColor = Color.Black;
			ts1.GridColumnStyles.AddRange(new DataGridColumnStyle[]{filenameCol});
			dataGrid1.TableStyles.Add(ts1);
			
		}
		private void btn_Add_Click(object sender, System.EventArgs e)
		{
			GetVideoFiles();
		}
		/// <summary>
		/// Opens a multi-select file dialog and, on OK, stores the folder of the first chosen file
		/// as the next start folder. While it appends one row per file, the grid and view are
		/// detached from the table, then it rebinds them and moves the cursor to the last added
		/// row.
		/// </summary>
		private void GetVideoFiles()
		{
			string[] vFiles = null;
			OpenFileDialog.CheckFileExists = true;
			OpenFileDialog.CheckPathExists = true;
			OpenFileDialog.Multiselect = true;
			
			//Verzeichnis des Startlaufwerkes setzen
			if (Config.VideoPath != null)
				OpenFileDialog.InitialDirectory=Config.VideoPath; 
			
			// Dateifilter setzen
			OpenFileDialog.Title = LocRM.GetString("SelectVideo");
			OpenFileDialog.Filter = LocRM.GetString("SelectVideoFilter");
			
			// Dialog öffnen
			DialogResult result= OpenFileDialog.ShowDialog();
			if (result==DialogResult.OK)
			{
				
				// Gewählten Dateinamen in das Feld kopieren
				vFiles= OpenFileDialog.FileNames;
				
				Config.VideoPath = Path.GetDirectoryName(vFiles[0]);
				Config.WriteConfig();

                //Die Tabelle muss nun neu eingelesen werden
				dataGrid1.DataSource = null;
				dataView1.RowFilter ="";
				dataView1.Table = null;
				//Und die zusätzlichen Datensätze einfügen
				int jobID = MuxJobs.CurrentJobNumber;
				// New IDs continue after the job's existing rows: with 3 rows and 2 chosen files,
				// the new rows get VidFileID 4 and 5.
				int indexStart = MuxJobs.DataTables.tbl_VideoFiles.Select("JobID =" + jobID).Length;
				for (int i = 0; i < vFiles.Length;i++)
				{
					DS_MuxJobs.tbl_VideoFilesRow aRow = MuxJobs.DataTables.tbl_VideoFiles.Newtbl_VideoFilesRow();
					aRow.CountryCountry="DE";
					aRow.FileType="Video";
					aRow.JobID = jobID;
					aRow.LanguageCode="DE";
					aRow.VideoFileName=vFiles[i];
					aRow.VideoTypeCode="MO";
					//die vidFileID muss um Eins inkrementiert werden
					aRow.VidFileID = i+indexStart +1;
					MuxJobs.DataTables.tbl_VideoFiles.Rows.Add(aRow);
				}
				MuxJobs.DataTables.tbl_VideoFiles.AcceptChanges();
				MuxJobs.Update();
				dataView1.Table = MuxJobs.DataTables.tbl_VideoFiles;
				dataView1.RowFilter = mainFilter;
				dataGrid1.DataSource = dataView1;
				
				// Zero-based grid index of the last added row; in the example above this is 3 + 2
				// - 1 = 4.
				int to = indexStart + vFiles.Length-1;
				dataGrid1.CurrentRowIndex = to;  
				// The current cell is set to row 0 first and then to the target, the same pattern
				// MoveRow uses.
				dataGrid1.CurrentCell = new DataGridCell(0,0);
				dataGrid1.CurrentCell = new DataGridCell(to,0);
				dataGrid1.Select(to);
				dataGrid1.UnSelect(to);
			}
		}
		private void btn_OK_Click(object sender, System.EventArgs e)
		{
			this.ShowMainForm();
		}

		/// <summary>
		/// Saves the table when the window closes by any route, not only through the OK button.
		/// </summary>
		private void frm_SelectVideoFiles_Closed(object sender, System.EventArgs e)
		{
			MuxJobs.Update();
		}
		private void ShowMainForm()
		{
			MuxJobs.Update();
			this.Close();
		}
		private void btn_Delete_Click(object sender, System.EventArgs e)
		{   
			//Wenn es Einträge gibt
			if (dataGrid1.CurrentRowIndex != -1 && dataGrid1.CurrentRowIndex < dataView1.Count)
			{
				// The grid index is zero-based and VidFileID is 1-based, so the filter VidFileID >
				// currRow matches the selected row and every row after it; the first match is
				// deleted.
				int currRow = dataGrid1.CurrentRowIndex;
				string curFilter = String.Format("JobID = {0} AND VidFileID > {1}", MuxJobs.CurrentJobNumber, currRow);
				DS_MuxJobs.tbl_VideoFilesRow[] vFileRow = (DS_MuxJobs.tbl_VideoFilesRow[])MuxJobs.DataTables.tbl_VideoFiles.Select(curFilter);
				vFileRow[0].Delete();
				MuxJobs.DataTables.AcceptChanges();
				// The rows after the deleted one are renumbered to close the gap: with IDs 1..4
				// and grid row 1 deleted, IDs 3 and 4 become 2 and 3.
				vFileRow = (DS_MuxJobs.tbl_VideoFilesRow[])MuxJobs.DataTables.tbl_VideoFiles.Select(curFilter);
				for (int i = 0; i < vFileRow.Length; i ++)
					vFileRow[i].VidFileID = i + currRow + 1;
				MuxJobs.DataTables.AcceptChanges();
				MuxJobs.Update();
				dataView1.Table = MuxJobs.DataTables.tbl_VideoFiles;
				dataView1.RowFilter = mainFilter;

				// The cursor moves up one row only when currRow is 2 or more.
				if ((currRow-1)>0)
					dataGrid1.CurrentRowIndex = currRow -1;
			}
		}

		private void btn_Up_Click(object sender, System.EventArgs e)
		{
			this.MoveRow(-1);
		}

		private void btn_Down_Click(object sender, System.EventArgs e)
		{
			this.MoveRow(1);
		}
		/// <summary>
		/// Changes the order by swapping the cell values of the current row and its neighbour, so
		/// each row keeps its VidFileID while the file names trade places. The move happens only if
		/// the target index lies inside the view and its first cell is not empty; from row 2 with
		/// direction -1 the target is row 1.
		/// </summary>
		private void MoveRow(int direction)
		{
			int from = dataGrid1.CurrentRowIndex;
			int to = from + direction;
			if (to >= 0 && to <= dataView1.Count-1 && dataGrid1[to,0].ToString() != "")
			{
				int numberOfCols = dataGrid1.TableStyles[0].GridColumnStyles.Count;
				for (int i = 0; i < numberOfCols; i++)
				{
					object fromValue = dataGrid1[from, i];
					object toValue = dataGrid1[to, i];
					dataGrid1[from, i] = toValue;
					dataGrid1[to, i] =  fromValue;
				}
				dataGrid1.CurrentCell = new DataGridCell(from,0);
				dataGrid1.CurrentCell = new DataGridCell(to,0);
				dataGrid1.Select(to);
				dataGrid1.UnSelect(to);
			}
		}

		/// <summary>
		/// Matches the selection and edit-box colours to the clicked row: even rows get white and
		/// odd rows light gray. A click outside any row gives Row = -1, and since -1 % 2 is -1 in
		/// C#, it takes the light gray branch.
		/// </summary>
		private void dataGrid1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			DataGrid dg = (DataGrid)sender;
			DataGrid.HitTestInfo myHitTest = dg.HitTest(e.X,e.Y);
		
			DataGridTextBoxColumn fileNameColumn = (DataGridTextBoxColumn) dataGrid1.TableStyles[0].GridColumnStyles[0];

			if (myHitTest.Row % 2 == 0)
			{
				dataGrid1.TableStyles[0].SelectionBackColor = Color.White;
				fileNameColumn.TextBox.BackColor = Color.White;
			}
			else
			{
				dataGrid1.TableStyles[0].SelectionBackColor = Color.LightGray;
				fileNameColumn.TextBox.BackColor = Color.LightGray;
			}
			fileNameColumn.TextBox.ForeColor = Color.Black;
		}
	}
}
