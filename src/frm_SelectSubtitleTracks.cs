/*
 * Edits the subtitle file list of the current mux job in a grid of eight slots, one row per slot.
 * The grid shows the rows of MuxJobs.DataTables.tbl_SubFiles whose JobID is the current job
 * number. Add fills empty slots from a file dialog, Delete drops a row and renumbers the rest, and
 * Up/Down swap cell values between neighbouring rows. Rows are never added or removed through the
 * grid itself, and the job is saved through MuxJobs.Update when the form closes.
 */
namespace BravaVan
{
	/// <summary>
	/// Zusammenfassung für frm_SelectSubtitleTracks.
	/// </summary>
	public class frm_SelectSubtitleTracks : System.Windows.Forms.Form
	{
		/// <summary>
		/// The view has AllowNew and AllowDelete set to false, so the grid cannot add or remove
		/// rows; only this form's code changes the row count.
		/// </summary>
		private System.Data.DataView dataView1;
		private System.Windows.Forms.DataGrid dataGrid1;
		private System.Windows.Forms.Button btn_Add;
		private System.Windows.Forms.Button btn_Delete;
		private System.Windows.Forms.Button btn_Down;
		private System.Windows.Forms.Label lbl_Add;
		private System.Windows.Forms.Label lbl_Delete;
		private System.Windows.Forms.Button btn_Up;
		private System.Windows.Forms.Label lbl_Order;
		/// <summary>
		/// Loads the localized headers, dialog texts and messages from "BravaVan.WinFormStrings" in
		/// the assembly that holds frm_SelectAudioTracks.
		/// </summary>
		private System.Resources.ResourceManager LocRM = new System.Resources.ResourceManager("BravaVan.WinFormStrings", typeof(frm_SelectAudioTracks).Assembly);

		/// <summary>
		/// As a field initializer, this takes the job number once, when the form is built, and is
		/// reused after each delete.
		/// </summary>
		private string mainFilter = string.Format("JobID = {0}", MuxJobs.CurrentJobNumber);
		private System.Windows.Forms.OpenFileDialog OpenFileDialog;
		private System.Windows.Forms.Button btn_OK;
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frm_SelectSubtitleTracks()
		{
			
			InitializeComponent();
			// Must follow InitializeComponent, which creates dataView1; the table style added next
			// applies to this table.
			dataView1.Table = MuxJobs.DataTables.tbl_SubFiles;
			dataView1.RowFilter = mainFilter;
			AddGridColumns();
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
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

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frm_SelectSubtitleTracks));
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
			// frm_SelectSubtitleTracks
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
			this.Name = "frm_SelectSubtitleTracks";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.Closed += new System.EventHandler(this.frm_SelectTracks_Closed);
			((System.ComponentModel.ISupportInitialize)(this.dataView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void AddGridColumns()
		{
			System.Windows.Forms.DataGridTextBoxColumn colFileName = new System.Windows.Forms.DataGridTextBoxColumn();
			colFileName.HeaderText = LocRM.GetString("colFilename.HeaderText");
			// The file name column must stay first: Delete, MoveRow and the mouse handler all read
			// column 0.
			colFileName.MappingName = "SubFileName";
			colFileName.NullText = "";
			colFileName.TextBox.BackColor = System.Drawing.Color.White;
			colFileName.ReadOnly = true;
			colFileName.Width = 280;

			


			// Shows the SubtitleType of the row from tbl_SubtitleTypes whose SubtitleTypeCode
			// matches this row's SubtitleTypeCode.
			DataGridComboBoxColumn colSubtitleType = new DataGridComboBoxColumn("colSubtitleType", AppData.DataTables.tbl_SubtitleTypes, "SubtitleType", "SubtitleTypeCode", dataGrid1);

			colSubtitleType.Width = 125;
			colSubtitleType.MappingName = "SubtitleTypeCode";
			colSubtitleType.HeaderText = LocRM.GetString("colSubtitleType.HeaderText");
			colSubtitleType.NullText = "";


			DataGridComboBoxColumn colSubtitleLanguage = new DataGridComboBoxColumn("colSubtitleLanguage", AppData.DataTables.tbl_Languages, "LanguageName", "LanguageCode", dataGrid1);
	
			colSubtitleLanguage.Width = 95;
			colSubtitleLanguage.MappingName = "LanguageCode";
			colSubtitleLanguage.HeaderText = LocRM.GetString("colSubtitleLanguage.HeaderText");
			colSubtitleLanguage.NullText = "";

			DataGridComboBoxColumn colSubtitleCountry = new DataGridComboBoxColumn("colSubtitleCountry", AppData.DataTables.tbl_Countries, "CountryName", "CountryCode", dataGrid1);
			colSubtitleCountry.Width = 95;
			colSubtitleCountry.MappingName = "CountryCode";
			colSubtitleCountry.HeaderText = LocRM.GetString("colSubtitleCountry.HeaderText");
			colSubtitleCountry.NullText = "";

			System.Windows.Forms.DataGridTextBoxColumn colSourceTrackNumber = new System.Windows.Forms.DataGridTextBoxColumn();
			colSourceTrackNumber.HeaderText = LocRM.GetString("colSourceTrackNumber.HeaderText");
			colSourceTrackNumber.MappingName = "Track";
			colSourceTrackNumber.NullText = "";
			colSourceTrackNumber.Width = 50;
			colSourceTrackNumber.TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

			System.Windows.Forms.DataGridTableStyle TblStyle = new System.Windows.Forms.DataGridTableStyle();
				TblStyle.AlternatingBackColor = System.Drawing.Color.Gainsboro;
				TblStyle.HeaderForeColor = System.Drawing.SystemColors.ControlText;
				
				// Matches the table name of the bound view, so the grid uses this style and its
				// five columns.
				TblStyle.MappingName = "tbl_SubFiles";
				TblStyle.RowHeadersVisible = true;
				TblStyle.RowHeaderWidth=25;
				TblStyle.AllowSorting=false;
				TblStyle.SelectionForeColor = System.Drawing.Color.Black;

				//The Column Styles Collection used for collection of columnsstyles
				//to be added to tablestyle
				System.Windows.Forms.GridColumnStylesCollection columnColl = TblStyle.GridColumnStyles;
				// The column count here sets how many cells MoveRow swaps per row.
				columnColl.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {colFileName, colSubtitleType, colSubtitleLanguage, colSubtitleCountry, colSourceTrackNumber});

			// Add the tablestyle to the grid
			dataGrid1.TableStyles.Add(TblStyle);
		}

		private void btn_Add_Click(object sender, System.EventArgs e)
		{
			GetSubtitleFiles();
				
		}

		private void GetSubtitleFiles()
		{
			string[] Files=null;
			OpenFileDialog.CheckFileExists = true;
			OpenFileDialog.CheckPathExists = true;
			OpenFileDialog.Multiselect = true;
			// The dialog opens in the folder of the last accepted selection, if one was saved.
			if (Config.SubtitlePath != null)
			{
				OpenFileDialog.InitialDirectory = Config.SubtitlePath;
			}
			OpenFileDialog.Title = LocRM.GetString("SelectSubtitle");
			OpenFileDialog.Filter = LocRM.GetString("SelectSubtitleFilter");
			System.Windows.Forms.DialogResult result = this.OpenFileDialog.ShowDialog();
			if (result == System.Windows.Forms.DialogResult.OK) 
			{
				string culture = System.Threading.Thread.CurrentThread.CurrentUICulture.Name;
				// A culture such as "de-AT" gives country "AT" and language "de"; one without a
				// region part leaves the country empty.
				string[] cultureParts = culture.Split('-');
				string tmpCountryCode = cultureParts.Length > 1 ? cultureParts[1] : "";
				string tmpLanguageCode = cultureParts[0];

				Files = OpenFileDialog.FileNames;
				Config.SubtitlePath = System.IO.Path.GetDirectoryName(Files[0]);
				Config.WriteConfig();
				
				
				//retrieve existing rows and check for empty rows
				DS_MuxJobs.tbl_SubFilesRow[] appendRows =
					(DS_MuxJobs.tbl_SubFilesRow[]) MuxJobs.DataTables.
					tbl_SubFiles.Select(string.Format("JobID = {0} AND SubFileName = ''", 
					MuxJobs.CurrentJobNumber));
				
				// Only rows with an empty file name are filled, so filled slots are never
				// overwritten.
				int emptyRows = appendRows.Length;
				// startIndex counts the filled slots out of eight, so the loop fills at most
				// emptyRows empty rows. With 3 empty rows, startIndex is 5 and only the first 3
				// selected files are used.
				int startIndex = 8 - emptyRows;
			
				for (int i = 0; i + startIndex< 8 && i < Files.Length; i++)
				{
					// New rows get subtitle type "02" and a language and country taken from the UI
					// culture.
					appendRows[i].SubFileName = Files[i];
					appendRows[i].SubtitleTypeCode = "02";
					appendRows[i].CountryCode = tmpCountryCode;
					appendRows[i].LanguageCode = tmpLanguageCode;
					string fileExtension = System.IO.Path.GetExtension(Files[i]).ToLower();
					// Only .braverex files get a source track, and other rows keep their previous
					// Track value.
					if (fileExtension == ".braverex")
					{
						appendRows[i].Track = 1;
					}
					
				}
				// Redraws the file names, which Mono's grid does not repaint on its own.
				dataGrid1.Invalidate();
				// Warns when not every file got a slot: with 3 empty rows and 5 files, 5 + 5 > 8,
				// so 2 files are dropped.
				if (Files.Length + startIndex > 8)
				{
					string message = LocRM.GetString("ErrMessage02");
					string caption = LocRM.GetString("ErrMessageHead02");
					System.Windows.Forms.MessageBox.Show(message, caption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
				}
			}

		}

		private void btn_OK_Click(object sender, System.EventArgs e)
		{
			// Close also raises Closed, so MuxJobs.Update runs a second time.
			ShowMainForm();
		}

		private void frm_SelectTracks_Closed(object sender, System.EventArgs e)
		{
			// Closing the window by any means also saves the job.
			MuxJobs.Update();

		}

		private void ShowMainForm()
		{
            MuxJobs.Update();
			this.Close();
		}

		private void btn_Delete_Click(object sender, System.EventArgs e)
		{
			//do not continue if no row is selected

			if (dataGrid1.CurrentRowIndex != -1)
			{
				//Get data of current row up to last row
				int currentRow = dataGrid1.CurrentRowIndex;
				// Grid row n is taken to be the row with SubFileID n + 1, so the first match is
				// the current row and the rest are the rows below it.
				string filterBelow = string.Format("JobID = {0} AND SubFileID > {1}",
				           MuxJobs.CurrentJobNumber, currentRow);
				DS_MuxJobs.tbl_SubFilesRow[] updateRows =
					(DS_MuxJobs.tbl_SubFilesRow[]) MuxJobs.DataTables.
					tbl_SubFiles.Select(filterBelow);
				updateRows[0].Delete();
							
				// Accepting changes removes the deleted row from the table before the IDs are
				// selected again.
				MuxJobs.DataTables.AcceptChanges();

				// get the updated dataset and reset subfileid
				updateRows = (DS_MuxJobs.tbl_SubFilesRow[])MuxJobs.DataTables.tbl_SubFiles.Select(filterBelow);
				
				for (int i = 0; i < updateRows.Length; i++)
				{
					// Closes the gap: with currentRow 2, the rows that had IDs 4 to 8 get IDs 3 to
					// 7.
					updateRows[i].SubFileID = currentRow+i+1;
				}

				MuxJobs.DataTables.AcceptChanges();
				//reset dataset to contain 8 rows of sub details
				DS_MuxJobs.tbl_SubFilesRow Sub = MuxJobs.DataTables.tbl_SubFiles.Newtbl_SubFilesRow();
				// A blank row with the last ID brings the job back to eight slots, so Add can fill
				// it later.
				Sub.SubFileID = 8;
				Sub.SubFileName = "";
				Sub.FileType = "Subtitle";
				Sub.JobID = MuxJobs.CurrentJobNumber;
				MuxJobs.DataTables.tbl_SubFiles.Addtbl_SubFilesRow(Sub);
				


				MuxJobs.DataTables.AcceptChanges();
				MuxJobs.Update();
				// Binds the view again with the same job filter so the grid shows the renumbered
				// rows.
				dataView1.Table = MuxJobs.DataTables.tbl_SubFiles;
				dataView1.RowFilter = mainFilter;
				//decrement currentrow if row is empty
				if (dataGrid1[currentRow, 0].ToString() == "" && currentRow > 0)
				{
					dataGrid1.CurrentRowIndex -= 1;
				}
			}
		}

		private void btn_Up_Click(object sender, System.EventArgs e)
		{
			// Moves toward row 0; MoveRow checks the range.
			MoveRow(-1);
		}

		private void btn_Down_Click(object sender, System.EventArgs e)
		{
			MoveRow(1);
		}

		private void MoveRow(int direction)
		{
			
			//check if target row is within the grid and contains data
			int currRowIndex = dataGrid1.CurrentRowIndex;
			int targetIndex = currRowIndex + direction;
			// A move happens only onto a slot between 0 and 7 whose file name is not empty, so
			// filled rows never swap with blank slots.
			if (targetIndex >= 0 && targetIndex <= 7 && dataGrid1[targetIndex, 0].ToString() != "")
			{
				object temp;
				int intColCount = dataGrid1.TableStyles[0].GridColumnStyles.Count;
				for (int col = 0; col < intColCount; col++)
				{
					// Swaps through the grid indexer, which writes the values into the bound rows.
					temp = dataGrid1[currRowIndex, col];
					dataGrid1[currRowIndex, col] = dataGrid1[targetIndex, col];
					dataGrid1[targetIndex, col] = temp;
				}
				// Moves the cursor through the old row to the target, so it follows the moved
				// values.
				dataGrid1.CurrentCell = new System.Windows.Forms.DataGridCell(currRowIndex, 0);
				dataGrid1.CurrentCell = new System.Windows.Forms.DataGridCell(targetIndex, 0);
				dataGrid1.Select(targetIndex);
				dataGrid1.UnSelect(targetIndex);
			}
		}

		private void dataGrid1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			System.Windows.Forms.DataGrid myGrid = (System.Windows.Forms.DataGrid)sender;
			System.Windows.Forms.DataGrid.HitTestInfo myHitInfo = myGrid.HitTest(e.X,e.Y);
			System.Windows.Forms.DataGridTextBoxColumn fileNameColumn = (System.Windows.Forms.DataGridTextBoxColumn)dataGrid1.TableStyles[0].GridColumnStyles[0];
			
			
			// Odd rows use LightGray and even rows White for the selection and the file name edit
			// box.
			if(myHitInfo.Row %2 != 0)
			{
				dataGrid1.TableStyles[0].SelectionBackColor = System.Drawing.Color.LightGray;
				fileNameColumn.TextBox.BackColor = System.Drawing.Color.LightGray;
			}
			else
			{
				dataGrid1.TableStyles[0].SelectionBackColor = System.Drawing.Color.White;
				fileNameColumn.TextBox.BackColor = System.Drawing.Color.White;
			}
			fileNameColumn.TextBox.ForeColor = System.Drawing.Color.Black;
			
			if (myHitInfo.Column < 1 && myHitInfo.Column > 3)
			{
				fileNameColumn = (System.Windows.Forms.DataGridTextBoxColumn)dataGrid1.TableStyles[0].GridColumnStyles[myHitInfo.Column];
				fileNameColumn.TextBox.ForeColor = System.Drawing.Color.Black;
			}
		}
	}
}
