/*
 * A dialog that offers three radio-button choices, with all texts and layout loaded from the
 * form's resource file. Finish stores choice 1 or 2 in returnValue and Back stores 0, and the
 * caller reads ReturnValue after the dialog closes. Any close that ClosedByApp does not mark goes
 * to a confirmation box, and OK there exits the whole application. This covers the Close button,
 * the window's close box, and Finish with option 3 checked. Preferences hides this form while
 * another dialog runs, then reloads the resource texts if the thread culture changed.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.Globalization;
using System.Threading;


namespace BravaVan
{
	#region Options Form class
	/// <summary>
	/// Form used as a dialog
	/// </summary>
	public class frm_Options : System.Windows.Forms.Form
	{
		#region Private Member Variables
		private System.Windows.Forms.GroupBox grpBox_Bottom;
		private System.Windows.Forms.Label lbl_Message;
		private System.Windows.Forms.Button btn_Preferences;
		private System.Windows.Forms.Label lbl_FormHead;
		private System.Windows.Forms.PictureBox picBox_Left;
		private System.Windows.Forms.GroupBox grpBox_Main;
		private System.Windows.Forms.RadioButton radioBtn_Option3;
		private System.Windows.Forms.Label lbl_Question;
		private System.Windows.Forms.RadioButton radioBtn_Option2;
		private System.Windows.Forms.Label lbl_Head;
		private System.Windows.Forms.RadioButton radioBtn_Option1;
		private System.Windows.Forms.Button btn_Finish;
		private System.Windows.Forms.Button btn_Back;
		private System.Windows.Forms.Button btn_Close;

		/// <summary>
		/// Used to reference the form's locale resources
		/// </summary>
		/// <remarks>The first form loaded in the app must reference the assembly.</remarks>
		private ResourceManager LocRM = new ResourceManager("BravaVan.WinFormStrings",typeof(frm_Main).Assembly);

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;	
		/// <summary>
		/// Used to store the option user selected
		/// </summary>
		private int returnValue = 1;
		/// <summary>
		/// Set to true only by Back, by Finish with option 1 or 2, or after the user confirms
		/// quitting. While it is false, frm_Options_Closing asks before letting the form close.
		/// </summary>
		private bool ClosedByApp = false;
		#endregion

		/// <summary>
		/// Stores the value returned by the dialog
		/// </summary>
		public int ReturnValue
		{
			// Starts at 1, matching radioBtn_Option1 being checked at design time. Finish with
			// option 3 checked does not change it.
			get { return returnValue; }
		}

		#region Constructor and Destructor
		/// <summary>
		/// To create instance of the dialog
		/// </summary>
		public frm_Options()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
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
		#endregion

		#region Windows Form Code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			ResourceManager resources = new System.Resources.ResourceManager(typeof(frm_Options));
			this.btn_Close = new System.Windows.Forms.Button();
			this.grpBox_Bottom = new System.Windows.Forms.GroupBox();
			this.lbl_Message = new System.Windows.Forms.Label();
			this.btn_Preferences = new System.Windows.Forms.Button();
			this.lbl_FormHead = new System.Windows.Forms.Label();
			this.picBox_Left = new System.Windows.Forms.PictureBox();
			this.grpBox_Main = new System.Windows.Forms.GroupBox();
			this.radioBtn_Option3 = new System.Windows.Forms.RadioButton();
			this.lbl_Question = new System.Windows.Forms.Label();
			this.radioBtn_Option2 = new System.Windows.Forms.RadioButton();
			this.lbl_Head = new System.Windows.Forms.Label();
			this.radioBtn_Option1 = new System.Windows.Forms.RadioButton();
			this.btn_Finish = new System.Windows.Forms.Button();
			this.btn_Back = new System.Windows.Forms.Button();
			this.grpBox_Bottom.SuspendLayout();
			this.grpBox_Main.SuspendLayout();
			this.SuspendLayout();
			// 
			// btn_Close
			// 
			this.btn_Close.AccessibleDescription = resources.GetString("btn_Close.AccessibleDescription");
			this.btn_Close.AccessibleName = resources.GetString("btn_Close.AccessibleName");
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
			// grpBox_Bottom
			// 
			this.grpBox_Bottom.AccessibleDescription = resources.GetString("grpBox_Bottom.AccessibleDescription");
			this.grpBox_Bottom.AccessibleName = resources.GetString("grpBox_Bottom.AccessibleName");
			this.grpBox_Bottom.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("grpBox_Bottom.Anchor")));
			this.grpBox_Bottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("grpBox_Bottom.BackgroundImage")));
			this.grpBox_Bottom.Controls.Add(this.lbl_Message);
			this.grpBox_Bottom.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("grpBox_Bottom.Dock")));
			this.grpBox_Bottom.Enabled = ((bool)(resources.GetObject("grpBox_Bottom.Enabled")));
			this.grpBox_Bottom.FlatStyle = System.Windows.Forms.FlatStyle.System;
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
			this.lbl_Message.AccessibleDescription = resources.GetString("lbl_Message.AccessibleDescription");
			this.lbl_Message.AccessibleName = resources.GetString("lbl_Message.AccessibleName");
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
			// btn_Preferences
			// 
			this.btn_Preferences.AccessibleDescription = resources.GetString("btn_Preferences.AccessibleDescription");
			this.btn_Preferences.AccessibleName = resources.GetString("btn_Preferences.AccessibleName");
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
			// lbl_FormHead
			// 
			this.lbl_FormHead.AccessibleDescription = resources.GetString("lbl_FormHead.AccessibleDescription");
			this.lbl_FormHead.AccessibleName = resources.GetString("lbl_FormHead.AccessibleName");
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
			this.picBox_Left.AccessibleDescription = resources.GetString("picBox_Left.AccessibleDescription");
			this.picBox_Left.AccessibleName = resources.GetString("picBox_Left.AccessibleName");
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
			this.grpBox_Main.AccessibleDescription = resources.GetString("grpBox_Main.AccessibleDescription");
			this.grpBox_Main.AccessibleName = resources.GetString("grpBox_Main.AccessibleName");
			this.grpBox_Main.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("grpBox_Main.Anchor")));
			this.grpBox_Main.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("grpBox_Main.BackgroundImage")));
			this.grpBox_Main.Controls.Add(this.radioBtn_Option3);
			this.grpBox_Main.Controls.Add(this.lbl_Question);
			this.grpBox_Main.Controls.Add(this.radioBtn_Option2);
			this.grpBox_Main.Controls.Add(this.lbl_Head);
			this.grpBox_Main.Controls.Add(this.radioBtn_Option1);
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
			// radioBtn_Option3
			// 
			this.radioBtn_Option3.AccessibleDescription = resources.GetString("radioBtn_Option3.AccessibleDescription");
			this.radioBtn_Option3.AccessibleName = resources.GetString("radioBtn_Option3.AccessibleName");
			this.radioBtn_Option3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioBtn_Option3.Anchor")));
			this.radioBtn_Option3.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioBtn_Option3.Appearance")));
			this.radioBtn_Option3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioBtn_Option3.BackgroundImage")));
			this.radioBtn_Option3.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioBtn_Option3.CheckAlign")));
			this.radioBtn_Option3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioBtn_Option3.Dock")));
			this.radioBtn_Option3.Enabled = ((bool)(resources.GetObject("radioBtn_Option3.Enabled")));
			this.radioBtn_Option3.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioBtn_Option3.FlatStyle")));
			this.radioBtn_Option3.Font = ((System.Drawing.Font)(resources.GetObject("radioBtn_Option3.Font")));
			this.radioBtn_Option3.Image = ((System.Drawing.Image)(resources.GetObject("radioBtn_Option3.Image")));
			this.radioBtn_Option3.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioBtn_Option3.ImageAlign")));
			this.radioBtn_Option3.ImageIndex = ((int)(resources.GetObject("radioBtn_Option3.ImageIndex")));
			this.radioBtn_Option3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioBtn_Option3.ImeMode")));
			this.radioBtn_Option3.Location = ((System.Drawing.Point)(resources.GetObject("radioBtn_Option3.Location")));
			this.radioBtn_Option3.Name = "radioBtn_Option3";
			this.radioBtn_Option3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioBtn_Option3.RightToLeft")));
			this.radioBtn_Option3.Size = ((System.Drawing.Size)(resources.GetObject("radioBtn_Option3.Size")));
			this.radioBtn_Option3.TabIndex = ((int)(resources.GetObject("radioBtn_Option3.TabIndex")));
			this.radioBtn_Option3.Text = resources.GetString("radioBtn_Option3.Text");
			this.radioBtn_Option3.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioBtn_Option3.TextAlign")));
			this.radioBtn_Option3.Visible = ((bool)(resources.GetObject("radioBtn_Option3.Visible")));
			// 
			// lbl_Question
			// 
			this.lbl_Question.AccessibleDescription = resources.GetString("lbl_Question.AccessibleDescription");
			this.lbl_Question.AccessibleName = resources.GetString("lbl_Question.AccessibleName");
			this.lbl_Question.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbl_Question.Anchor")));
			this.lbl_Question.AutoSize = ((bool)(resources.GetObject("lbl_Question.AutoSize")));
			this.lbl_Question.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbl_Question.Dock")));
			this.lbl_Question.Enabled = ((bool)(resources.GetObject("lbl_Question.Enabled")));
			this.lbl_Question.Font = ((System.Drawing.Font)(resources.GetObject("lbl_Question.Font")));
			this.lbl_Question.Image = ((System.Drawing.Image)(resources.GetObject("lbl_Question.Image")));
			this.lbl_Question.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl_Question.ImageAlign")));
			this.lbl_Question.ImageIndex = ((int)(resources.GetObject("lbl_Question.ImageIndex")));
			this.lbl_Question.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbl_Question.ImeMode")));
			this.lbl_Question.Location = ((System.Drawing.Point)(resources.GetObject("lbl_Question.Location")));
			this.lbl_Question.Name = "lbl_Question";
			this.lbl_Question.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbl_Question.RightToLeft")));
			this.lbl_Question.Size = ((System.Drawing.Size)(resources.GetObject("lbl_Question.Size")));
			this.lbl_Question.TabIndex = ((int)(resources.GetObject("lbl_Question.TabIndex")));
			this.lbl_Question.Text = resources.GetString("lbl_Question.Text");
			this.lbl_Question.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl_Question.TextAlign")));
			this.lbl_Question.Visible = ((bool)(resources.GetObject("lbl_Question.Visible")));
			// 
			// radioBtn_Option2
			// 
			this.radioBtn_Option2.AccessibleDescription = resources.GetString("radioBtn_Option2.AccessibleDescription");
			this.radioBtn_Option2.AccessibleName = resources.GetString("radioBtn_Option2.AccessibleName");
			this.radioBtn_Option2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioBtn_Option2.Anchor")));
			this.radioBtn_Option2.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioBtn_Option2.Appearance")));
			this.radioBtn_Option2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioBtn_Option2.BackgroundImage")));
			this.radioBtn_Option2.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioBtn_Option2.CheckAlign")));
			this.radioBtn_Option2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioBtn_Option2.Dock")));
			this.radioBtn_Option2.Enabled = ((bool)(resources.GetObject("radioBtn_Option2.Enabled")));
			this.radioBtn_Option2.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioBtn_Option2.FlatStyle")));
			this.radioBtn_Option2.Font = ((System.Drawing.Font)(resources.GetObject("radioBtn_Option2.Font")));
			this.radioBtn_Option2.Image = ((System.Drawing.Image)(resources.GetObject("radioBtn_Option2.Image")));
			this.radioBtn_Option2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioBtn_Option2.ImageAlign")));
			this.radioBtn_Option2.ImageIndex = ((int)(resources.GetObject("radioBtn_Option2.ImageIndex")));
			this.radioBtn_Option2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioBtn_Option2.ImeMode")));
			this.radioBtn_Option2.Location = ((System.Drawing.Point)(resources.GetObject("radioBtn_Option2.Location")));
			this.radioBtn_Option2.Name = "radioBtn_Option2";
			this.radioBtn_Option2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioBtn_Option2.RightToLeft")));
			this.radioBtn_Option2.Size = ((System.Drawing.Size)(resources.GetObject("radioBtn_Option2.Size")));
			this.radioBtn_Option2.TabIndex = ((int)(resources.GetObject("radioBtn_Option2.TabIndex")));
			this.radioBtn_Option2.Text = resources.GetString("radioBtn_Option2.Text");
			this.radioBtn_Option2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioBtn_Option2.TextAlign")));
			this.radioBtn_Option2.Visible = ((bool)(resources.GetObject("radioBtn_Option2.Visible")));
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
			// radioBtn_Option1
			// 
			this.radioBtn_Option1.AccessibleDescription = resources.GetString("radioBtn_Option1.AccessibleDescription");
			this.radioBtn_Option1.AccessibleName = resources.GetString("radioBtn_Option1.AccessibleName");
			this.radioBtn_Option1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioBtn_Option1.Anchor")));
			this.radioBtn_Option1.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioBtn_Option1.Appearance")));
			this.radioBtn_Option1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioBtn_Option1.BackgroundImage")));
			this.radioBtn_Option1.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioBtn_Option1.CheckAlign")));
			this.radioBtn_Option1.Checked = true;
			this.radioBtn_Option1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioBtn_Option1.Dock")));
			this.radioBtn_Option1.Enabled = ((bool)(resources.GetObject("radioBtn_Option1.Enabled")));
			this.radioBtn_Option1.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioBtn_Option1.FlatStyle")));
			this.radioBtn_Option1.Font = ((System.Drawing.Font)(resources.GetObject("radioBtn_Option1.Font")));
			this.radioBtn_Option1.Image = ((System.Drawing.Image)(resources.GetObject("radioBtn_Option1.Image")));
			this.radioBtn_Option1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioBtn_Option1.ImageAlign")));
			this.radioBtn_Option1.ImageIndex = ((int)(resources.GetObject("radioBtn_Option1.ImageIndex")));
			this.radioBtn_Option1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioBtn_Option1.ImeMode")));
			this.radioBtn_Option1.Location = ((System.Drawing.Point)(resources.GetObject("radioBtn_Option1.Location")));
			this.radioBtn_Option1.Name = "radioBtn_Option1";
			this.radioBtn_Option1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioBtn_Option1.RightToLeft")));
			this.radioBtn_Option1.Size = ((System.Drawing.Size)(resources.GetObject("radioBtn_Option1.Size")));
			this.radioBtn_Option1.TabIndex = ((int)(resources.GetObject("radioBtn_Option1.TabIndex")));
			this.radioBtn_Option1.TabStop = true;
			this.radioBtn_Option1.Text = resources.GetString("radioBtn_Option1.Text");
			this.radioBtn_Option1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioBtn_Option1.TextAlign")));
			this.radioBtn_Option1.Visible = ((bool)(resources.GetObject("radioBtn_Option1.Visible")));
			// 
			// btn_Finish
			// 
			this.btn_Finish.AccessibleDescription = resources.GetString("btn_Finish.AccessibleDescription");
			this.btn_Finish.AccessibleName = resources.GetString("btn_Finish.AccessibleName");
			this.btn_Finish.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btn_Finish.Anchor")));
			this.btn_Finish.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_Finish.BackgroundImage")));
			this.btn_Finish.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btn_Finish.Dock")));
			this.btn_Finish.Enabled = ((bool)(resources.GetObject("btn_Finish.Enabled")));
			this.btn_Finish.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btn_Finish.FlatStyle")));
			this.btn_Finish.Font = ((System.Drawing.Font)(resources.GetObject("btn_Finish.Font")));
			this.btn_Finish.Image = ((System.Drawing.Image)(resources.GetObject("btn_Finish.Image")));
			this.btn_Finish.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_Finish.ImageAlign")));
			this.btn_Finish.ImageIndex = ((int)(resources.GetObject("btn_Finish.ImageIndex")));
			this.btn_Finish.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btn_Finish.ImeMode")));
			this.btn_Finish.Location = ((System.Drawing.Point)(resources.GetObject("btn_Finish.Location")));
			this.btn_Finish.Name = "btn_Finish";
			this.btn_Finish.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btn_Finish.RightToLeft")));
			this.btn_Finish.Size = ((System.Drawing.Size)(resources.GetObject("btn_Finish.Size")));
			this.btn_Finish.TabIndex = ((int)(resources.GetObject("btn_Finish.TabIndex")));
			this.btn_Finish.Text = resources.GetString("btn_Finish.Text");
			this.btn_Finish.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_Finish.TextAlign")));
			this.btn_Finish.Visible = ((bool)(resources.GetObject("btn_Finish.Visible")));
			this.btn_Finish.Click += new System.EventHandler(this.btn_Finish_Click);
			// 
			// btn_Back
			// 
			this.btn_Back.AccessibleDescription = resources.GetString("btn_Back.AccessibleDescription");
			this.btn_Back.AccessibleName = resources.GetString("btn_Back.AccessibleName");
			this.btn_Back.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btn_Back.Anchor")));
			this.btn_Back.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(233)), ((System.Byte)(233)), ((System.Byte)(233)));
			this.btn_Back.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_Back.BackgroundImage")));
			this.btn_Back.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btn_Back.Dock")));
			this.btn_Back.Enabled = ((bool)(resources.GetObject("btn_Back.Enabled")));
			this.btn_Back.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btn_Back.FlatStyle")));
			this.btn_Back.Font = ((System.Drawing.Font)(resources.GetObject("btn_Back.Font")));
			this.btn_Back.Image = ((System.Drawing.Image)(resources.GetObject("btn_Back.Image")));
			this.btn_Back.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_Back.ImageAlign")));
			this.btn_Back.ImageIndex = ((int)(resources.GetObject("btn_Back.ImageIndex")));
			this.btn_Back.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btn_Back.ImeMode")));
			this.btn_Back.Location = ((System.Drawing.Point)(resources.GetObject("btn_Back.Location")));
			this.btn_Back.Name = "btn_Back";
			this.btn_Back.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btn_Back.RightToLeft")));
			this.btn_Back.Size = ((System.Drawing.Size)(resources.GetObject("btn_Back.Size")));
			this.btn_Back.TabIndex = ((int)(resources.GetObject("btn_Back.TabIndex")));
			this.btn_Back.Text = resources.GetString("btn_Back.Text");
			this.btn_Back.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_Back.TextAlign")));
			this.btn_Back.Visible = ((bool)(resources.GetObject("btn_Back.Visible")));
			this.btn_Back.Click += new System.EventHandler(this.btn_Back_Click);
			// 
			// frm_Options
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
			this.Controls.Add(this.btn_Back);
			this.Controls.Add(this.btn_Finish);
			this.Controls.Add(this.grpBox_Bottom);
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
			this.Name = "frm_Options";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frm_Options_Closing);
			this.grpBox_Bottom.ResumeLayout(false);
			this.grpBox_Main.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Main Entry Point
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// The message loop runs frm_Main, not this dialog.
			Application.Run(new frm_Main());
		}
		#endregion

		#region Event Handlers

		// Handles click event of Close button
		private void btn_Close_Click(object sender, System.EventArgs e)
		{
			// ClosedByApp is still false here, so the Closing handler asks the user to confirm
			// quitting.
			Close();
		}


		/// <summary>
		/// Event handler to call the preferences form
		/// </summary>
		/// <param name="sender">sender of event</param>
		/// <param name="e">event arguments</param>
		private void btn_Preferences_Click(object sender, System.EventArgs e)
		{
			frm_Preferences frmPref = new frm_Preferences();
			
			// The culture is captured before the preferences dialog runs, so a change made there
			// can be detected afterward.
			CultureInfo PreviousCulture = Thread.CurrentThread.CurrentCulture;

			// always hide the current form when calling another form,
			// if not taskbar remains visible over the menu
			this.Hide();

			// This will shown preferences as dialog box
			frmPref.ShowDialog();
			// A form shown with ShowDialog is not disposed on close, so it is released here.
			frmPref.Dispose();

			// CultureInfo does not overload !=, so this compares references.
			if (PreviousCulture != Thread.CurrentThread.CurrentCulture)
			{
				// Only control texts are reloaded. Layout, fonts and sizes keep the values set by
				// InitializeComponent.
				localize();
			}

			this.Show();
		}


		// Localizes the strings in this form
		private void localize()
		{
			// GetString without a culture argument resolves against the thread's current UI
			// culture.
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frm_Options));
			this.Text = resources.GetString("$this.Text");
			btn_Close.Text = resources.GetString("btn_Close.Text");
			btn_Finish.Text = resources.GetString("btn_Finish.Text");
			btn_Back.Text = resources.GetString("btn_Back.Text");
			btn_Preferences.Text = resources.GetString("btn_Preferences.Text");
			grpBox_Bottom.Text = resources.GetString("grpBox_Bottom.Text");
			grpBox_Main.Text = resources.GetString("grpBox_Main.Text");
			lbl_Head.Text = resources.GetString("lbl_Head.Text");
			lbl_Message.Text = resources.GetString("lbl_Message.Text");
			lbl_FormHead.Text = resources.GetString("lbl_FormHead.Text");
			lbl_Question.Text = resources.GetString("lbl_Question.Text");
			radioBtn_Option1.Text = resources.GetString("radioBtn_Option1.Text");
			radioBtn_Option2.Text = resources.GetString("radioBtn_Option2.Text");
			radioBtn_Option3.Text = resources.GetString("radioBtn_Option3.Text");
			picBox_Left.Text = resources.GetString("picBox_Left.Text");
		}

		// Handles the btn_Back.Click event
		private void btn_Back_Click(object sender, System.EventArgs e)
		{
			// Marking the close as requested by the app skips the quit prompt. The value 0 tells
			// the caller the user went back.
			ClosedByApp = true;
			returnValue = 0;
			Close();	// Close the dialog
		}

		// Handles the btn_Finish.CLick event
		private void btn_Finish_Click(object sender, System.EventArgs e)
		{
			// With option 3 checked the flag stays false, so closing raises the quit confirmation.
			// If the user cancels it, the dialog stays open.
			ClosedByApp = (!radioBtn_Option3.Checked);

			// check which option is selected
			if (radioBtn_Option1.Checked)
			{
				returnValue = 1;
			}

			if (radioBtn_Option2.Checked)
			{
				returnValue = 2;
			}

			Close();	// Close the dialog
		}

		private void frm_Options_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{		
			if (!ClosedByApp)
			{
				string msgText = LocRM.GetString("QuitAppConfirmMsg");
				string caption = LocRM.GetString("QuitAppConfirmHead");

				DialogResult result = MessageBox.Show(msgText, caption,
					MessageBoxButtons.OKCancel, MessageBoxIcon.Question, 
					MessageBoxDefaultButton.Button2);
				
				// Any answer other than OK cancels the close. Button2, Cancel, is the default.
				if (result != DialogResult.OK)
				{
					e.Cancel = true;
				}
				else
				{
					// The flag is set before Exit, so any later Closing on this form skips the
					// prompt.
					ClosedByApp = true;
					Application.Exit();
				}
			}		
		}
		#endregion
	}
	#endregion
}
