using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.IO;
using System.Windows.Forms;

public sealed class LocationDialog : Form
{
    private Panel bottomPanel;
    private CaptionLabel captionLabel;
    private FlatImageButton okButton;
    private FlatImageButton cancelButton;
    private FlatImageButton closeButton;
    private LogoBox logoBox;
    private ComboBox locationComboBox;
    private FlatImageButton browseButton;
    private Label pathLabel;
    private TextBox pathTextBox;
    private FolderBrowserDialog folderBrowserDialog;
    private Label locationLabel;
    private StatusBanner statusBanner;
    private FlatImageButton applyButton;
    public bool HasChanges = false;
    private AppInfo.LocationKind selectedLocation = AppInfo.LocationKind.None;
    private string selectedDirectory = string.Empty;
    private bool directoryWritable = true;
    private IContainer components = null;

    public LocationDialog()
    {
        InitializeComponent();
    }

    private void LocationDialog_Load(object sender, EventArgs e)
    {
        selectedLocation = AppState.DataLocation;
        selectedDirectory = AppState.DataDirectory;
        switch (AppState.DataLocation)
        {
            case AppInfo.LocationKind.Root:
                this.locationComboBox.SelectedIndex = 0;
                break;

            case AppInfo.LocationKind.Documents:
                this.locationComboBox.SelectedIndex = 1;
                break;

            case AppInfo.LocationKind.Directory:
                this.locationComboBox.SelectedIndex = 2;
                break;
        }
        this.directoryWritable = this.IsDirectoryWritable();
        this.UpdateControls();
    }

    private void LocationDialog_Activated(object sender, EventArgs e)
    {
        this.locationComboBox.Focus();
    }

    private void CloseButton_Click(object sender, EventArgs e)
    {
        this.Close();
    }


    private void CancelButton_Click(object sender, EventArgs e)
    {
        base.DialogResult = DialogResult.Cancel;
    }

    private void OkButton_Click(object sender, EventArgs e)
    {
        base.DialogResult = DialogResult.OK;
    }

    private void UpdateControls()
    {
        string message = ResourceStrings.GetString(2118588580);
        if (this.locationComboBox.SelectedIndex == 2)
        {
            this.browseButton.Enabled = true;
        }
        else
        {
            this.browseButton.Enabled = false;
        }
        if (this.selectedLocation == AppState.DataLocation && this.selectedDirectory == AppState.DataDirectory)
        {
            this.applyButton.Enabled = false;
        }
        else
        {
            this.applyButton.Enabled = true;
        }
        if (this.locationComboBox.SelectedIndex == 2)
        {
            if (this.directoryWritable)
            {
                this.applyButton.Enabled = true;
            }
            else
            {
                this.applyButton.Enabled = false;
                message = ResourceStrings.GetString(2118588665);
            }
        }
        this.statusBanner.Text = message;
    }

    private void Control_Changed(object sender, EventArgs e)
    {
        this.UpdateControls();
    }

    private void BrowseButton_Click(object sender, EventArgs e)
    {
        this.folderBrowserDialog.SelectedPath = pathTextBox.Text;
        if (this.folderBrowserDialog.ShowDialog() == DialogResult.OK)
        {
            this.selectedDirectory = this.folderBrowserDialog.SelectedPath;
            if (!Directory.Exists(this.selectedDirectory))
            {
                this.selectedDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + ResourceStrings.GetString(2118601428) + PathFormatter.Clean(AppConstants2.ProductFolder + ResourceStrings.GetString(2118601388));
            }
            this.pathTextBox.Text = this.selectedDirectory;
            this.directoryWritable = IsDirectoryWritable();
            this.UpdateControls();
        }
    }

    private void LocationComboBox_TextChanged(object sender, EventArgs e)
    {
        switch (this.locationComboBox.SelectedIndex)
        {
            case 0:
                this.selectedLocation = AppInfo.LocationKind.Root;
                this.pathTextBox.Text = ResourceStrings.GetString(2118588727) + PathFormatter.Clean(AppConstants2.ProductFolder + ResourceStrings.GetString(2118601388));
                break;

            case 1:
                this.selectedLocation = AppInfo.LocationKind.Documents;
                this.pathTextBox.Text = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + ResourceStrings.GetString(2118601428) + PathFormatter.Clean(AppConstants2.ProductFolder + ResourceStrings.GetString(2118601388));
                break;

            case 2:
                this.selectedLocation = AppInfo.LocationKind.Directory;
                if (!Directory.Exists(this.selectedDirectory))
                {
                    this.selectedDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + ResourceStrings.GetString(2118601428) + PathFormatter.Clean(AppConstants2.ProductFolder + ResourceStrings.GetString(2118601388));
                }
                this.pathTextBox.Text = this.selectedDirectory;
                break;
        }
        this.UpdateControls();
    }

    private bool IsDirectoryWritable()
    {
        bool writable = false;
        if (Directory.Exists(this.selectedDirectory))
        {
            writable = DirectoryHelper.IsWritable(this.selectedDirectory);
        }
        return writable;
    }

    private void ApplyButton_Click(object sender, EventArgs e)
    {
        try
        {
            if (AccessGuard.TryEnter(ResourceStrings.GetString(2118605659), ResourceStrings.GetString(2118588743)))
            {
                this.closeButton.Enabled = false;
                switch (ActiveMode.Kind)
                {
                    case ModeKind.MDB:
                        LegacySession.Current.Close();
                        break;

                    case ModeKind.SQLite:
                        ActiveMode.DesignEnvironment.Close();
                        break;
                }
                AppState.Settings.Save(this.selectedLocation);
                if (this.selectedLocation == AppInfo.LocationKind.Directory)
                {
                    AppState.Settings.Save(this.selectedDirectory);
                }
                string databaseFile = AppInfo.GetDataFolder(this.selectedLocation, this.selectedDirectory) + AppInfo.GetDatabaseFolderName() + AppConstants2.DatabaseFileName;
                if (!File.Exists(databaseFile))
                {
                    string sourceFolder = AppInfo.GetDataFolder(AppState.DataLocation, AppState.DataDirectory, true);
                    string targetFolder = AppInfo.GetDataFolder(this.selectedLocation, this.selectedDirectory, true);
                    if (!SettingsStore.CopyFolder(sourceFolder, targetFolder))
                    {
                        MessageBox.Show(ResourceStrings.GetString(2118588850) + sourceFolder + ResourceStrings.GetString(2118588875) + targetFolder, ResourceStrings.GetString(2118588900), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                AppState.DataLocation = this.selectedLocation;
                AppState.DataDirectory = this.selectedDirectory;
                this.HasChanges = true;
                SettingsStore.Save();
                ActiveMode.Reopen();
                CacheCleaner.Clear();
                Notifier.Show(AppState.AppTitle + ResourceStrings.GetString(2118599771), ResourceStrings.GetString(2118599919), false);
                AccessGuard.Leave();
            }
        }
        finally
        {
            this.closeButton.Enabled = true;
        }
        this.UpdateControls();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(LocationDialog));

        this.bottomPanel = new Panel();
        this.captionLabel = new CaptionLabel();
        this.closeButton = new FlatImageButton();
        this.okButton = new FlatImageButton();
        this.cancelButton = new FlatImageButton();
        this.locationComboBox = new ComboBox();
        this.pathLabel = new Label();
        this.pathTextBox = new TextBox();
        this.folderBrowserDialog = new FolderBrowserDialog();
        this.locationLabel = new Label();
        this.applyButton = new FlatImageButton();
        this.statusBanner = new StatusBanner();
        this.browseButton = new FlatImageButton();
        this.logoBox = new LogoBox();
        this.bottomPanel.SuspendLayout();
        base.SuspendLayout();
        this.bottomPanel.Controls.Add(this.captionLabel);
        this.bottomPanel.Controls.Add(this.closeButton);
        this.bottomPanel.Controls.Add(this.okButton);
        this.bottomPanel.Controls.Add(this.cancelButton);
        this.bottomPanel.Dock = DockStyle.Bottom;
        this.bottomPanel.Location = new Point(0, 0x11d);
        this.bottomPanel.Name = ResourceStrings.GetString(2118600080);
        this.bottomPanel.Size = new Size(0x265, 20);
        this.bottomPanel.TabIndex = 0x11;

        this.captionLabel.SetShape(ButtonShape.None);
        this.captionLabel.BackColor = Color.Transparent;
        this.captionLabel.SetGlowColorTop(Color.FromArgb(100, 0xff, 0xff, 0xff));
        this.captionLabel.SetGlowColorBottom(Color.FromArgb(100, 0xff, 0xff, 0xff));
        this.captionLabel.SetBorderOffset(0);
        this.captionLabel.SetBorderRadius(5);
        this.captionLabel.SetBorderColorTop(Color.White);
        this.captionLabel.SetBorderColorBottom(Color.Silver);
        this.captionLabel.SetBorderWidth(1);
        this.captionLabel.SetGradientStart(Color.Silver);
        this.captionLabel.SetGradientEnd(Color.Gainsboro);
        this.captionLabel.SetBorderVisible(true);
        this.captionLabel.SetCompositingQuality(CompositingQuality.HighQuality);
        this.captionLabel.SetCornerInset(0);
        this.captionLabel.Dock = DockStyle.Fill;
        this.captionLabel.Font = new Font(ResourceStrings.GetString(2118602519), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.captionLabel.SetImage(null);
        this.captionLabel.SetImagePadding(0);
        this.captionLabel.SetToggle(false);
        this.captionLabel.SetAnimationInterval(700);
        this.captionLabel.Location = new Point(0, 0);
        this.captionLabel.Margin = new Padding(0);
        this.captionLabel.Name = ResourceStrings.GetString(2118600068);
        this.captionLabel.SetFrameStyle(FrameStyle.Rounded);
        this.captionLabel.Size = new Size(0x163, 20);
        this.captionLabel.SetSmoothingMode(SmoothingMode.AntiAlias);
        this.captionLabel.SetFrameStyle2(FrameStyle2.None);
        this.captionLabel.SetSubText(string.Empty);
        this.captionLabel.SetSubTextColor(Color.Black);
        this.captionLabel.SetSubTextFont(new Font(ResourceStrings.GetString(2118602519), 10f));
        this.captionLabel.TabIndex = 0x2d;
        this.captionLabel.Tag = ResourceStrings.GetString(2118600116);
        this.captionLabel.SetTextOffset(0);
        this.captionLabel.SetTextGlow(false);
        this.captionLabel.SetTextFadeInterval(700);
        this.captionLabel.SetTextImageRelation(TextImageRelation.ImageBeforeText);
        this.captionLabel.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        this.captionLabel.SetTextShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.captionLabel.SetTextShadowDepth(0);
        this.captionLabel.SetPressedColorTop(Color.WhiteSmoke);
        this.captionLabel.SetPressedColorBottom(Color.LightGray);
        this.captionLabel.SetUsePressedGradient(true);
        this.closeButton.SetShape(ButtonShape.None);
        this.closeButton.BackColor = Color.Transparent;
        this.closeButton.SetGlowColorTop(Color.FromArgb(100, 0xff, 0xff, 0xff));
        this.closeButton.SetGlowColorBottom(Color.FromArgb(100, 0xff, 0xff, 0xff));
        this.closeButton.SetBorderOffset(0);
        this.closeButton.SetBorderRadius(5);
        this.closeButton.SetBorderColorTop(Color.White);
        this.closeButton.SetBorderColorBottom(Color.Silver);
        this.closeButton.SetBorderWidth(1);
        this.closeButton.SetGradientStart(Color.Silver);
        this.closeButton.SetGradientEnd(Color.Gainsboro);
        this.closeButton.SetBorderVisible(true);
        this.closeButton.SetGlowVisible(true);
        this.closeButton.SetCommandName(string.Empty);
        this.closeButton.SetCompositingQuality(CompositingQuality.HighQuality);
        this.closeButton.SetCornerInset(0);
        this.closeButton.Cursor = Cursors.Hand;
        this.closeButton.SetCursorStyle(CursorStyle.Rounded);
        this.closeButton.SetDisabledImage(null);
        this.closeButton.Dock = DockStyle.Right;
        this.closeButton.Font = new Font(ResourceStrings.GetString(2118602519), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.closeButton.SetHoverColor(Color.AliceBlue);
        this.closeButton.SetImage((Bitmap)resources.GetObject(ResourceStrings.GetString(2118600107)));
        this.closeButton.SetImagePadding(2);
        this.closeButton.SetToggle(false);
        this.closeButton.SetAnimationInterval(700);
        this.closeButton.Location = new Point(0x163, 0);
        this.closeButton.Margin = new Padding(0);
        this.closeButton.Name = ResourceStrings.GetString(2118600157);
        this.closeButton.SetFrameStyle(FrameStyle.Rounded);
        this.closeButton.SetBorderStyleOption(BorderStyleOption.None);
        this.closeButton.Size = new Size(0x56, 20);
        this.closeButton.SetSmoothingMode(SmoothingMode.AntiAlias);
        this.closeButton.SetFrameStyle2(FrameStyle2.None);
        this.closeButton.SetSubText(string.Empty);
        this.closeButton.SetSubTextColor(Color.Black);
        this.closeButton.SetSubTextFont(new Font(ResourceStrings.GetString(2118602519), 10f));
        this.closeButton.SetSubTextShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.closeButton.SetSubTextShadowDepth(0);
        this.closeButton.TabIndex = 0x2e;
        this.closeButton.TabStop = false;
        this.closeButton.Tag = ResourceStrings.GetString(2118600116);
        this.closeButton.Text = ResourceStrings.GetString(2118600141);
        this.closeButton.SetTextOffset(0);
        this.closeButton.SetTextGlow(false);
        this.closeButton.SetTextFadeInterval(700);
        this.closeButton.SetTextImageRelation(TextImageRelation.ImageBeforeText);
        this.closeButton.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        this.closeButton.SetTextShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.closeButton.SetTextShadowDepth(0);
        this.closeButton.SetPressedColorTop(Color.WhiteSmoke);
        this.closeButton.SetPressedColorBottom(Color.LightGray);
        this.closeButton.SetUsePressedGradient(true);
        this.closeButton.SetToolTipText(string.Empty);
        this.closeButton.SetPressedImage(null);
        this.closeButton.Click += new EventHandler(this.CloseButton_Click);
        this.okButton.SetShape(ButtonShape.None);
        this.okButton.BackColor = Color.Transparent;
        this.okButton.SetGlowColorTop(Color.FromArgb(100, 0xff, 0xff, 0xff));
        this.okButton.SetGlowColorBottom(Color.FromArgb(100, 0xff, 0xff, 0xff));
        this.okButton.SetBorderOffset(0);
        this.okButton.SetBorderRadius(5);
        this.okButton.SetBorderColorTop(Color.White);
        this.okButton.SetBorderColorBottom(Color.Silver);
        this.okButton.SetBorderWidth(1);
        this.okButton.SetGradientStart(Color.Silver);
        this.okButton.SetGradientEnd(Color.Gainsboro);
        this.okButton.SetBorderVisible(true);
        this.okButton.SetGlowVisible(true);
        this.okButton.SetCommandName(string.Empty);
        this.okButton.SetCompositingQuality(CompositingQuality.HighQuality);
        this.okButton.SetCornerInset(0);
        this.okButton.Cursor = Cursors.Hand;
        this.okButton.SetCursorStyle(CursorStyle.Rounded);
        this.okButton.SetDisabledImage(null);
        this.okButton.Dock = DockStyle.Right;
        this.okButton.Font = new Font(ResourceStrings.GetString(2118602519), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.okButton.SetHoverColor(Color.AliceBlue);
        this.okButton.SetImage((Bitmap)resources.GetObject(ResourceStrings.GetString(2118600184)));
        this.okButton.SetImagePadding(2);
        this.okButton.SetToggle(false);
        this.okButton.SetAnimationInterval(700);
        this.okButton.Location = new Point(0x1b9, 0);
        this.okButton.Margin = new Padding(0);
        this.okButton.Name = ResourceStrings.GetString(2118600173);
        this.okButton.SetFrameStyle(FrameStyle.Rounded);
        this.okButton.SetBorderStyleOption(BorderStyleOption.None);
        this.okButton.Size = new Size(0x56, 20);
        this.okButton.SetSmoothingMode(SmoothingMode.AntiAlias);
        this.okButton.SetFrameStyle2(FrameStyle2.None);
        this.okButton.SetSubText(string.Empty);
        this.okButton.SetSubTextColor(Color.Black);
        this.okButton.SetSubTextFont(new Font(ResourceStrings.GetString(2118602519), 10f));
        this.okButton.SetSubTextShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.okButton.SetSubTextShadowDepth(0);
        this.okButton.TabIndex = 0x2c;
        this.okButton.TabStop = false;
        this.okButton.Tag = ResourceStrings.GetString(2118600116);
        this.okButton.Text = ResourceStrings.GetString(2118599192);
        this.okButton.SetTextOffset(0);
        this.okButton.SetTextGlow(false);
        this.okButton.SetTextFadeInterval(700);
        this.okButton.SetTextImageRelation(TextImageRelation.ImageBeforeText);
        this.okButton.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        this.okButton.SetTextShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.okButton.SetTextShadowDepth(0);
        this.okButton.SetPressedColorTop(Color.WhiteSmoke);
        this.okButton.SetPressedColorBottom(Color.LightGray);
        this.okButton.SetUsePressedGradient(true);
        this.okButton.SetToolTipText(string.Empty);
        this.okButton.SetPressedImage(null);
        this.okButton.Visible = false;
        this.okButton.Click += new EventHandler(this.OkButton_Click);
        this.cancelButton.SetShape(ButtonShape.None);
        this.cancelButton.BackColor = Color.Transparent;
        this.cancelButton.SetGlowColorTop(Color.FromArgb(100, 0xff, 0xff, 0xff));
        this.cancelButton.SetGlowColorBottom(Color.FromArgb(100, 0xff, 0xff, 0xff));
        this.cancelButton.SetBorderOffset(0);
        this.cancelButton.SetBorderRadius(5);
        this.cancelButton.SetBorderColorTop(Color.White);
        this.cancelButton.SetBorderColorBottom(Color.Silver);
        this.cancelButton.SetBorderWidth(1);
        this.cancelButton.SetGradientStart(Color.Silver);
        this.cancelButton.SetGradientEnd(Color.Gainsboro);
        this.cancelButton.SetBorderVisible(true);
        this.cancelButton.SetGlowVisible(true);
        this.cancelButton.SetCommandName(string.Empty);
        this.cancelButton.SetCompositingQuality(CompositingQuality.HighQuality);
        this.cancelButton.SetCornerInset(0);
        this.cancelButton.Cursor = Cursors.Hand;
        this.cancelButton.SetCursorStyle(CursorStyle.Rounded);
        this.cancelButton.SetDisabledImage(null);
        this.cancelButton.Dock = DockStyle.Right;
        this.cancelButton.Font = new Font(ResourceStrings.GetString(2118602519), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.cancelButton.SetHoverColor(Color.AliceBlue);
        this.cancelButton.SetImage((Bitmap)resources.GetObject(ResourceStrings.GetString(2118599175)));
        this.cancelButton.SetImagePadding(2);
        this.cancelButton.SetToggle(false);
        this.cancelButton.SetAnimationInterval(700);
        this.cancelButton.Location = new Point(0x20f, 0);
        this.cancelButton.Margin = new Padding(0);
        this.cancelButton.Name = ResourceStrings.GetString(2118599224);
        this.cancelButton.SetFrameStyle(FrameStyle.Rounded);
        this.cancelButton.SetBorderStyleOption(BorderStyleOption.None);
        this.cancelButton.Size = new Size(0x56, 20);
        this.cancelButton.SetSmoothingMode(SmoothingMode.AntiAlias);
        this.cancelButton.SetFrameStyle2(FrameStyle2.None);
        this.cancelButton.SetSubText(string.Empty);
        this.cancelButton.SetSubTextColor(Color.Black);
        this.cancelButton.SetSubTextFont(new Font(ResourceStrings.GetString(2118602519), 10f));
        this.cancelButton.SetSubTextShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.cancelButton.SetSubTextShadowDepth(0);
        this.cancelButton.TabIndex = 0x2b;
        this.cancelButton.TabStop = false;
        this.cancelButton.Tag = ResourceStrings.GetString(2118600116);
        this.cancelButton.Text = ResourceStrings.GetString(2118599215);
        this.cancelButton.SetTextOffset(0);
        this.cancelButton.SetTextGlow(false);
        this.cancelButton.SetTextFadeInterval(700);
        this.cancelButton.SetTextImageRelation(TextImageRelation.ImageBeforeText);
        this.cancelButton.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        this.cancelButton.SetTextShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.cancelButton.SetTextShadowDepth(0);
        this.cancelButton.SetPressedColorTop(Color.WhiteSmoke);
        this.cancelButton.SetPressedColorBottom(Color.LightGray);
        this.cancelButton.SetUsePressedGradient(true);
        this.cancelButton.SetToolTipText(string.Empty);
        this.cancelButton.SetPressedImage(null);
        this.cancelButton.Visible = false;
        this.cancelButton.Click += new EventHandler(this.CancelButton_Click);
        this.locationComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.locationComboBox.Font = new Font(ResourceStrings.GetString(2118602519), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.locationComboBox.FormattingEnabled = true;
        this.locationComboBox.Items.AddRange(new object[] { ResourceStrings.GetString(2118587924), ResourceStrings.GetString(2118587957), ResourceStrings.GetString(2118587991) });
        this.locationComboBox.Location = new Point(191, 0x25);
        this.locationComboBox.Name = ResourceStrings.GetString(2118587976);
        this.locationComboBox.Size = new Size(0x169, 0x18);
        this.locationComboBox.TabIndex = 0x16;
        this.locationComboBox.TextChanged += new EventHandler(this.LocationComboBox_TextChanged);
        this.pathLabel.AutoSize = true;
        this.pathLabel.FlatStyle = FlatStyle.System;
        this.pathLabel.Font = new Font(ResourceStrings.GetString(2118602519), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.pathLabel.Location = new Point(191, 0x4e);
        this.pathLabel.Margin = new Padding(0);
        this.pathLabel.Name = ResourceStrings.GetString(2118605838);
        this.pathLabel.Size = new Size(170, 14);
        this.pathLabel.TabIndex = 0xde;
        this.pathLabel.Text = ResourceStrings.GetString(2118588024);
        this.pathLabel.TextAlign = ContentAlignment.MiddleLeft;
        this.pathTextBox.AcceptsTab = true;
        this.pathTextBox.BackColor = Color.WhiteSmoke;
        this.pathTextBox.Font = new Font(ResourceStrings.GetString(2118602519), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.pathTextBox.Location = new Point(191, 0x5d);
        this.pathTextBox.Margin = new Padding(0);
        this.pathTextBox.Multiline = true;
        this.pathTextBox.Name = ResourceStrings.GetString(2118588033);
        this.pathTextBox.ReadOnly = true;
        this.pathTextBox.Size = new Size(0x169, 60);
        this.pathTextBox.TabIndex = 0xdd;
        this.pathTextBox.Text = ResourceStrings.GetString(2118588080);
        this.folderBrowserDialog.Description = ResourceStrings.GetString(2118588102);
        this.locationLabel.AutoSize = true;
        this.locationLabel.FlatStyle = FlatStyle.System;
        this.locationLabel.Font = new Font(ResourceStrings.GetString(2118602519), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.locationLabel.Location = new Point(0xbd, 20);
        this.locationLabel.Margin = new Padding(0);
        this.locationLabel.Name = ResourceStrings.GetString(2118590270);
        this.locationLabel.Size = new Size(0x65, 14);
        this.locationLabel.TabIndex = 0xe0;
        this.locationLabel.Text = ResourceStrings.GetString(2118588221);
        this.locationLabel.TextAlign = ContentAlignment.MiddleLeft;
        this.applyButton.SetShape(ButtonShape.None);
        this.applyButton.BackColor = Color.Transparent;
        this.applyButton.SetGlowColorTop(Color.FromArgb(100, 0xff, 0xff, 0xff));
        this.applyButton.SetGlowColorBottom(Color.FromArgb(100, 0xff, 0xff, 0xff));
        this.applyButton.SetBorderOffset(0);
        this.applyButton.SetBorderRadius(15);
        this.applyButton.SetBorderColorTop(Color.Gainsboro);
        this.applyButton.SetBorderColorBottom(Color.LightGray);
        this.applyButton.SetBorderWidth(1);
        this.applyButton.SetGradientStart(Color.LightGray);
        this.applyButton.SetGradientEnd(Color.Silver);
        this.applyButton.SetBorderVisible(true);
        this.applyButton.SetGlowVisible(true);
        this.applyButton.SetCommandName(string.Empty);
        this.applyButton.SetCompositingQuality(CompositingQuality.HighQuality);
        this.applyButton.SetCornerInset(8);
        this.applyButton.Cursor = Cursors.Hand;
        this.applyButton.SetCursorStyle(CursorStyle.Rounded);
        this.applyButton.SetDisabledImage(null);
        this.applyButton.Font = new Font(ResourceStrings.GetString(2118602519), 12.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.applyButton.ForeColor = Color.Green;
        this.applyButton.SetHoverColor(Color.FromArgb(0xff, 0xff, 220));
        this.applyButton.SetImage((Bitmap)resources.GetObject(ResourceStrings.GetString(2118588250)));
        this.applyButton.SetImagePadding(5);
        this.applyButton.SetToggle(false);
        this.applyButton.SetAnimationInterval(700);
        this.applyButton.Location = new Point(0xbf, 0xce);
        this.applyButton.Margin = new Padding(6, 5, 6, 5);
        this.applyButton.Name = ResourceStrings.GetString(2118588281);
        this.applyButton.SetFrameStyle(FrameStyle.Rounded);
        this.applyButton.SetBorderStyleOption(BorderStyleOption.None);
        this.applyButton.Size = new Size(0x189, 50);
        this.applyButton.SetSmoothingMode(SmoothingMode.AntiAlias);
        this.applyButton.SetFrameStyle2(FrameStyle2.None);
        this.applyButton.SetSubText(ResourceStrings.GetString(2118588310));
        this.applyButton.SetSubTextColor(Color.SteelBlue);
        this.applyButton.SetSubTextFont(new Font(ResourceStrings.GetString(2118602519), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0));
        this.applyButton.SetSubTextShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.applyButton.SetSubTextShadowDepth(0);
        this.applyButton.TabIndex = 228;
        this.applyButton.TabStop = false;
        this.applyButton.Text = ResourceStrings.GetString(2118588370);
        this.applyButton.SetTextOffset(0);
        this.applyButton.SetTextGlow(false);
        this.applyButton.SetTextFadeInterval(700);
        this.applyButton.SetTextImageRelation(TextImageRelation.ImageBeforeText);
        this.applyButton.SetTextRenderingHint(TextRenderingHint.AntiAliasGridFit);
        this.applyButton.SetTextShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.applyButton.SetTextShadowDepth(1);
        this.applyButton.SetPressedColorTop(Color.White);
        this.applyButton.SetPressedColorBottom(Color.Gainsboro);
        this.applyButton.SetUsePressedGradient(true);
        this.applyButton.SetToolTipText(string.Empty);
        this.applyButton.SetPressedImage(null);
        this.applyButton.Click += new EventHandler(this.ApplyButton_Click);
        this.statusBanner.BackColor = Color.Red;
        this.statusBanner.SetBorderColor(Color.Gray);
        this.statusBanner.SetBorderWidth(1);
        this.statusBanner.Font = new Font(ResourceStrings.GetString(2118602519), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.statusBanner.ForeColor = Color.White;
        this.statusBanner.SetGlowEnabled(false);
        this.statusBanner.SetHintFont(new Font(ResourceStrings.GetString(2118602519), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0));
        this.statusBanner.SetHighlightColor(Color.Gold);
        this.statusBanner.Location = new Point(0xbf, 0x9f);
        this.statusBanner.Margin = new Padding(0);
        this.statusBanner.Name = ResourceStrings.GetString(2118588408);
        this.statusBanner.SetRoundTopLeft(false);
        this.statusBanner.SetRoundTopRight(false);
        this.statusBanner.SetRoundBottomLeft(false);
        this.statusBanner.SetRoundBottomRight(false);
        this.statusBanner.Size = new Size(361, 0x12);
        this.statusBanner.TabIndex = 0xe3;
        this.statusBanner.Text = ResourceStrings.GetString(2118588580);
        this.statusBanner.SetTextAlignment(ContentAlignment.MiddleLeft);
        this.statusBanner.SetAnimateText(true);
        this.statusBanner.SetAnimationInterval(700);
        this.statusBanner.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        this.statusBanner.SetTextShadowColor(Color.FromArgb(40, 0, 0, 0));
        this.statusBanner.SetTextShadowDepth(1);
        this.statusBanner.SetTrimming(StringTrimming.EllipsisCharacter);
        this.browseButton.SetShape(ButtonShape.None);
        this.browseButton.BackColor = Color.Transparent;
        this.browseButton.SetGlowColorTop(Color.FromArgb(100, 0xff, 0xff, 0xff));
        this.browseButton.SetGlowColorBottom(Color.FromArgb(100, 0xff, 0xff, 0xff));
        this.browseButton.SetBorderOffset(0);
        this.browseButton.SetBorderRadius(15);
        this.browseButton.SetBorderColorTop(Color.Gainsboro);
        this.browseButton.SetBorderColorBottom(Color.LightGray);
        this.browseButton.SetBorderWidth(1);
        this.browseButton.SetGradientStart(Color.LightGray);
        this.browseButton.SetGradientEnd(Color.Silver);
        this.browseButton.SetBorderVisible(true);
        this.browseButton.SetGlowVisible(true);
        this.browseButton.SetCommandName(string.Empty);
        this.browseButton.SetCompositingQuality(CompositingQuality.HighQuality);
        this.browseButton.SetCornerInset(0);
        this.browseButton.Cursor = Cursors.Hand;
        this.browseButton.SetCursorStyle(CursorStyle.Rounded);
        this.browseButton.SetDisabledImage(null);
        this.browseButton.Enabled = false;
        this.browseButton.Font = new Font(ResourceStrings.GetString(2118602519), 12.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.browseButton.ForeColor = Color.Green;
        this.browseButton.SetHoverColor(Color.FromArgb(0xff, 0xff, 220));
        this.browseButton.SetImage((Bitmap)resources.GetObject(ResourceStrings.GetString(2118587415)));
        this.browseButton.SetImagePadding(0);
        this.browseButton.SetToggle(false);
        this.browseButton.SetAnimationInterval(700);
        this.browseButton.Location = new Point(0x228, 0x5d);
        this.browseButton.Margin = new Padding(0);
        this.browseButton.Name = ResourceStrings.GetString(2118587407);
        this.browseButton.SetFrameStyle(FrameStyle.Rounded);
        this.browseButton.SetBorderStyleOption(BorderStyleOption.None);
        this.browseButton.Size = new Size(0x20, 0x16);
        this.browseButton.SetSmoothingMode(SmoothingMode.AntiAlias);
        this.browseButton.SetFrameStyle2(FrameStyle2.None);
        this.browseButton.SetSubText(string.Empty);
        this.browseButton.SetSubTextColor(Color.SteelBlue);
        this.browseButton.SetSubTextFont(new Font(ResourceStrings.GetString(2118602519), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0));
        this.browseButton.SetSubTextShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.browseButton.SetSubTextShadowDepth(0);
        this.browseButton.TabIndex = 0xdf;
        this.browseButton.TabStop = false;
        this.browseButton.SetTextOffset(0);
        this.browseButton.SetTextGlow(false);
        this.browseButton.SetTextFadeInterval(700);
        this.browseButton.SetTextImageRelation(TextImageRelation.Overlay);
        this.browseButton.SetTextRenderingHint(TextRenderingHint.AntiAliasGridFit);
        this.browseButton.SetTextShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.browseButton.SetTextShadowDepth(1);
        this.browseButton.SetPressedColorTop(Color.White);
        this.browseButton.SetPressedColorBottom(Color.Gainsboro);
        this.browseButton.SetUsePressedGradient(true);
        this.browseButton.SetToolTipText(string.Empty);
        this.browseButton.SetPressedImage(null);
        this.browseButton.Click += new EventHandler(this.BrowseButton_Click);
        this.logoBox.BackColor = Color.Transparent;
        this.logoBox.SetStartOffsetX(-180);
        this.logoBox.SetStartOffsetY(-150);
        this.logoBox.Font = new Font(ResourceStrings.GetString(2118602519), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.logoBox.SetImage((Bitmap)resources.GetObject(ResourceStrings.GetString(2118611668)));
        this.logoBox.SetFadeEnabled(false);
        this.logoBox.SetAnimationInterval(700);
        this.logoBox.Location = new Point(12, 0x19);
        this.logoBox.Name = ResourceStrings.GetString(2118611699);
        this.logoBox.Size = new Size(0xad, 0x9b);
        this.logoBox.TabIndex = 0x15;

        base.AutoScaleMode = AutoScaleMode.None;
        base.ClientSize = new Size(0x265, 0x131);
        base.Controls.Add(this.pathTextBox);
        base.Controls.Add(this.applyButton);
        base.Controls.Add(this.statusBanner);
        base.Controls.Add(this.locationLabel);
        base.Controls.Add(this.browseButton);
        base.Controls.Add(this.pathLabel);
        base.Controls.Add(this.locationComboBox);
        base.Controls.Add(this.logoBox);
        base.Controls.Add(this.bottomPanel);
        base.FormBorderStyle = FormBorderStyle.FixedDialog;
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = ResourceStrings.GetString(2118587453);
        base.ShowIcon = false;
        base.ShowInTaskbar = false;
        base.StartPosition = FormStartPosition.CenterParent;
        this.Text = ResourceStrings.GetString(2118587474);
        base.Load += new EventHandler(this.LocationDialog_Load);
        base.Activated += new EventHandler(this.LocationDialog_Activated);
        this.bottomPanel.ResumeLayout(false);
        base.ResumeLayout(false);
        base.PerformLayout();
    }
}
