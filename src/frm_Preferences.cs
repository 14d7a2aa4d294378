/*
 * Shows a preferences window where the user picks an output folder, a temp folder, the folder
 * holding BraveRexMux.exe and a UI language, and stores them in Config. On load, the fields are
 * filled from Config, with My Documents and the system temp folder as fallbacks for unset paths.
 * The three path boxes are read-only, so they change only through the browse dialogs. The language
 * combo is bound to AppData's language table, and the change-language button swaps the thread
 * cultures and reloads the control texts. Saving happens in saveConfig, which runs from OK and
 * from the Closing event, so every way of closing the window writes the config.
 */
namespace BravaVan
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Resources;
    using System.Threading;
    using System.Windows.Forms;

    public class frm_Preferences : Form
    {
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.TextBox tbox_MuxDir;
        private System.Windows.Forms.TextBox tbox_BraveRexMuxDir;
        private System.Windows.Forms.FolderBrowserDialog FolderBrowserDialog;
        private System.Windows.Forms.ComboBox cmb_Language;
        private System.Windows.Forms.Label lbl_Head;
        private System.Windows.Forms.Label lbl_OutDir;
        private System.Windows.Forms.Label lbl_BraveRexMux;
        private System.Windows.Forms.Label lbl_Language;
        private System.Windows.Forms.Button btn_OutDir;
        private System.Windows.Forms.Button btn_BraveRexMux;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Label lbl_Note1;
        private System.Windows.Forms.LinkLabel lnklbl_Download;
        private System.Windows.Forms.OpenFileDialog OpenFileDialog;
        private System.Windows.Forms.Button btn_ChangeLanguage;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Button btn_TmpDir;
        private System.Windows.Forms.TextBox tbox_TmpDir;
        private System.Windows.Forms.Label lbl_TempDir;

        // Initialize the ResourceManager and provide the Type of the class that is loaded when the application starts.
        ResourceManager LocRM = new ResourceManager("BravaVan.WinFormStrings", typeof(frm_Preferences).Assembly); 

        private System.ComponentModel.Container components = null;
        
        public frm_Preferences()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Reads nearly every property, layout included, from the form's culture-specific
        /// resources, so the UI culture at construction time decides both sizes and texts; localize
        /// later refreshes only texts.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frm_Preferences));
            this.lbl_Head = new System.Windows.Forms.Label();
            this.lbl_OutDir = new System.Windows.Forms.Label();
            this.tbox_MuxDir = new System.Windows.Forms.TextBox();
            this.tbox_BraveRexMuxDir = new System.Windows.Forms.TextBox();
            this.lbl_BraveRexMux = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lbl_Language = new System.Windows.Forms.Label();
            this.btn_OutDir = new System.Windows.Forms.Button();
            this.btn_BraveRexMux = new System.Windows.Forms.Button();
            this.btn_OK = new System.Windows.Forms.Button();
            this.FolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.cmb_Language = new System.Windows.Forms.ComboBox();
            this.lbl_Note1 = new System.Windows.Forms.Label();
            this.lnklbl_Download = new System.Windows.Forms.LinkLabel();
            this.OpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.btn_ChangeLanguage = new System.Windows.Forms.Button();
            this.btn_TmpDir = new System.Windows.Forms.Button();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.tbox_TmpDir = new System.Windows.Forms.TextBox();
            this.lbl_TempDir = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbl_Head
            // 
            this.lbl_Head.AccessibleDescription = resources.GetString("lbl_Head.AccessibleDescription");
            this.lbl_Head.AccessibleName = resources.GetString("lbl_Head.AccessibleName");
            this.lbl_Head.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbl_Head.Anchor")));
            this.lbl_Head.AutoSize = ((bool)(resources.GetObject("lbl_Head.AutoSize")));
            this.lbl_Head.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbl_Head.Dock")));
            this.lbl_Head.Enabled = ((bool)(resources.GetObject("lbl_Head.Enabled")));
            this.lbl_Head.Font = ((System.Drawing.Font)(resources.GetObject("lbl_Head.Font")));
            this.lbl_Head.Image = ((System.Drawing.Image)(resources.GetObject("lbl_Head.Image")));
            this.lbl_Head.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl_Head.ImageAlign")));
            this.lbl_Head.ImageIndex = ((int)(resources.GetObject("lbl_Head.ImageIndex")));
            this.lbl_Head.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbl_Head.ImeMode")));
            this.lbl_Head.Location = ((System.Drawing.Point)(resources.GetObject("lbl_Head.Location")));
            this.lbl_Head.Name = "lbl_Head";
            this.lbl_Head.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbl_Head.RightToLeft")));
            this.lbl_Head.Size = ((System.Drawing.Size)(resources.GetObject("lbl_Head.Size")));
            this.lbl_Head.TabIndex = ((int)(resources.GetObject("lbl_Head.TabIndex")));
            this.lbl_Head.Text = resources.GetString("lbl_Head.Text");
            this.lbl_Head.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl_Head.TextAlign")));
            this.lbl_Head.Visible = ((bool)(resources.GetObject("lbl_Head.Visible")));
            // 
            // lbl_OutDir
            // 
            this.lbl_OutDir.AccessibleDescription = resources.GetString("lbl_OutDir.AccessibleDescription");
            this.lbl_OutDir.AccessibleName = resources.GetString("lbl_OutDir.AccessibleName");
            this.lbl_OutDir.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbl_OutDir.Anchor")));
            this.lbl_OutDir.AutoSize = ((bool)(resources.GetObject("lbl_OutDir.AutoSize")));
            this.lbl_OutDir.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbl_OutDir.Dock")));
            this.lbl_OutDir.Enabled = ((bool)(resources.GetObject("lbl_OutDir.Enabled")));
            this.lbl_OutDir.Font = ((System.Drawing.Font)(resources.GetObject("lbl_OutDir.Font")));
            this.lbl_OutDir.Image = ((System.Drawing.Image)(resources.GetObject("lbl_OutDir.Image")));
            this.lbl_OutDir.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl_OutDir.ImageAlign")));
            this.lbl_OutDir.ImageIndex = ((int)(resources.GetObject("lbl_OutDir.ImageIndex")));
            this.lbl_OutDir.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbl_OutDir.ImeMode")));
            this.lbl_OutDir.Location = ((System.Drawing.Point)(resources.GetObject("lbl_OutDir.Location")));
            this.lbl_OutDir.Name = "lbl_OutDir";
            this.lbl_OutDir.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbl_OutDir.RightToLeft")));
            this.lbl_OutDir.Size = ((System.Drawing.Size)(resources.GetObject("lbl_OutDir.Size")));
            this.lbl_OutDir.TabIndex = ((int)(resources.GetObject("lbl_OutDir.TabIndex")));
            this.lbl_OutDir.Text = resources.GetString("lbl_OutDir.Text");
            this.lbl_OutDir.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl_OutDir.TextAlign")));
            this.lbl_OutDir.Visible = ((bool)(resources.GetObject("lbl_OutDir.Visible")));
            // 
            // tbox_MuxDir
            // 
            this.tbox_MuxDir.AccessibleDescription = resources.GetString("tbox_MuxDir.AccessibleDescription");
            this.tbox_MuxDir.AccessibleName = resources.GetString("tbox_MuxDir.AccessibleName");
            this.tbox_MuxDir.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbox_MuxDir.Anchor")));
            this.tbox_MuxDir.AutoSize = ((bool)(resources.GetObject("tbox_MuxDir.AutoSize")));
            this.tbox_MuxDir.BackColor = System.Drawing.Color.White;
            this.tbox_MuxDir.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbox_MuxDir.BackgroundImage")));
            this.tbox_MuxDir.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbox_MuxDir.Dock")));
            this.tbox_MuxDir.Enabled = ((bool)(resources.GetObject("tbox_MuxDir.Enabled")));
            this.tbox_MuxDir.Font = ((System.Drawing.Font)(resources.GetObject("tbox_MuxDir.Font")));
            this.tbox_MuxDir.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbox_MuxDir.ImeMode")));
            this.tbox_MuxDir.Location = ((System.Drawing.Point)(resources.GetObject("tbox_MuxDir.Location")));
            this.tbox_MuxDir.MaxLength = ((int)(resources.GetObject("tbox_MuxDir.MaxLength")));
            this.tbox_MuxDir.Multiline = ((bool)(resources.GetObject("tbox_MuxDir.Multiline")));
            this.tbox_MuxDir.Name = "tbox_MuxDir";
            this.tbox_MuxDir.PasswordChar = ((char)(resources.GetObject("tbox_MuxDir.PasswordChar")));
            this.tbox_MuxDir.ReadOnly = true;
            this.tbox_MuxDir.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbox_MuxDir.RightToLeft")));
            this.tbox_MuxDir.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tbox_MuxDir.ScrollBars")));
            this.tbox_MuxDir.Size = ((System.Drawing.Size)(resources.GetObject("tbox_MuxDir.Size")));
            this.tbox_MuxDir.TabIndex = ((int)(resources.GetObject("tbox_MuxDir.TabIndex")));
            this.tbox_MuxDir.Text = resources.GetString("tbox_MuxDir.Text");
            this.tbox_MuxDir.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("tbox_MuxDir.TextAlign")));
            this.tbox_MuxDir.Visible = ((bool)(resources.GetObject("tbox_MuxDir.Visible")));
            this.tbox_MuxDir.WordWrap = ((bool)(resources.GetObject("tbox_MuxDir.WordWrap")));
            // 
            // tbox_BraveRexMuxDir
            // 
            this.tbox_BraveRexMuxDir.AccessibleDescription = resources.GetString("tbox_BraveRexMuxDir.AccessibleDescription");
            this.tbox_BraveRexMuxDir.AccessibleName = resources.GetString("tbox_BraveRexMuxDir.AccessibleName");
            this.tbox_BraveRexMuxDir.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbox_BraveRexMuxDir.Anchor")));
            this.tbox_BraveRexMuxDir.AutoSize = ((bool)(resources.GetObject("tbox_BraveRexMuxDir.AutoSize")));
            this.tbox_BraveRexMuxDir.BackColor = System.Drawing.Color.White;
            this.tbox_BraveRexMuxDir.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbox_BraveRexMuxDir.BackgroundImage")));
            this.tbox_BraveRexMuxDir.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbox_BraveRexMuxDir.Dock")));
            this.tbox_BraveRexMuxDir.Enabled = ((bool)(resources.GetObject("tbox_BraveRexMuxDir.Enabled")));
            this.tbox_BraveRexMuxDir.Font = ((System.Drawing.Font)(resources.GetObject("tbox_BraveRexMuxDir.Font")));
            this.tbox_BraveRexMuxDir.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbox_BraveRexMuxDir.ImeMode")));
            this.tbox_BraveRexMuxDir.Location = ((System.Drawing.Point)(resources.GetObject("tbox_BraveRexMuxDir.Location")));
            this.tbox_BraveRexMuxDir.MaxLength = ((int)(resources.GetObject("tbox_BraveRexMuxDir.MaxLength")));
            this.tbox_BraveRexMuxDir.Multiline = ((bool)(resources.GetObject("tbox_BraveRexMuxDir.Multiline")));
            this.tbox_BraveRexMuxDir.Name = "tbox_BraveRexMuxDir";
            this.tbox_BraveRexMuxDir.PasswordChar = ((char)(resources.GetObject("tbox_BraveRexMuxDir.PasswordChar")));
            this.tbox_BraveRexMuxDir.ReadOnly = true;
            this.tbox_BraveRexMuxDir.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbox_BraveRexMuxDir.RightToLeft")));
            this.tbox_BraveRexMuxDir.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tbox_BraveRexMuxDir.ScrollBars")));
            this.tbox_BraveRexMuxDir.Size = ((System.Drawing.Size)(resources.GetObject("tbox_BraveRexMuxDir.Size")));
            this.tbox_BraveRexMuxDir.TabIndex = ((int)(resources.GetObject("tbox_BraveRexMuxDir.TabIndex")));
            this.tbox_BraveRexMuxDir.Text = resources.GetString("tbox_BraveRexMuxDir.Text");
            this.tbox_BraveRexMuxDir.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("tbox_BraveRexMuxDir.TextAlign")));
            this.tbox_BraveRexMuxDir.Visible = ((bool)(resources.GetObject("tbox_BraveRexMuxDir.Visible")));
            this.tbox_BraveRexMuxDir.WordWrap = ((bool)(resources.GetObject("tbox_BraveRexMuxDir.WordWrap")));
            // 
            // lbl_BraveRexMux
            // 
            this.lbl_BraveRexMux.AccessibleDescription = resources.GetString("lbl_BraveRexMux.AccessibleDescription");
            this.lbl_BraveRexMux.AccessibleName = resources.GetString("lbl_BraveRexMux.AccessibleName");
            this.lbl_BraveRexMux.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbl_BraveRexMux.Anchor")));
            this.lbl_BraveRexMux.AutoSize = ((bool)(resources.GetObject("lbl_BraveRexMux.AutoSize")));
            this.lbl_BraveRexMux.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbl_BraveRexMux.Dock")));
            this.lbl_BraveRexMux.Enabled = ((bool)(resources.GetObject("lbl_BraveRexMux.Enabled")));
            this.lbl_BraveRexMux.Font = ((System.Drawing.Font)(resources.GetObject("lbl_BraveRexMux.Font")));
            this.lbl_BraveRexMux.Image = ((System.Drawing.Image)(resources.GetObject("lbl_BraveRexMux.Image")));
            this.lbl_BraveRexMux.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl_BraveRexMux.ImageAlign")));
            this.lbl_BraveRexMux.ImageIndex = ((int)(resources.GetObject("lbl_BraveRexMux.ImageIndex")));
            this.lbl_BraveRexMux.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbl_BraveRexMux.ImeMode")));
            this.lbl_BraveRexMux.Location = ((System.Drawing.Point)(resources.GetObject("lbl_BraveRexMux.Location")));
            this.lbl_BraveRexMux.Name = "lbl_BraveRexMux";
            this.lbl_BraveRexMux.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbl_BraveRexMux.RightToLeft")));
            this.lbl_BraveRexMux.Size = ((System.Drawing.Size)(resources.GetObject("lbl_BraveRexMux.Size")));
            this.lbl_BraveRexMux.TabIndex = ((int)(resources.GetObject("lbl_BraveRexMux.TabIndex")));
            this.lbl_BraveRexMux.Text = resources.GetString("lbl_BraveRexMux.Text");
            this.lbl_BraveRexMux.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl_BraveRexMux.TextAlign")));
            this.lbl_BraveRexMux.Visible = ((bool)(resources.GetObject("lbl_BraveRexMux.Visible")));
            // 
            // pictureBox1
            // 
            this.pictureBox1.AccessibleDescription = resources.GetString("pictureBox1.AccessibleDescription");
            this.pictureBox1.AccessibleName = resources.GetString("pictureBox1.AccessibleName");
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pictureBox1.Anchor")));
            this.pictureBox1.BackColor = System.Drawing.Color.Black;
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pictureBox1.Dock")));
            this.pictureBox1.Enabled = ((bool)(resources.GetObject("pictureBox1.Enabled")));
            this.pictureBox1.Font = ((System.Drawing.Font)(resources.GetObject("pictureBox1.Font")));
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pictureBox1.ImeMode")));
            this.pictureBox1.Location = ((System.Drawing.Point)(resources.GetObject("pictureBox1.Location")));
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pictureBox1.RightToLeft")));
            this.pictureBox1.Size = ((System.Drawing.Size)(resources.GetObject("pictureBox1.Size")));
            this.pictureBox1.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pictureBox1.SizeMode")));
            this.pictureBox1.TabIndex = ((int)(resources.GetObject("pictureBox1.TabIndex")));
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Text = resources.GetString("pictureBox1.Text");
            this.pictureBox1.Visible = ((bool)(resources.GetObject("pictureBox1.Visible")));
            // 
            // pictureBox2
            // 
            this.pictureBox2.AccessibleDescription = resources.GetString("pictureBox2.AccessibleDescription");
            this.pictureBox2.AccessibleName = resources.GetString("pictureBox2.AccessibleName");
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pictureBox2.Anchor")));
            this.pictureBox2.BackColor = System.Drawing.Color.Black;
            this.pictureBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox2.BackgroundImage")));
            this.pictureBox2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pictureBox2.Dock")));
            this.pictureBox2.Enabled = ((bool)(resources.GetObject("pictureBox2.Enabled")));
            this.pictureBox2.Font = ((System.Drawing.Font)(resources.GetObject("pictureBox2.Font")));
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pictureBox2.ImeMode")));
            this.pictureBox2.Location = ((System.Drawing.Point)(resources.GetObject("pictureBox2.Location")));
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pictureBox2.RightToLeft")));
            this.pictureBox2.Size = ((System.Drawing.Size)(resources.GetObject("pictureBox2.Size")));
            this.pictureBox2.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pictureBox2.SizeMode")));
            this.pictureBox2.TabIndex = ((int)(resources.GetObject("pictureBox2.TabIndex")));
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Text = resources.GetString("pictureBox2.Text");
            this.pictureBox2.Visible = ((bool)(resources.GetObject("pictureBox2.Visible")));
            // 
            // lbl_Language
            // 
            this.lbl_Language.AccessibleDescription = resources.GetString("lbl_Language.AccessibleDescription");
            this.lbl_Language.AccessibleName = resources.GetString("lbl_Language.AccessibleName");
            this.lbl_Language.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbl_Language.Anchor")));
            this.lbl_Language.AutoSize = ((bool)(resources.GetObject("lbl_Language.AutoSize")));
            this.lbl_Language.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbl_Language.Dock")));
            this.lbl_Language.Enabled = ((bool)(resources.GetObject("lbl_Language.Enabled")));
            this.lbl_Language.Font = ((System.Drawing.Font)(resources.GetObject("lbl_Language.Font")));
            this.lbl_Language.Image = ((System.Drawing.Image)(resources.GetObject("lbl_Language.Image")));
            this.lbl_Language.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl_Language.ImageAlign")));
            this.lbl_Language.ImageIndex = ((int)(resources.GetObject("lbl_Language.ImageIndex")));
            this.lbl_Language.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbl_Language.ImeMode")));
            this.lbl_Language.Location = ((System.Drawing.Point)(resources.GetObject("lbl_Language.Location")));
            this.lbl_Language.Name = "lbl_Language";
            this.lbl_Language.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbl_Language.RightToLeft")));
            this.lbl_Language.Size = ((System.Drawing.Size)(resources.GetObject("lbl_Language.Size")));
            this.lbl_Language.TabIndex = ((int)(resources.GetObject("lbl_Language.TabIndex")));
            this.lbl_Language.Text = resources.GetString("lbl_Language.Text");
            this.lbl_Language.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl_Language.TextAlign")));
            this.lbl_Language.Visible = ((bool)(resources.GetObject("lbl_Language.Visible")));
            // 
            // btn_OutDir
            // 
            this.btn_OutDir.AccessibleDescription = resources.GetString("btn_OutDir.AccessibleDescription");
            this.btn_OutDir.AccessibleName = resources.GetString("btn_OutDir.AccessibleName");
            this.btn_OutDir.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btn_OutDir.Anchor")));
            this.btn_OutDir.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_OutDir.BackgroundImage")));
            this.btn_OutDir.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btn_OutDir.Dock")));
            this.btn_OutDir.Enabled = ((bool)(resources.GetObject("btn_OutDir.Enabled")));
            this.btn_OutDir.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btn_OutDir.FlatStyle")));
            this.btn_OutDir.Font = ((System.Drawing.Font)(resources.GetObject("btn_OutDir.Font")));
            this.btn_OutDir.Image = ((System.Drawing.Image)(resources.GetObject("btn_OutDir.Image")));
            this.btn_OutDir.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_OutDir.ImageAlign")));
            this.btn_OutDir.ImageIndex = ((int)(resources.GetObject("btn_OutDir.ImageIndex")));
            this.btn_OutDir.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btn_OutDir.ImeMode")));
            this.btn_OutDir.Location = ((System.Drawing.Point)(resources.GetObject("btn_OutDir.Location")));
            this.btn_OutDir.Name = "btn_OutDir";
            this.btn_OutDir.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btn_OutDir.RightToLeft")));
            this.btn_OutDir.Size = ((System.Drawing.Size)(resources.GetObject("btn_OutDir.Size")));
            this.btn_OutDir.TabIndex = ((int)(resources.GetObject("btn_OutDir.TabIndex")));
            this.btn_OutDir.Text = resources.GetString("btn_OutDir.Text");
            this.btn_OutDir.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_OutDir.TextAlign")));
            this.btn_OutDir.Visible = ((bool)(resources.GetObject("btn_OutDir.Visible")));
            this.btn_OutDir.Click += new System.EventHandler(this.btn_OutDir_Click);
            // 
            // btn_BraveRexMux
            // 
            this.btn_BraveRexMux.AccessibleDescription = resources.GetString("btn_BraveRexMux.AccessibleDescription");
            this.btn_BraveRexMux.AccessibleName = resources.GetString("btn_BraveRexMux.AccessibleName");
            this.btn_BraveRexMux.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btn_BraveRexMux.Anchor")));
            this.btn_BraveRexMux.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_BraveRexMux.BackgroundImage")));
            this.btn_BraveRexMux.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btn_BraveRexMux.Dock")));
            this.btn_BraveRexMux.Enabled = ((bool)(resources.GetObject("btn_BraveRexMux.Enabled")));
            this.btn_BraveRexMux.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btn_BraveRexMux.FlatStyle")));
            this.btn_BraveRexMux.Font = ((System.Drawing.Font)(resources.GetObject("btn_BraveRexMux.Font")));
            this.btn_BraveRexMux.Image = ((System.Drawing.Image)(resources.GetObject("btn_BraveRexMux.Image")));
            this.btn_BraveRexMux.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_BraveRexMux.ImageAlign")));
            this.btn_BraveRexMux.ImageIndex = ((int)(resources.GetObject("btn_BraveRexMux.ImageIndex")));
            this.btn_BraveRexMux.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btn_BraveRexMux.ImeMode")));
            this.btn_BraveRexMux.Location = ((System.Drawing.Point)(resources.GetObject("btn_BraveRexMux.Location")));
            this.btn_BraveRexMux.Name = "btn_BraveRexMux";
            this.btn_BraveRexMux.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btn_BraveRexMux.RightToLeft")));
            this.btn_BraveRexMux.Size = ((System.Drawing.Size)(resources.GetObject("btn_BraveRexMux.Size")));
            this.btn_BraveRexMux.TabIndex = ((int)(resources.GetObject("btn_BraveRexMux.TabIndex")));
            this.btn_BraveRexMux.Text = resources.GetString("btn_BraveRexMux.Text");
            this.btn_BraveRexMux.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_BraveRexMux.TextAlign")));
            this.btn_BraveRexMux.Visible = ((bool)(resources.GetObject("btn_BraveRexMux.Visible")));
            this.btn_BraveRexMux.Click += new System.EventHandler(this.btn_BraveRexMux_Click);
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
            // FolderBrowserDialog
            // 
            this.FolderBrowserDialog.Description = resources.GetString("FolderBrowserDialog.Description");
            this.FolderBrowserDialog.SelectedPath = resources.GetString("FolderBrowserDialog.SelectedPath");
            // 
            // cmb_Language
            // 
            this.cmb_Language.AccessibleDescription = resources.GetString("cmb_Language.AccessibleDescription");
            this.cmb_Language.AccessibleName = resources.GetString("cmb_Language.AccessibleName");
            this.cmb_Language.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cmb_Language.Anchor")));
            this.cmb_Language.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmb_Language.BackgroundImage")));
            this.cmb_Language.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cmb_Language.Dock")));
            this.cmb_Language.Enabled = ((bool)(resources.GetObject("cmb_Language.Enabled")));
            this.cmb_Language.Font = ((System.Drawing.Font)(resources.GetObject("cmb_Language.Font")));
            this.cmb_Language.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cmb_Language.ImeMode")));
            this.cmb_Language.IntegralHeight = ((bool)(resources.GetObject("cmb_Language.IntegralHeight")));
            this.cmb_Language.ItemHeight = ((int)(resources.GetObject("cmb_Language.ItemHeight")));
            this.cmb_Language.Location = ((System.Drawing.Point)(resources.GetObject("cmb_Language.Location")));
            this.cmb_Language.MaxDropDownItems = ((int)(resources.GetObject("cmb_Language.MaxDropDownItems")));
            this.cmb_Language.MaxLength = ((int)(resources.GetObject("cmb_Language.MaxLength")));
            this.cmb_Language.Name = "cmb_Language";
            this.cmb_Language.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmb_Language.RightToLeft")));
            this.cmb_Language.Size = ((System.Drawing.Size)(resources.GetObject("cmb_Language.Size")));
            this.cmb_Language.TabIndex = ((int)(resources.GetObject("cmb_Language.TabIndex")));
            this.cmb_Language.Text = resources.GetString("cmb_Language.Text");
            this.cmb_Language.Visible = ((bool)(resources.GetObject("cmb_Language.Visible")));
            // 
            // lbl_Note1
            // 
            this.lbl_Note1.AccessibleDescription = resources.GetString("lbl_Note1.AccessibleDescription");
            this.lbl_Note1.AccessibleName = resources.GetString("lbl_Note1.AccessibleName");
            this.lbl_Note1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbl_Note1.Anchor")));
            this.lbl_Note1.AutoSize = ((bool)(resources.GetObject("lbl_Note1.AutoSize")));
            this.lbl_Note1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbl_Note1.Dock")));
            this.lbl_Note1.Enabled = ((bool)(resources.GetObject("lbl_Note1.Enabled")));
            this.lbl_Note1.Font = ((System.Drawing.Font)(resources.GetObject("lbl_Note1.Font")));
            this.lbl_Note1.Image = ((System.Drawing.Image)(resources.GetObject("lbl_Note1.Image")));
            this.lbl_Note1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl_Note1.ImageAlign")));
            this.lbl_Note1.ImageIndex = ((int)(resources.GetObject("lbl_Note1.ImageIndex")));
            this.lbl_Note1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbl_Note1.ImeMode")));
            this.lbl_Note1.Location = ((System.Drawing.Point)(resources.GetObject("lbl_Note1.Location")));
            this.lbl_Note1.Name = "lbl_Note1";
            this.lbl_Note1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbl_Note1.RightToLeft")));
            this.lbl_Note1.Size = ((System.Drawing.Size)(resources.GetObject("lbl_Note1.Size")));
            this.lbl_Note1.TabIndex = ((int)(resources.GetObject("lbl_Note1.TabIndex")));
            this.lbl_Note1.Text = resources.GetString("lbl_Note1.Text");
            this.lbl_Note1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl_Note1.TextAlign")));
            this.lbl_Note1.Visible = ((bool)(resources.GetObject("lbl_Note1.Visible")));
            // 
            // lnklbl_Download
            // 
            this.lnklbl_Download.AccessibleDescription = resources.GetString("lnklbl_Download.AccessibleDescription");
            this.lnklbl_Download.AccessibleName = resources.GetString("lnklbl_Download.AccessibleName");
            this.lnklbl_Download.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lnklbl_Download.Anchor")));
            this.lnklbl_Download.AutoSize = ((bool)(resources.GetObject("lnklbl_Download.AutoSize")));
            this.lnklbl_Download.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lnklbl_Download.Dock")));
            this.lnklbl_Download.Enabled = ((bool)(resources.GetObject("lnklbl_Download.Enabled")));
            this.lnklbl_Download.Font = ((System.Drawing.Font)(resources.GetObject("lnklbl_Download.Font")));
            this.lnklbl_Download.Image = ((System.Drawing.Image)(resources.GetObject("lnklbl_Download.Image")));
            this.lnklbl_Download.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lnklbl_Download.ImageAlign")));
            this.lnklbl_Download.ImageIndex = ((int)(resources.GetObject("lnklbl_Download.ImageIndex")));
            this.lnklbl_Download.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lnklbl_Download.ImeMode")));
            this.lnklbl_Download.LinkArea = ((System.Windows.Forms.LinkArea)(resources.GetObject("lnklbl_Download.LinkArea")));
            this.lnklbl_Download.Location = ((System.Drawing.Point)(resources.GetObject("lnklbl_Download.Location")));
            this.lnklbl_Download.Name = "lnklbl_Download";
            this.lnklbl_Download.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lnklbl_Download.RightToLeft")));
            this.lnklbl_Download.Size = ((System.Drawing.Size)(resources.GetObject("lnklbl_Download.Size")));
            this.lnklbl_Download.TabIndex = ((int)(resources.GetObject("lnklbl_Download.TabIndex")));
            this.lnklbl_Download.TabStop = true;
            this.lnklbl_Download.Text = resources.GetString("lnklbl_Download.Text");
            this.lnklbl_Download.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lnklbl_Download.TextAlign")));
            this.lnklbl_Download.Visible = ((bool)(resources.GetObject("lnklbl_Download.Visible")));
            this.lnklbl_Download.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklbl_Download_LinkClicked);
            // 
            // OpenFileDialog
            // 
            this.OpenFileDialog.Filter = resources.GetString("OpenFileDialog.Filter");
            this.OpenFileDialog.Title = resources.GetString("OpenFileDialog.Title");
            // 
            // btn_ChangeLanguage
            // 
            this.btn_ChangeLanguage.AccessibleDescription = resources.GetString("btn_ChangeLanguage.AccessibleDescription");
            this.btn_ChangeLanguage.AccessibleName = resources.GetString("btn_ChangeLanguage.AccessibleName");
            this.btn_ChangeLanguage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btn_ChangeLanguage.Anchor")));
            this.btn_ChangeLanguage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_ChangeLanguage.BackgroundImage")));
            this.btn_ChangeLanguage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btn_ChangeLanguage.Dock")));
            this.btn_ChangeLanguage.Enabled = ((bool)(resources.GetObject("btn_ChangeLanguage.Enabled")));
            this.btn_ChangeLanguage.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btn_ChangeLanguage.FlatStyle")));
            this.btn_ChangeLanguage.Font = ((System.Drawing.Font)(resources.GetObject("btn_ChangeLanguage.Font")));
            this.btn_ChangeLanguage.Image = ((System.Drawing.Image)(resources.GetObject("btn_ChangeLanguage.Image")));
            this.btn_ChangeLanguage.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_ChangeLanguage.ImageAlign")));
            this.btn_ChangeLanguage.ImageIndex = ((int)(resources.GetObject("btn_ChangeLanguage.ImageIndex")));
            this.btn_ChangeLanguage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btn_ChangeLanguage.ImeMode")));
            this.btn_ChangeLanguage.Location = ((System.Drawing.Point)(resources.GetObject("btn_ChangeLanguage.Location")));
            this.btn_ChangeLanguage.Name = "btn_ChangeLanguage";
            this.btn_ChangeLanguage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btn_ChangeLanguage.RightToLeft")));
            this.btn_ChangeLanguage.Size = ((System.Drawing.Size)(resources.GetObject("btn_ChangeLanguage.Size")));
            this.btn_ChangeLanguage.TabIndex = ((int)(resources.GetObject("btn_ChangeLanguage.TabIndex")));
            this.btn_ChangeLanguage.Text = resources.GetString("btn_ChangeLanguage.Text");
            this.btn_ChangeLanguage.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_ChangeLanguage.TextAlign")));
            this.btn_ChangeLanguage.Visible = ((bool)(resources.GetObject("btn_ChangeLanguage.Visible")));
            this.btn_ChangeLanguage.Click += new System.EventHandler(this.btn_ChangeLanguage_Click);
            // 
            // btn_TmpDir
            // 
            this.btn_TmpDir.AccessibleDescription = resources.GetString("btn_TmpDir.AccessibleDescription");
            this.btn_TmpDir.AccessibleName = resources.GetString("btn_TmpDir.AccessibleName");
            this.btn_TmpDir.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btn_TmpDir.Anchor")));
            this.btn_TmpDir.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_TmpDir.BackgroundImage")));
            this.btn_TmpDir.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btn_TmpDir.Dock")));
            this.btn_TmpDir.Enabled = ((bool)(resources.GetObject("btn_TmpDir.Enabled")));
            this.btn_TmpDir.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btn_TmpDir.FlatStyle")));
            this.btn_TmpDir.Font = ((System.Drawing.Font)(resources.GetObject("btn_TmpDir.Font")));
            this.btn_TmpDir.Image = ((System.Drawing.Image)(resources.GetObject("btn_TmpDir.Image")));
            this.btn_TmpDir.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_TmpDir.ImageAlign")));
            this.btn_TmpDir.ImageIndex = ((int)(resources.GetObject("btn_TmpDir.ImageIndex")));
            this.btn_TmpDir.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btn_TmpDir.ImeMode")));
            this.btn_TmpDir.Location = ((System.Drawing.Point)(resources.GetObject("btn_TmpDir.Location")));
            this.btn_TmpDir.Name = "btn_TmpDir";
            this.btn_TmpDir.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btn_TmpDir.RightToLeft")));
            this.btn_TmpDir.Size = ((System.Drawing.Size)(resources.GetObject("btn_TmpDir.Size")));
            this.btn_TmpDir.TabIndex = ((int)(resources.GetObject("btn_TmpDir.TabIndex")));
            this.btn_TmpDir.Text = resources.GetString("btn_TmpDir.Text");
            this.btn_TmpDir.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_TmpDir.TextAlign")));
            this.btn_TmpDir.Visible = ((bool)(resources.GetObject("btn_TmpDir.Visible")));
            this.btn_TmpDir.Click += new System.EventHandler(this.btn_TmpDir_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.AccessibleDescription = resources.GetString("pictureBox3.AccessibleDescription");
            this.pictureBox3.AccessibleName = resources.GetString("pictureBox3.AccessibleName");
            this.pictureBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pictureBox3.Anchor")));
            this.pictureBox3.BackColor = System.Drawing.Color.Black;
            this.pictureBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox3.BackgroundImage")));
            this.pictureBox3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pictureBox3.Dock")));
            this.pictureBox3.Enabled = ((bool)(resources.GetObject("pictureBox3.Enabled")));
            this.pictureBox3.Font = ((System.Drawing.Font)(resources.GetObject("pictureBox3.Font")));
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pictureBox3.ImeMode")));
            this.pictureBox3.Location = ((System.Drawing.Point)(resources.GetObject("pictureBox3.Location")));
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pictureBox3.RightToLeft")));
            this.pictureBox3.Size = ((System.Drawing.Size)(resources.GetObject("pictureBox3.Size")));
            this.pictureBox3.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pictureBox3.SizeMode")));
            this.pictureBox3.TabIndex = ((int)(resources.GetObject("pictureBox3.TabIndex")));
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Text = resources.GetString("pictureBox3.Text");
            this.pictureBox3.Visible = ((bool)(resources.GetObject("pictureBox3.Visible")));
            // 
            // tbox_TmpDir
            // 
            this.tbox_TmpDir.AccessibleDescription = resources.GetString("tbox_TmpDir.AccessibleDescription");
            this.tbox_TmpDir.AccessibleName = resources.GetString("tbox_TmpDir.AccessibleName");
            this.tbox_TmpDir.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbox_TmpDir.Anchor")));
            this.tbox_TmpDir.AutoSize = ((bool)(resources.GetObject("tbox_TmpDir.AutoSize")));
            this.tbox_TmpDir.BackColor = System.Drawing.Color.White;
            this.tbox_TmpDir.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbox_TmpDir.BackgroundImage")));
            this.tbox_TmpDir.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbox_TmpDir.Dock")));
            this.tbox_TmpDir.Enabled = ((bool)(resources.GetObject("tbox_TmpDir.Enabled")));
            this.tbox_TmpDir.Font = ((System.Drawing.Font)(resources.GetObject("tbox_TmpDir.Font")));
            this.tbox_TmpDir.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbox_TmpDir.ImeMode")));
            this.tbox_TmpDir.Location = ((System.Drawing.Point)(resources.GetObject("tbox_TmpDir.Location")));
            this.tbox_TmpDir.MaxLength = ((int)(resources.GetObject("tbox_TmpDir.MaxLength")));
            this.tbox_TmpDir.Multiline = ((bool)(resources.GetObject("tbox_TmpDir.Multiline")));
            this.tbox_TmpDir.Name = "tbox_TmpDir";
            this.tbox_TmpDir.PasswordChar = ((char)(resources.GetObject("tbox_TmpDir.PasswordChar")));
            this.tbox_TmpDir.ReadOnly = true;
            this.tbox_TmpDir.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbox_TmpDir.RightToLeft")));
            this.tbox_TmpDir.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tbox_TmpDir.ScrollBars")));
            this.tbox_TmpDir.Size = ((System.Drawing.Size)(resources.GetObject("tbox_TmpDir.Size")));
            this.tbox_TmpDir.TabIndex = ((int)(resources.GetObject("tbox_TmpDir.TabIndex")));
            this.tbox_TmpDir.Text = resources.GetString("tbox_TmpDir.Text");
            this.tbox_TmpDir.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("tbox_TmpDir.TextAlign")));
            this.tbox_TmpDir.Visible = ((bool)(resources.GetObject("tbox_TmpDir.Visible")));
            this.tbox_TmpDir.WordWrap = ((bool)(resources.GetObject("tbox_TmpDir.WordWrap")));
            // 
            // lbl_TempDir
            // 
            this.lbl_TempDir.AccessibleDescription = resources.GetString("lbl_TempDir.AccessibleDescription");
            this.lbl_TempDir.AccessibleName = resources.GetString("lbl_TempDir.AccessibleName");
            this.lbl_TempDir.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbl_TempDir.Anchor")));
            this.lbl_TempDir.AutoSize = ((bool)(resources.GetObject("lbl_TempDir.AutoSize")));
            this.lbl_TempDir.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbl_TempDir.Dock")));
            this.lbl_TempDir.Enabled = ((bool)(resources.GetObject("lbl_TempDir.Enabled")));
            this.lbl_TempDir.Font = ((System.Drawing.Font)(resources.GetObject("lbl_TempDir.Font")));
            this.lbl_TempDir.Image = ((System.Drawing.Image)(resources.GetObject("lbl_TempDir.Image")));
            this.lbl_TempDir.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl_TempDir.ImageAlign")));
            this.lbl_TempDir.ImageIndex = ((int)(resources.GetObject("lbl_TempDir.ImageIndex")));
            this.lbl_TempDir.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbl_TempDir.ImeMode")));
            this.lbl_TempDir.Location = ((System.Drawing.Point)(resources.GetObject("lbl_TempDir.Location")));
            this.lbl_TempDir.Name = "lbl_TempDir";
            this.lbl_TempDir.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbl_TempDir.RightToLeft")));
            this.lbl_TempDir.Size = ((System.Drawing.Size)(resources.GetObject("lbl_TempDir.Size")));
            this.lbl_TempDir.TabIndex = ((int)(resources.GetObject("lbl_TempDir.TabIndex")));
            this.lbl_TempDir.Text = resources.GetString("lbl_TempDir.Text");
            this.lbl_TempDir.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl_TempDir.TextAlign")));
            this.lbl_TempDir.Visible = ((bool)(resources.GetObject("lbl_TempDir.Visible")));
            // 
            // frm_Preferences
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackColor = System.Drawing.Color.FromArgb(((byte)(233)), ((byte)(233)), ((byte)(233)));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
            this.Controls.Add(this.btn_TmpDir);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.tbox_TmpDir);
            this.Controls.Add(this.lbl_TempDir);
            this.Controls.Add(this.btn_ChangeLanguage);
            this.Controls.Add(this.lnklbl_Download);
            this.Controls.Add(this.lbl_Note1);
            this.Controls.Add(this.cmb_Language);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_BraveRexMux);
            this.Controls.Add(this.btn_OutDir);
            this.Controls.Add(this.lbl_Language);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.tbox_BraveRexMuxDir);
            this.Controls.Add(this.tbox_MuxDir);
            this.Controls.Add(this.lbl_BraveRexMux);
            this.Controls.Add(this.lbl_OutDir);
            this.Controls.Add(this.lbl_Head);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
            this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
            this.Name = "frm_Preferences";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.Text = resources.GetString("$this.Text");
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frm_Preferences_Closing);
            this.Load += new System.EventHandler(this.frm_Preferences_Load);
            this.ResumeLayout(false);

        }
        #region Event Handlers
        private void frm_Preferences_Load(object sender, System.EventArgs e)
        {
            // The binding shows LngName in the list and makes SelectedValue the LngID, which
            // saveConfig stores as Config.Culture and btn_ChangeLanguage passes to CultureInfo.
            cmb_Language.DataSource = AppData.DataTables.tbl_AvailLanguages;
            cmb_Language.DisplayMember = "LngName";
            cmb_Language.ValueMember = "LngID";

            // Only null falls back to a default; a stored empty string stays empty in the box.
            if (Config.OutputPath != null)
            {
                tbox_MuxDir.Text = Config.OutputPath;
            }
            else
            {
                tbox_MuxDir.Text = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            }

            if (Config.TempPath != null)
            {
                tbox_TmpDir.Text = Config.TempPath;
            }
            else
            {
                tbox_TmpDir.Text = Path.GetTempPath();
            }

            // If Config.Culture has no LngID row, nothing is selected; saving then keeps the stored
            // culture and the change button does nothing.
            cmb_Language.SelectedValue = Config.Culture;

            // With no stored location, the box keeps its designer text.
            if (Config.BraveRexMuxerLocation != null)
            {
                tbox_BraveRexMuxDir.Text = Config.BraveRexMuxerLocation;
            }
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            saveConfig();
        }

        private void saveConfig()
        {
            // Box contents are stored exactly as shown, even when empty.
            Config.OutputPath = tbox_MuxDir.Text;
            Config.TempPath = tbox_TmpDir.Text;
            Config.BraveRexMuxerLocation = tbox_BraveRexMuxDir.Text;
            // With no selection, the previously stored culture is kept.
            if (cmb_Language.SelectedValue != null)
                Config.Culture = cmb_Language.SelectedValue.ToString();
            Config.WriteConfig();
            // Close raises Closing, whose handler calls saveConfig again.
            Close();
        }

        private void frm_Preferences_Closing(object sender, CancelEventArgs e)
        {
            // Runs on every close, including the title-bar button, so edits are kept without
            // pressing OK.
            saveConfig();
        }

        private void lnklbl_Download_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LinkLabel lnklbl = (LinkLabel) sender;
            // Takes the part of the label text covered by the clicked link; for example, with text
            // "see site", Start 4 and Length 4 give "site".
            string navURL = lnklbl.Text.Substring(e.Link.Start, e.Link.Length);
            // Process.Start with a non-executable string hands it to the shell, which opens it
            // with its registered handler, such as a browser for a web address.
            Process.Start(navURL);
        }

        private void btn_OutDir_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog.ShowNewFolderButton = true;
            FolderBrowserDialog.RootFolder = Environment.SpecialFolder.Desktop;
            // Preselects the saved path, not the box contents. Both folder buttons share one
            // dialog, so with no saved path the dialog starts at the folder last picked in either.
            if (Config.OutputPath != null && Config.OutputPath != "")
            {
                FolderBrowserDialog.SelectedPath = Config.OutputPath;
            }
            FolderBrowserDialog.Description = LocRM.GetString("SelectBraveRexMuxOutputDirectory");
            DialogResult result = FolderBrowserDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                tbox_MuxDir.Text = FolderBrowserDialog.SelectedPath;
            }
        }

        private void btn_TmpDir_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog.ShowNewFolderButton = true;
            FolderBrowserDialog.RootFolder = Environment.SpecialFolder.Desktop;
            // Same preselection rule as the output folder button, using the saved temp path.
            if (Config.TempPath != null && Config.TempPath != "")
            {
                FolderBrowserDialog.SelectedPath = Config.TempPath;
            }
            FolderBrowserDialog.Description = LocRM.GetString("SelectBraveRexMuxTempDirectory");
            DialogResult result = FolderBrowserDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                tbox_TmpDir.Text = FolderBrowserDialog.SelectedPath;
            }
        }

        private void btn_BraveRexMux_Click(object sender, EventArgs e)
        {
            OpenFileDialog.Multiselect = false;
            // BraveRexMuxerLocation holds a directory, not the exe path, so it can serve directly as
            // InitialDirectory.
            if (Config.BraveRexMuxerLocation != null && Config.BraveRexMuxerLocation != "")
            {
                try
                {
                    OpenFileDialog.InitialDirectory = Config.BraveRexMuxerLocation;
                }
                catch
                {
                    // Dont care
                }
            }
            OpenFileDialog.Title = LocRM.GetString("SelectBraveRexMuxLocation");
            // Title and filter are reset from LocRM on each click, replacing the designer values
            // and following the current UI culture.
            OpenFileDialog.Filter = LocRM.GetString("SelectBraveRexMuxLocationFilter");
            OpenFileDialog.FileName = "BraveRexMux.exe";
            DialogResult result = OpenFileDialog.ShowDialog();
            // Only an existing file is accepted, and only its folder is kept:
            // C:\Tools\BraveRexMux.exe becomes C:\Tools.
            if (result == DialogResult.OK && File.Exists(OpenFileDialog.FileName))
            {
                tbox_BraveRexMuxDir.Text = Path.GetDirectoryName(OpenFileDialog.FileName); 
            }
        }

        private void btn_ChangeLanguage_Click(object sender, EventArgs e)
        {
            string old_culture = Thread.CurrentThread.CurrentCulture.Name;
            // Compares against CurrentCulture, not CurrentUICulture; when the names already match,
            // nothing is reset or reloaded.
            if (cmb_Language.SelectedValue != null && old_culture != cmb_Language.SelectedValue.ToString())
            {
                System.Globalization.CultureInfo new_CultureInfo = new CultureInfo(cmb_Language.SelectedValue.ToString());
                Thread.CurrentThread.CurrentCulture = new_CultureInfo;
                // Setting CurrentUICulture makes the resource lookups in localize and LocRM use
                // the new language; it affects only this thread.
                Thread.CurrentThread.CurrentUICulture = new_CultureInfo;
                localize();
            }
        }


        #endregion

        #region Misc
        private void localize()
        {
            // A new ResourceManager resolves strings for the current UI culture and falls back to
            // neutral resources for missing entries. Only Text is refreshed here; positions and
            // sizes keep their construction-time values.
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frm_Preferences));
            Text = resources.GetString("$this.Text");
            lbl_Head.Text = resources.GetString("lbl_Head.Text");
            lbl_OutDir.Text = resources.GetString("lbl_OutDir.Text");
            lbl_BraveRexMux.Text = resources.GetString("lbl_BraveRexMux.Text");
            lbl_Language.Text = resources.GetString("lbl_Language.Text");
            lbl_TempDir.Text = resources.GetString("lbl_TempDir.Text");
            lbl_Note1.Text = resources.GetString("lbl_Note1.Text");
            btn_TmpDir.Text = resources.GetString("btn_TmpDir.Text");
            btn_OutDir.Text = resources.GetString("btn_OutDir.Text");
            btn_BraveRexMux.Text = resources.GetString("btn_BraveRexMux.Text");
            btn_ChangeLanguage.Text = resources.GetString("btn_ChangeLanguage.Text");
            btn_OK.Text = resources.GetString("btn_OK.Text");
        }
        #endregion
    }
}
