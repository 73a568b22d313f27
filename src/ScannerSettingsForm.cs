/*
 * Dialog for choosing a TWAIN source and scan options, read from and written back to
 * AppConfig.ScanSettings. The constructor opens the data source manager. When no source exists, it
 * warns the user, closes and disposes the manager, and clears scannerAvailable for callers to
 * check before showing the form. Otherwise the closing handler closes and disposes the same
 * Twain32 instance.
 */
using Saraff.Twain;

using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;


using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Data;
using System.Drawing.Printing;
using System.Management;
using System.Net.Sockets;
using System.Security.Principal;


    public sealed class ScannerSettingsForm : Form{
        private Twain32 twain;
private System.Windows.Forms.GroupBox optionsGroupBox;
private System.Windows.Forms.Label qualityLabel;
private System.Windows.Forms.Label resolutionLabel;
private System.Windows.Forms.GroupBox sourceGroupBox;
private System.Windows.Forms.Label sourceLabel;
private System.Windows.Forms.ComboBox sourceComboBox;
private System.Windows.Forms.CheckBox showUiCheckBox;
private System.Windows.Forms.Button cancelButton;
private System.Windows.Forms.Button okButton;
	private System.Windows.Forms.NumericUpDown qualityUpDown;
	private System.Windows.Forms.NumericUpDown resolutionUpDown;
		 public ScannerSettingsForm(){
			 this.InitializeComponent();
            twain = new Twain32();
            twain.OpenDSM();
            if (twain.SourcesCount == 0){
                MessageBox.Show(ResourceStrings.GetString(2118639920), ResourceStrings.GetString(2118582599), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                twain.CloseDSM();
                twain.Dispose();
                scannerAvailable = false;
            }
		 }
		 private void ScannerSettingsForm_Load(object sender, EventArgs e){
			 for (int i = 0; i < twain.SourcesCount; i++){
				sourceComboBox.Items.Add(twain.GetSourceProductName(i));
			}
			// The saved index is restored only when it is below the number of listed sources.
			// Otherwise nothing is selected.
			if (AppConfig.ScanSettings.SourceIndex < sourceComboBox.Items.Count)
				sourceComboBox.SelectedIndex = AppConfig.ScanSettings.SourceIndex;
			showUiCheckBox.Checked = AppConfig.ScanSettings.ShowSourceUI;
			// NumericUpDown throws if the saved value lies outside its range: 500 to 5000 for
			// resolution, and 10 to the default maximum of 100 for quality.
			resolutionUpDown.Value = AppConfig.ScanSettings.Resolution;
			qualityUpDown.Value = AppConfig.ScanSettings.Quality;
		 }
		 private void ScannerSettingsForm_FormClosing(object sender, FormClosingEventArgs e){
			 this.twain.CloseDSM();
			 this.twain.Dispose();
		 }
		 /// <summary>
		 /// Runs before the OK button's DialogResult closes the form. Cancel closes through its own
		 /// DialogResult and writes nothing back.
		 /// </summary>
		 private void okButton_Click(object sender, EventArgs e){
			 AppConfig.ScanSettings.SourceIndex = sourceComboBox.SelectedIndex;
			 AppConfig.ScanSettings.ShowSourceUI = showUiCheckBox.Checked;
			 AppConfig.ScanSettings.Resolution = (int)resolutionUpDown.Value;
			 AppConfig.ScanSettings.Quality = (int)qualityUpDown.Value;
		 }
		 private void cancelButton_Click(object sender, EventArgs e){
		 }
		 /// <summary>
		 /// Stays true unless the constructor found zero sources.
		 /// </summary>
		 public bool scannerAvailable = true;
		 protected override void Dispose(bool disposing){
			 if (disposing && (components != null))
				 components.Dispose();
			 base.Dispose(disposing);
		 }
		 #region 窗体设计器生成的代码
			private void InitializeComponent(){
				this.optionsGroupBox = new System.Windows.Forms.GroupBox();
				this.qualityUpDown = new System.Windows.Forms.NumericUpDown();
				this.resolutionUpDown = new System.Windows.Forms.NumericUpDown();
				this.qualityLabel = new System.Windows.Forms.Label();
				this.resolutionLabel = new System.Windows.Forms.Label();
				this.sourceGroupBox = new System.Windows.Forms.GroupBox();
				this.showUiCheckBox = new System.Windows.Forms.CheckBox();
				this.sourceLabel = new System.Windows.Forms.Label();
				this.sourceComboBox = new System.Windows.Forms.ComboBox();
				this.cancelButton = new System.Windows.Forms.Button();
				this.okButton = new System.Windows.Forms.Button();
				this.optionsGroupBox.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)(this.qualityUpDown)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.resolutionUpDown)).BeginInit();
				this.sourceGroupBox.SuspendLayout();
				this.SuspendLayout();
				this.optionsGroupBox.Controls.Add(this.qualityUpDown);
				this.optionsGroupBox.Controls.Add(this.resolutionUpDown);
				this.optionsGroupBox.Controls.Add(this.qualityLabel);
				this.optionsGroupBox.Controls.Add(this.resolutionLabel);
				this.optionsGroupBox.Font = new System.Drawing.Font(ResourceStrings.GetString(2118602519), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.optionsGroupBox.Location = new System.Drawing.Point(10, 120);
				this.optionsGroupBox.Name = ResourceStrings.GetString(2118606794);
				this.optionsGroupBox.Size = new System.Drawing.Size(440, 106);
				this.optionsGroupBox.TabIndex = 25;
				this.optionsGroupBox.TabStop = false;
				this.optionsGroupBox.Text = ResourceStrings.GetString(2118639966);
				this.qualityUpDown.Location = new System.Drawing.Point(168, 65);
				this.qualityUpDown.Margin = new System.Windows.Forms.Padding(0);
				this.qualityUpDown.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0}); this.qualityUpDown.Name = ResourceStrings.GetString(2118639944);
				this.qualityUpDown.Size = new System.Drawing.Size(112, 20);
				this.qualityUpDown.TabIndex = 25;
				this.qualityUpDown.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
				this.resolutionUpDown.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
				this.resolutionUpDown.Location = new System.Drawing.Point(168, 34);
				this.resolutionUpDown.Margin = new System.Windows.Forms.Padding(0);
				this.resolutionUpDown.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0}); this.resolutionUpDown.Minimum = new decimal(new int[] {
            500,
            0,
            0,
            0}); this.resolutionUpDown.Name = ResourceStrings.GetString(2118639975);
				this.resolutionUpDown.Size = new System.Drawing.Size(112, 20);
				this.resolutionUpDown.TabIndex = 24;
				this.resolutionUpDown.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
				this.qualityLabel.AutoSize = true;
				this.qualityLabel.Font = new System.Drawing.Font(ResourceStrings.GetString(2118602519), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.qualityLabel.Location = new System.Drawing.Point(10, 67);
				this.qualityLabel.Name = ResourceStrings.GetString(2118613100);
				this.qualityLabel.Size = new System.Drawing.Size(142, 14);
				this.qualityLabel.TabIndex = 23;
				this.qualityLabel.Text = ResourceStrings.GetString(2118640025);
				this.resolutionLabel.AutoSize = true;
				this.resolutionLabel.Font = new System.Drawing.Font(ResourceStrings.GetString(2118602519), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.resolutionLabel.Location = new System.Drawing.Point(10, 36);
				this.resolutionLabel.Name = ResourceStrings.GetString(2118590270);
				this.resolutionLabel.Size = new System.Drawing.Size(131, 14);
				this.resolutionLabel.TabIndex = 17;
				this.resolutionLabel.Text = ResourceStrings.GetString(2118640056);
				this.sourceGroupBox.Controls.Add(this.showUiCheckBox);
				this.sourceGroupBox.Controls.Add(this.sourceLabel);
				this.sourceGroupBox.Controls.Add(this.sourceComboBox);
				this.sourceGroupBox.Font = new System.Drawing.Font(ResourceStrings.GetString(2118602519), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.sourceGroupBox.Location = new System.Drawing.Point(10, 10);
				this.sourceGroupBox.Name = ResourceStrings.GetString(2118638148);
				this.sourceGroupBox.Size = new System.Drawing.Size(440, 101);
				this.sourceGroupBox.TabIndex = 24;
				this.sourceGroupBox.TabStop = false;
				this.sourceGroupBox.Text = ResourceStrings.GetString(2118640095);
				this.showUiCheckBox.AutoSize = true;
				this.showUiCheckBox.Location = new System.Drawing.Point(100, 70);
				this.showUiCheckBox.Name = ResourceStrings.GetString(2118640073);
				this.showUiCheckBox.Size = new System.Drawing.Size(158, 18);
				this.showUiCheckBox.TabIndex = 18;
				this.showUiCheckBox.Text = ResourceStrings.GetString(2118640097);
				this.showUiCheckBox.UseVisualStyleBackColor = true;
				this.sourceLabel.AutoSize = true;
				this.sourceLabel.Font = new System.Drawing.Font(ResourceStrings.GetString(2118602519), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.sourceLabel.Location = new System.Drawing.Point(10, 36);
				this.sourceLabel.Name = ResourceStrings.GetString(2118605838);
				this.sourceLabel.Size = new System.Drawing.Size(84, 14);
				this.sourceLabel.TabIndex = 17;
				this.sourceLabel.Text = ResourceStrings.GetString(2118647301);
				this.sourceComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
				this.sourceComboBox.FormattingEnabled = true;
				this.sourceComboBox.Location = new System.Drawing.Point(100, 33);
				this.sourceComboBox.Name = ResourceStrings.GetString(2118647352);
				this.sourceComboBox.Size = new System.Drawing.Size(322, 22);
				this.sourceComboBox.Sorted = true;
				this.sourceComboBox.TabIndex = 16;
				this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
				this.cancelButton.Location = new System.Drawing.Point(368, 247);
				this.cancelButton.Name = ResourceStrings.GetString(2118599224);
				this.cancelButton.Size = new System.Drawing.Size(80, 23);
				this.cancelButton.TabIndex = 27;
				this.cancelButton.Text = ResourceStrings.GetString(2118599215);
				this.cancelButton.UseVisualStyleBackColor = true;
				this.cancelButton.Click += new System.EventHandler(cancelButton_Click);
				this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
				this.okButton.Location = new System.Drawing.Point(283, 247);
				this.okButton.Name = ResourceStrings.GetString(2118600173);
				this.okButton.Size = new System.Drawing.Size(80, 23);
				this.okButton.TabIndex = 26;
				this.okButton.Text = ResourceStrings.GetString(2118638255);
				this.okButton.UseVisualStyleBackColor = true;
				this.okButton.Click += new System.EventHandler(okButton_Click);
				this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
				this.ClientSize = new System.Drawing.Size(459, 287);
				this.Controls.Add(this.cancelButton);
				this.Controls.Add(this.okButton);
				this.Controls.Add(this.optionsGroupBox);
				this.Controls.Add(this.sourceGroupBox);
				this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
				this.MaximizeBox = false;
				this.MinimizeBox = false;
				this.Name = ResourceStrings.GetString(2118647379);
				this.ShowIcon = false;
				this.ShowInTaskbar = false;
				this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
				this.Text = ResourceStrings.GetString(2118647367);
				this.Load += new System.EventHandler(ScannerSettingsForm_Load);
				this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(ScannerSettingsForm_FormClosing);
				this.optionsGroupBox.ResumeLayout(false);
				this.optionsGroupBox.PerformLayout();
				((System.ComponentModel.ISupportInitialize)(this.qualityUpDown)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.resolutionUpDown)).EndInit();
				this.sourceGroupBox.ResumeLayout(false);
				this.sourceGroupBox.PerformLayout();
				this.ResumeLayout(false);
			}
#endregion
    #region 必需的设计器变量。
private System.ComponentModel.IContainer components = null;
		#endregion
    }
