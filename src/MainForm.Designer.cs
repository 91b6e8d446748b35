namespace Business_Forms
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
	    this.components = new System.ComponentModel.Container();
	    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
	    this.formsListView = new System.Windows.Forms.ListView();
	    this.imageList = new System.Windows.Forms.ImageList(this.components);
	    this.settingsButton = new System.Windows.Forms.Button();
	    this.addFormButton = new System.Windows.Forms.Button();
	    this.editFormButton = new System.Windows.Forms.Button();
	    this.deleteFormButton = new System.Windows.Forms.Button();
	    this.closeButton = new System.Windows.Forms.Button();
	    this.helpPictureBox = new System.Windows.Forms.PictureBox();
	    this.norviniaPictureBox = new System.Windows.Forms.PictureBox();
	    this.exportButton = new System.Windows.Forms.Button();
	    this.importButton = new System.Windows.Forms.Button();
	    this.adBrowser = new System.Windows.Forms.WebBrowser();
	    this.exportFileDialog = new System.Windows.Forms.SaveFileDialog();
	    this.importFileDialog = new System.Windows.Forms.OpenFileDialog();
	    ((System.ComponentModel.ISupportInitialize)(this.helpPictureBox)).BeginInit();
	    ((System.ComponentModel.ISupportInitialize)(this.norviniaPictureBox)).BeginInit();
	    this.SuspendLayout();
	    // 
	    // formsListView
	    // 
	    this.formsListView.HideSelection = false;
	    this.formsListView.LargeImageList = this.imageList;
	    this.formsListView.Location = new System.Drawing.Point(12, 116);
	    this.formsListView.MultiSelect = false;
	    this.formsListView.Name = "formsListView";
	    this.formsListView.Size = new System.Drawing.Size(798, 308);
	    this.formsListView.TabIndex = 0;
	    this.formsListView.UseCompatibleStateImageBehavior = false;
	    this.formsListView.DoubleClick += new System.EventHandler(this.formsListView_DoubleClick);
	    this.formsListView.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.formsListView_KeyPress);
	    // 
	    // imageList
	    // 
	    this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
	    this.imageList.TransparentColor = System.Drawing.Color.Transparent;
	    this.imageList.Images.SetKeyName(0, "graphics_pen_black.png");
	    // 
	    // settingsButton
	    // 
	    this.settingsButton.BackColor = System.Drawing.Color.Lavender;
	    this.settingsButton.Location = new System.Drawing.Point(754, 87);
	    this.settingsButton.Name = "settingsButton";
	    this.settingsButton.Size = new System.Drawing.Size(56, 23);
	    this.settingsButton.TabIndex = 6;
	    this.settingsButton.Text = "Settings";
	    this.settingsButton.UseVisualStyleBackColor = false;
	    this.settingsButton.Click += new System.EventHandler(this.settingsButton_Click);
	    // 
	    // addFormButton
	    // 
	    this.addFormButton.BackColor = System.Drawing.Color.Lavender;
	    this.addFormButton.Location = new System.Drawing.Point(12, 87);
	    this.addFormButton.Name = "addFormButton";
	    this.addFormButton.Size = new System.Drawing.Size(75, 23);
	    this.addFormButton.TabIndex = 1;
	    this.addFormButton.Text = "Add Form";
	    this.addFormButton.UseVisualStyleBackColor = false;
	    this.addFormButton.Click += new System.EventHandler(this.addFormButton_Click);
	    // 
	    // editFormButton
	    // 
	    this.editFormButton.BackColor = System.Drawing.Color.Lavender;
	    this.editFormButton.Location = new System.Drawing.Point(93, 87);
	    this.editFormButton.Name = "editFormButton";
	    this.editFormButton.Size = new System.Drawing.Size(75, 23);
	    this.editFormButton.TabIndex = 2;
	    this.editFormButton.Text = "Edit Form";
	    this.editFormButton.UseVisualStyleBackColor = false;
	    this.editFormButton.Click += new System.EventHandler(this.editFormButton_Click);
	    // 
	    // deleteFormButton
	    // 
	    this.deleteFormButton.BackColor = System.Drawing.Color.Lavender;
	    this.deleteFormButton.Location = new System.Drawing.Point(174, 87);
	    this.deleteFormButton.Name = "deleteFormButton";
	    this.deleteFormButton.Size = new System.Drawing.Size(75, 23);
	    this.deleteFormButton.TabIndex = 3;
	    this.deleteFormButton.Text = "Delete Form";
	    this.deleteFormButton.UseVisualStyleBackColor = false;
	    this.deleteFormButton.Click += new System.EventHandler(this.deleteFormButton_Click);
	    // 
	    // closeButton
	    // 
	    this.closeButton.BackColor = System.Drawing.Color.Lavender;
	    this.closeButton.Location = new System.Drawing.Point(735, 430);
	    this.closeButton.Name = "closeButton";
	    this.closeButton.Size = new System.Drawing.Size(75, 23);
	    this.closeButton.TabIndex = 7;
	    this.closeButton.Text = "Close";
	    this.closeButton.UseVisualStyleBackColor = false;
	    this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
	    // 
	    // helpPictureBox
	    // 
	    this.helpPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	    this.helpPictureBox.Image = global::Business_Forms.Properties.Resources.question11;
	    this.helpPictureBox.Location = new System.Drawing.Point(770, 6);
	    this.helpPictureBox.Name = "helpPictureBox";
	    this.helpPictureBox.Size = new System.Drawing.Size(40, 40);
	    this.helpPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
	    this.helpPictureBox.TabIndex = 8;
	    this.helpPictureBox.TabStop = false;
	    this.helpPictureBox.Click += new System.EventHandler(this.helpPictureBox_Click);
	    // 
	    // norviniaPictureBox
	    // 
	    this.norviniaPictureBox.Image = global::Business_Forms.Properties.Resources.logo;
	    this.norviniaPictureBox.Location = new System.Drawing.Point(12, 6);
	    this.norviniaPictureBox.Name = "norviniaPictureBox";
	    this.norviniaPictureBox.Size = new System.Drawing.Size(108, 52);
	    this.norviniaPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
	    this.norviniaPictureBox.TabIndex = 7;
	    this.norviniaPictureBox.TabStop = false;
	    // 
	    // exportButton
	    // 
	    this.exportButton.BackColor = System.Drawing.Color.Lavender;
	    this.exportButton.Location = new System.Drawing.Point(692, 87);
	    this.exportButton.Name = "exportButton";
	    this.exportButton.Size = new System.Drawing.Size(56, 23);
	    this.exportButton.TabIndex = 5;
	    this.exportButton.Text = "Export";
	    this.exportButton.UseVisualStyleBackColor = false;
	    this.exportButton.Click += new System.EventHandler(this.exportButton_Click);
	    // 
	    // importButton
	    // 
	    this.importButton.BackColor = System.Drawing.Color.Lavender;
	    this.importButton.Location = new System.Drawing.Point(630, 87);
	    this.importButton.Name = "importButton";
	    this.importButton.Size = new System.Drawing.Size(56, 23);
	    this.importButton.TabIndex = 4;
	    this.importButton.Text = "Import";
	    this.importButton.UseVisualStyleBackColor = false;
	    this.importButton.Click += new System.EventHandler(this.importButton_Click);
	    // 
	    // adBrowser
	    // 
	    this.adBrowser.AllowNavigation = false;
	    this.adBrowser.AllowWebBrowserDrop = false;
	    this.adBrowser.IsWebBrowserContextMenuEnabled = false;
	    this.adBrowser.Location = new System.Drawing.Point(10, 458);
	    this.adBrowser.MinimumSize = new System.Drawing.Size(20, 20);
	    this.adBrowser.Name = "adBrowser";
	    this.adBrowser.ScrollBarsEnabled = false;
	    this.adBrowser.Size = new System.Drawing.Size(800, 61);
	    this.adBrowser.TabIndex = 13;
	    this.adBrowser.WebBrowserShortcutsEnabled = false;
	    // 
	    // exportFileDialog
	    // 
	    this.exportFileDialog.FileName = "BusinessForms.xml";
	    this.exportFileDialog.Filter = "XML Business Forms|*.xml";
	    this.exportFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.exportFileDialog_FileOk);
	    // 
	    // importFileDialog
	    // 
	    this.importFileDialog.FileName = "BusinessForms.xml";
	    this.importFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.importFileDialog_FileOk);
	    // 
	    // MainForm
	    // 
	    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
	    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	    this.BackColor = System.Drawing.Color.White;
	    this.ClientSize = new System.Drawing.Size(822, 460);
	    this.Controls.Add(this.adBrowser);
	    this.Controls.Add(this.importButton);
	    this.Controls.Add(this.exportButton);
	    this.Controls.Add(this.closeButton);
	    this.Controls.Add(this.helpPictureBox);
	    this.Controls.Add(this.norviniaPictureBox);
	    this.Controls.Add(this.deleteFormButton);
	    this.Controls.Add(this.editFormButton);
	    this.Controls.Add(this.addFormButton);
	    this.Controls.Add(this.settingsButton);
	    this.Controls.Add(this.formsListView);
	    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
	    this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
	    this.MaximizeBox = false;
	    this.Name = "MainForm";
	    this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
	    this.Text = "Business Forms";
	    this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
	    ((System.ComponentModel.ISupportInitialize)(this.helpPictureBox)).EndInit();
	    ((System.ComponentModel.ISupportInitialize)(this.norviniaPictureBox)).EndInit();
	    this.ResumeLayout(false);
	    this.PerformLayout();

        }

        #endregion

	private System.Windows.Forms.ListView formsListView;
	private System.Windows.Forms.Button settingsButton;
	private System.Windows.Forms.Button addFormButton;
	private System.Windows.Forms.Button editFormButton;
	private System.Windows.Forms.Button deleteFormButton;
	private System.Windows.Forms.PictureBox norviniaPictureBox;
	private System.Windows.Forms.PictureBox helpPictureBox;
	private System.Windows.Forms.ImageList imageList;
	private System.Windows.Forms.Button closeButton;
	private System.Windows.Forms.Button exportButton;
	private System.Windows.Forms.Button importButton;
	private System.Windows.Forms.WebBrowser adBrowser;
	private System.Windows.Forms.SaveFileDialog exportFileDialog;
	private System.Windows.Forms.OpenFileDialog importFileDialog;
    }
}
