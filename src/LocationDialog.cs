/*
 * Lets the user choose where the application's data lives and moves it there. Load copies the
 * committed AppState location and directory into pending fields and selects the matching combo
 * entry, which fills the read-only path box. UpdateControls enables Apply only when the pending
 * choice differs from AppState and, for a custom directory, when that directory is writable. Apply
 * closes the open session, saves the choice, copies the data folder if the target has no database
 * file yet, then commits AppState and reopens.
 */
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
    /// <summary>
    /// Set to true once Apply has committed a new location, so the caller can tell after closing
    /// that the data moved.
    /// </summary>
    public bool HasChanges = false;
    /// <summary>
    /// Pending choice, edited by the combo and the browse button; it is copied into AppState only
    /// by Apply.
    /// </summary>
    private AppInfo.LocationKind selectedLocation = AppInfo.LocationKind.None;
    private string selectedDirectory = string.Empty;
    /// <summary>
    /// Cached result of IsDirectoryWritable for selectedDirectory, recomputed on load and after
    /// browsing.
    /// </summary>
    private bool directoryWritable = true;
    private IContainer components = null;

    public LocationDialog()
    {
        InitializeComponent();
    }

    private void LocationDialog_Load(object sender, EventArgs e)
    {
        // The pending fields are seeded before SelectedIndex is set, because setting the index
        // raises LocationComboBox_SelectedIndexChanged, whose Directory case reads
        // selectedDirectory.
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
        // Assigning DialogResult closes a modally shown form with that result; this button and OK
        // are created hidden.
        base.DialogResult = DialogResult.Cancel;
    }

    private void OkButton_Click(object sender, EventArgs e)
    {
        base.DialogResult = DialogResult.OK;
    }

    private void UpdateControls()
    {
        // Starts from the default banner text, which is replaced only when a custom directory is
        // not writable.
        string message = ResourceStrings.GetString(2118588580);
        if (this.locationComboBox.SelectedIndex == 2)
        {
            this.browseButton.Enabled = true;
        }
        else
        {
            this.browseButton.Enabled = false;
        }
        // Apply is offered only when the pending location or directory differs from the committed
        // values.
        if (this.selectedLocation == AppState.DataLocation && this.selectedDirectory == AppState.DataDirectory)
        {
            this.applyButton.Enabled = false;
        }
        else
        {
            this.applyButton.Enabled = true;
        }
        // Index 2 is the custom directory; if that directory is unwritable, this overrides the
        // enabled state set above and swaps the banner text.
        if (this.locationComboBox.SelectedIndex == 2)
        {
            if (!this.directoryWritable)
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
            // A chosen path that does not exist is replaced by the product folder under the user's
            // Personal folder.
            if (!Directory.Exists(this.selectedDirectory))
            {
                this.selectedDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + ResourceStrings.GetString(2118601428) + PathFormatter.Clean(ProductInfo.ProductFolder + ResourceStrings.GetString(2118601388));
            }
            this.pathTextBox.Text = this.selectedDirectory;
            this.directoryWritable = IsDirectoryWritable();
            this.UpdateControls();
        }
    }

    private void LocationComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Index 0 maps to Root, 1 to Documents and 2 to Directory, the same order
        // LocationDialog_Load uses. The Root and Documents cases change only the shown path and
        // leave selectedDirectory unchanged.
        switch (this.locationComboBox.SelectedIndex)
        {
            case 0:
                this.selectedLocation = AppInfo.LocationKind.Root;
                this.pathTextBox.Text = ResourceStrings.GetString(2118588727) + PathFormatter.Clean(ProductInfo.ProductFolder + ResourceStrings.GetString(2118601388));
                break;

            case 1:
                this.selectedLocation = AppInfo.LocationKind.Documents;
                this.pathTextBox.Text = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + ResourceStrings.GetString(2118601428) + PathFormatter.Clean(ProductInfo.ProductFolder + ResourceStrings.GetString(2118601388));
                break;

            case 2:
                this.selectedLocation = AppInfo.LocationKind.Directory;
                // Keeps the last custom directory while it still exists; otherwise falls back to
                // the same Personal-folder path that browsing uses.
                if (!Directory.Exists(this.selectedDirectory))
                {
                    this.selectedDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + ResourceStrings.GetString(2118601428) + PathFormatter.Clean(ProductInfo.ProductFolder + ResourceStrings.GetString(2118601388));
                }
                this.pathTextBox.Text = this.selectedDirectory;
                break;
        }
        this.UpdateControls();
    }

    /// <summary>
    /// Returns false for a directory that does not exist.
    /// </summary>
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
            // The move runs only if AccessGuard.TryEnter succeeds; otherwise only the finally
            // block and UpdateControls run.
            if (AccessGuard.TryEnter(ResourceStrings.GetString(2118605659), ResourceStrings.GetString(2118588743)))
            {
                // Close stays disabled while the data is moved and is re-enabled in the finally
                // block.
                this.closeButton.Enabled = false;
                // Closes the open data session for the current mode before the location changes.
                switch (ActiveMode.Current)
                {
                    case ModeKind.MDB:
                        LegacySession.Current.Close();
                        break;

                    case ModeKind.SQLite:
                        ActiveMode.DesignEnvironment.Close();
                        break;
                }
                AppState.Settings.Save(this.selectedLocation);
                // The directory is saved only for the custom kind; for Root and Documents, the
                // kind alone determines the folder.
                if (this.selectedLocation == AppInfo.LocationKind.Directory)
                {
                    AppState.Settings.Save(this.selectedDirectory);
                }
                string databaseFile = AppInfo.GetDataFolder(this.selectedLocation, this.selectedDirectory) + AppInfo.GetDatabaseFolderName() + ProductInfo.DatabaseFileName;
                // If the target has no database file, the current data folder is copied there. A
                // failed copy only shows a warning, and the switch still goes ahead.
                if (!File.Exists(databaseFile))
                {
                    string sourceFolder = AppInfo.GetDataFolder(AppState.DataLocation, AppState.DataDirectory, true);
                    string targetFolder = AppInfo.GetDataFolder(this.selectedLocation, this.selectedDirectory, true);
                    if (!SettingsStore.CopyFolder(sourceFolder, targetFolder))
                    {
                        MessageBox.Show(ResourceStrings.GetString(2118588850) + sourceFolder + ResourceStrings.GetString(2118588875) + targetFolder, ResourceStrings.GetString(2118588900), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                // AppState is updated only after the copy, because the source folder above is
                // derived from the old AppState values.
                AppState.DataLocation = this.selectedLocation;
                AppState.DataDirectory = this.selectedDirectory;
                this.HasChanges = true;
                SettingsStore.Save();
                ActiveMode.Reopen();
                GarbageCollectorHelper.ForceCollect();
                Notifier.Show(AppState.AppTitle + ResourceStrings.GetString(2118599771), ResourceStrings.GetString(2118599919), false);
                AccessGuard.Leave();
            }
        }
        finally
        {
            this.closeButton.Enabled = true;
        }
        // After a successful apply, AppState matches the pending choice, so this call disables
        // Apply again.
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

    /// <summary>
    /// Creates, styles and places every control, then wires the click, load, activate and combo
    /// handlers. Layout is suspended until all controls are added.
    /// </summary>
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
        this.captionLabel.SetGlossStartColor(Color.FromArgb(100, 0xff, 0xff, 0xff));
        this.captionLabel.SetGlossEndColor(Color.FromArgb(100, 0xff, 0xff, 0xff));
        this.captionLabel.SetGlossInset(0);
        this.captionLabel.SetCornerRadius(5);
        this.captionLabel.SetGradientStartColor(Color.White);
        this.captionLabel.SetGradientEndColor(Color.Silver);
        this.captionLabel.SetBorderWidth(1);
        this.captionLabel.SetBorderColor(Color.Silver);
        this.captionLabel.SetInnerBorderColor(Color.Gainsboro);
        this.captionLabel.SetShowGloss(true);
        this.captionLabel.SetCompositingQuality(CompositingQuality.HighQuality);
        this.captionLabel.SetGradientAngle(0);
        this.captionLabel.Dock = DockStyle.Fill;
        this.captionLabel.Font = new Font(ResourceStrings.GetString(2118602519), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.captionLabel.SetImage(null);
        this.captionLabel.SetImagePadding(0);
        this.captionLabel.SetStretchImage(false);
        this.captionLabel.SetFadeInDuration(700);
        this.captionLabel.Location = new Point(0, 0);
        this.captionLabel.Margin = new Padding(0);
        this.captionLabel.Name = ResourceStrings.GetString(2118600068);
        this.captionLabel.SetInnerBorderStyle(FrameStyle.Rounded);
        this.captionLabel.Size = new Size(0x163, 20);
        this.captionLabel.SetSmoothingMode(SmoothingMode.AntiAlias);
        this.captionLabel.SetOuterFrameStyle(OuterFrameStyle.None);
        this.captionLabel.SetToolTipTitle(string.Empty);
        this.captionLabel.SetToolTipTitleColor(Color.Black);
        this.captionLabel.SetToolTipTitleFont(new Font(ResourceStrings.GetString(2118602519), 10f));
        this.captionLabel.TabIndex = 0x2d;
        this.captionLabel.Tag = ResourceStrings.GetString(2118600116);
        this.captionLabel.SetTextOffset(0);
        this.captionLabel.SetTextShadow(false);
        this.captionLabel.SetFadeOutDuration(700);
        this.captionLabel.SetTextImageRelation(TextImageRelation.ImageBeforeText);
        this.captionLabel.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        this.captionLabel.SetTextShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.captionLabel.SetTextShadowDepth(0);
        this.captionLabel.SetDisabledBackColor(Color.WhiteSmoke);
        this.captionLabel.SetDisabledBorderColor(Color.LightGray);
        this.captionLabel.SetGrayWhenDisabled(true);
        this.closeButton.SetShape(ButtonShape.None);
        this.closeButton.BackColor = Color.Transparent;
        this.closeButton.SetGlossStartColor(Color.FromArgb(100, 0xff, 0xff, 0xff));
        this.closeButton.SetGlossEndColor(Color.FromArgb(100, 0xff, 0xff, 0xff));
        this.closeButton.SetGlossInset(0);
        this.closeButton.SetCornerRadius(5);
        this.closeButton.SetGradientStartColor(Color.White);
        this.closeButton.SetGradientEndColor(Color.Silver);
        this.closeButton.SetBorderWidth(1);
        this.closeButton.SetBorderColor(Color.Silver);
        this.closeButton.SetInnerBorderColor(Color.Gainsboro);
        this.closeButton.SetShowGloss(true);
        this.closeButton.SetHoverEnabled(true);
        this.closeButton.SetHoverText(string.Empty);
        this.closeButton.SetCompositingQuality(CompositingQuality.HighQuality);
        this.closeButton.SetGradientAngle(0);
        this.closeButton.Cursor = Cursors.Hand;
        this.closeButton.SetCursorStyle(CursorStyle.Hand);
        this.closeButton.SetHoverImage(null);
        this.closeButton.Dock = DockStyle.Right;
        this.closeButton.Font = new Font(ResourceStrings.GetString(2118602519), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.closeButton.SetHoverColor(Color.AliceBlue);
        this.closeButton.SetImage((Bitmap)resources.GetObject(ResourceStrings.GetString(2118600107)));
        this.closeButton.SetImagePadding(2);
        this.closeButton.SetStretchImage(false);
        this.closeButton.SetFadeInDuration(700);
        this.closeButton.Location = new Point(0x163, 0);
        this.closeButton.Margin = new Padding(0);
        this.closeButton.Name = ResourceStrings.GetString(2118600157);
        this.closeButton.SetInnerBorderStyle(FrameStyle.Rounded);
        this.closeButton.SetBorderStyle(BorderStyleOption.None);
        this.closeButton.Size = new Size(0x56, 20);
        this.closeButton.SetSmoothingMode(SmoothingMode.AntiAlias);
        this.closeButton.SetOuterFrameStyle(OuterFrameStyle.None);
        this.closeButton.SetToolTipTitle(string.Empty);
        this.closeButton.SetToolTipTitleColor(Color.Black);
        this.closeButton.SetToolTipTitleFont(new Font(ResourceStrings.GetString(2118602519), 10f));
        this.closeButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.closeButton.SetShadowDepth(0);
        this.closeButton.TabIndex = 0x2e;
        this.closeButton.TabStop = false;
        this.closeButton.Tag = ResourceStrings.GetString(2118600116);
        this.closeButton.Text = ResourceStrings.GetString(2118600141);
        this.closeButton.SetTextOffset(0);
        this.closeButton.SetTextShadow(false);
        this.closeButton.SetFadeOutDuration(700);
        this.closeButton.SetTextImageRelation(TextImageRelation.ImageBeforeText);
        this.closeButton.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        this.closeButton.SetTextShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.closeButton.SetTextShadowDepth(0);
        this.closeButton.SetDisabledBackColor(Color.WhiteSmoke);
        this.closeButton.SetDisabledBorderColor(Color.LightGray);
        this.closeButton.SetGrayWhenDisabled(true);
        this.closeButton.SetPressedText(string.Empty);
        this.closeButton.SetPressedImage(null);
        this.closeButton.Click += new EventHandler(this.CloseButton_Click);
        this.okButton.SetShape(ButtonShape.None);
        this.okButton.BackColor = Color.Transparent;
        this.okButton.SetGlossStartColor(Color.FromArgb(100, 0xff, 0xff, 0xff));
        this.okButton.SetGlossEndColor(Color.FromArgb(100, 0xff, 0xff, 0xff));
        this.okButton.SetGlossInset(0);
        this.okButton.SetCornerRadius(5);
        this.okButton.SetGradientStartColor(Color.White);
        this.okButton.SetGradientEndColor(Color.Silver);
        this.okButton.SetBorderWidth(1);
        this.okButton.SetBorderColor(Color.Silver);
        this.okButton.SetInnerBorderColor(Color.Gainsboro);
        this.okButton.SetShowGloss(true);
        this.okButton.SetHoverEnabled(true);
        this.okButton.SetHoverText(string.Empty);
        this.okButton.SetCompositingQuality(CompositingQuality.HighQuality);
        this.okButton.SetGradientAngle(0);
        this.okButton.Cursor = Cursors.Hand;
        this.okButton.SetCursorStyle(CursorStyle.Hand);
        this.okButton.SetHoverImage(null);
        this.okButton.Dock = DockStyle.Right;
        this.okButton.Font = new Font(ResourceStrings.GetString(2118602519), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.okButton.SetHoverColor(Color.AliceBlue);
        this.okButton.SetImage((Bitmap)resources.GetObject(ResourceStrings.GetString(2118600184)));
        this.okButton.SetImagePadding(2);
        this.okButton.SetStretchImage(false);
        this.okButton.SetFadeInDuration(700);
        this.okButton.Location = new Point(0x1b9, 0);
        this.okButton.Margin = new Padding(0);
        this.okButton.Name = ResourceStrings.GetString(2118600173);
        this.okButton.SetInnerBorderStyle(FrameStyle.Rounded);
        this.okButton.SetBorderStyle(BorderStyleOption.None);
        this.okButton.Size = new Size(0x56, 20);
        this.okButton.SetSmoothingMode(SmoothingMode.AntiAlias);
        this.okButton.SetOuterFrameStyle(OuterFrameStyle.None);
        this.okButton.SetToolTipTitle(string.Empty);
        this.okButton.SetToolTipTitleColor(Color.Black);
        this.okButton.SetToolTipTitleFont(new Font(ResourceStrings.GetString(2118602519), 10f));
        this.okButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.okButton.SetShadowDepth(0);
        this.okButton.TabIndex = 0x2c;
        this.okButton.TabStop = false;
        this.okButton.Tag = ResourceStrings.GetString(2118600116);
        this.okButton.Text = ResourceStrings.GetString(2118599192);
        this.okButton.SetTextOffset(0);
        this.okButton.SetTextShadow(false);
        this.okButton.SetFadeOutDuration(700);
        this.okButton.SetTextImageRelation(TextImageRelation.ImageBeforeText);
        this.okButton.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        this.okButton.SetTextShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.okButton.SetTextShadowDepth(0);
        this.okButton.SetDisabledBackColor(Color.WhiteSmoke);
        this.okButton.SetDisabledBorderColor(Color.LightGray);
        this.okButton.SetGrayWhenDisabled(true);
        this.okButton.SetPressedText(string.Empty);
        this.okButton.SetPressedImage(null);
        this.okButton.Visible = false;
        this.okButton.Click += new EventHandler(this.OkButton_Click);
        this.cancelButton.SetShape(ButtonShape.None);
        this.cancelButton.BackColor = Color.Transparent;
        this.cancelButton.SetGlossStartColor(Color.FromArgb(100, 0xff, 0xff, 0xff));
        this.cancelButton.SetGlossEndColor(Color.FromArgb(100, 0xff, 0xff, 0xff));
        this.cancelButton.SetGlossInset(0);
        this.cancelButton.SetCornerRadius(5);
        this.cancelButton.SetGradientStartColor(Color.White);
        this.cancelButton.SetGradientEndColor(Color.Silver);
        this.cancelButton.SetBorderWidth(1);
        this.cancelButton.SetBorderColor(Color.Silver);
        this.cancelButton.SetInnerBorderColor(Color.Gainsboro);
        this.cancelButton.SetShowGloss(true);
        this.cancelButton.SetHoverEnabled(true);
        this.cancelButton.SetHoverText(string.Empty);
        this.cancelButton.SetCompositingQuality(CompositingQuality.HighQuality);
        this.cancelButton.SetGradientAngle(0);
        this.cancelButton.Cursor = Cursors.Hand;
        this.cancelButton.SetCursorStyle(CursorStyle.Hand);
        this.cancelButton.SetHoverImage(null);
        this.cancelButton.Dock = DockStyle.Right;
        this.cancelButton.Font = new Font(ResourceStrings.GetString(2118602519), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.cancelButton.SetHoverColor(Color.AliceBlue);
        this.cancelButton.SetImage((Bitmap)resources.GetObject(ResourceStrings.GetString(2118599175)));
        this.cancelButton.SetImagePadding(2);
        this.cancelButton.SetStretchImage(false);
        this.cancelButton.SetFadeInDuration(700);
        this.cancelButton.Location = new Point(0x20f, 0);
        this.cancelButton.Margin = new Padding(0);
        this.cancelButton.Name = ResourceStrings.GetString(2118599224);
        this.cancelButton.SetInnerBorderStyle(FrameStyle.Rounded);
        this.cancelButton.SetBorderStyle(BorderStyleOption.None);
        this.cancelButton.Size = new Size(0x56, 20);
        this.cancelButton.SetSmoothingMode(SmoothingMode.AntiAlias);
        this.cancelButton.SetOuterFrameStyle(OuterFrameStyle.None);
        this.cancelButton.SetToolTipTitle(string.Empty);
        this.cancelButton.SetToolTipTitleColor(Color.Black);
        this.cancelButton.SetToolTipTitleFont(new Font(ResourceStrings.GetString(2118602519), 10f));
        this.cancelButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.cancelButton.SetShadowDepth(0);
        this.cancelButton.TabIndex = 0x2b;
        this.cancelButton.TabStop = false;
        this.cancelButton.Tag = ResourceStrings.GetString(2118600116);
        this.cancelButton.Text = ResourceStrings.GetString(2118599215);
        this.cancelButton.SetTextOffset(0);
        this.cancelButton.SetTextShadow(false);
        this.cancelButton.SetFadeOutDuration(700);
        this.cancelButton.SetTextImageRelation(TextImageRelation.ImageBeforeText);
        this.cancelButton.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        this.cancelButton.SetTextShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.cancelButton.SetTextShadowDepth(0);
        this.cancelButton.SetDisabledBackColor(Color.WhiteSmoke);
        this.cancelButton.SetDisabledBorderColor(Color.LightGray);
        this.cancelButton.SetGrayWhenDisabled(true);
        this.cancelButton.SetPressedText(string.Empty);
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
        this.locationComboBox.SelectedIndexChanged += new EventHandler(this.LocationComboBox_SelectedIndexChanged);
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
        this.applyButton.SetGlossStartColor(Color.FromArgb(100, 0xff, 0xff, 0xff));
        this.applyButton.SetGlossEndColor(Color.FromArgb(100, 0xff, 0xff, 0xff));
        this.applyButton.SetGlossInset(0);
        this.applyButton.SetCornerRadius(15);
        this.applyButton.SetGradientStartColor(Color.Gainsboro);
        this.applyButton.SetGradientEndColor(Color.LightGray);
        this.applyButton.SetBorderWidth(1);
        this.applyButton.SetBorderColor(Color.LightGray);
        this.applyButton.SetInnerBorderColor(Color.Silver);
        this.applyButton.SetShowGloss(true);
        this.applyButton.SetHoverEnabled(true);
        this.applyButton.SetHoverText(string.Empty);
        this.applyButton.SetCompositingQuality(CompositingQuality.HighQuality);
        this.applyButton.SetGradientAngle(8);
        this.applyButton.Cursor = Cursors.Hand;
        this.applyButton.SetCursorStyle(CursorStyle.Hand);
        this.applyButton.SetHoverImage(null);
        this.applyButton.Font = new Font(ResourceStrings.GetString(2118602519), 12.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.applyButton.ForeColor = Color.Green;
        this.applyButton.SetHoverColor(Color.FromArgb(0xff, 0xff, 220));
        this.applyButton.SetImage((Bitmap)resources.GetObject(ResourceStrings.GetString(2118588250)));
        this.applyButton.SetImagePadding(5);
        this.applyButton.SetStretchImage(false);
        this.applyButton.SetFadeInDuration(700);
        this.applyButton.Location = new Point(0xbf, 0xce);
        this.applyButton.Margin = new Padding(6, 5, 6, 5);
        this.applyButton.Name = ResourceStrings.GetString(2118588281);
        this.applyButton.SetInnerBorderStyle(FrameStyle.Rounded);
        this.applyButton.SetBorderStyle(BorderStyleOption.None);
        this.applyButton.Size = new Size(0x189, 50);
        this.applyButton.SetSmoothingMode(SmoothingMode.AntiAlias);
        this.applyButton.SetOuterFrameStyle(OuterFrameStyle.None);
        this.applyButton.SetToolTipTitle(ResourceStrings.GetString(2118588310));
        this.applyButton.SetToolTipTitleColor(Color.SteelBlue);
        this.applyButton.SetToolTipTitleFont(new Font(ResourceStrings.GetString(2118602519), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0));
        this.applyButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.applyButton.SetShadowDepth(0);
        this.applyButton.TabIndex = 228;
        this.applyButton.TabStop = false;
        this.applyButton.Text = ResourceStrings.GetString(2118588370);
        this.applyButton.SetTextOffset(0);
        this.applyButton.SetTextShadow(false);
        this.applyButton.SetFadeOutDuration(700);
        this.applyButton.SetTextImageRelation(TextImageRelation.ImageBeforeText);
        this.applyButton.SetTextRenderingHint(TextRenderingHint.AntiAliasGridFit);
        this.applyButton.SetTextShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.applyButton.SetTextShadowDepth(1);
        this.applyButton.SetDisabledBackColor(Color.White);
        this.applyButton.SetDisabledBorderColor(Color.Gainsboro);
        this.applyButton.SetGrayWhenDisabled(true);
        this.applyButton.SetPressedText(string.Empty);
        this.applyButton.SetPressedImage(null);
        this.applyButton.Click += new EventHandler(this.ApplyButton_Click);
        this.statusBanner.BackColor = Color.Red;
        this.statusBanner.SetBorderColor(Color.Gray);
        this.statusBanner.SetBorderWidth(1);
        this.statusBanner.Font = new Font(ResourceStrings.GetString(2118602519), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.statusBanner.ForeColor = Color.White;
        this.statusBanner.SetHoverEnabled(false);
        this.statusBanner.SetHoverFont(new Font(ResourceStrings.GetString(2118602519), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0));
        this.statusBanner.SetHoverForeColor(Color.Gold);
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
        this.browseButton.SetGlossStartColor(Color.FromArgb(100, 0xff, 0xff, 0xff));
        this.browseButton.SetGlossEndColor(Color.FromArgb(100, 0xff, 0xff, 0xff));
        this.browseButton.SetGlossInset(0);
        this.browseButton.SetCornerRadius(15);
        this.browseButton.SetGradientStartColor(Color.Gainsboro);
        this.browseButton.SetGradientEndColor(Color.LightGray);
        this.browseButton.SetBorderWidth(1);
        this.browseButton.SetBorderColor(Color.LightGray);
        this.browseButton.SetInnerBorderColor(Color.Silver);
        this.browseButton.SetShowGloss(true);
        this.browseButton.SetHoverEnabled(true);
        this.browseButton.SetHoverText(string.Empty);
        this.browseButton.SetCompositingQuality(CompositingQuality.HighQuality);
        this.browseButton.SetGradientAngle(0);
        this.browseButton.Cursor = Cursors.Hand;
        this.browseButton.SetCursorStyle(CursorStyle.Hand);
        this.browseButton.SetHoverImage(null);
        this.browseButton.Enabled = false;
        this.browseButton.Font = new Font(ResourceStrings.GetString(2118602519), 12.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.browseButton.ForeColor = Color.Green;
        this.browseButton.SetHoverColor(Color.FromArgb(0xff, 0xff, 220));
        this.browseButton.SetImage((Bitmap)resources.GetObject(ResourceStrings.GetString(2118587415)));
        this.browseButton.SetImagePadding(0);
        this.browseButton.SetStretchImage(false);
        this.browseButton.SetFadeInDuration(700);
        this.browseButton.Location = new Point(0x228, 0x5d);
        this.browseButton.Margin = new Padding(0);
        this.browseButton.Name = ResourceStrings.GetString(2118587407);
        this.browseButton.SetInnerBorderStyle(FrameStyle.Rounded);
        this.browseButton.SetBorderStyle(BorderStyleOption.None);
        this.browseButton.Size = new Size(0x20, 0x16);
        this.browseButton.SetSmoothingMode(SmoothingMode.AntiAlias);
        this.browseButton.SetOuterFrameStyle(OuterFrameStyle.None);
        this.browseButton.SetToolTipTitle(string.Empty);
        this.browseButton.SetToolTipTitleColor(Color.SteelBlue);
        this.browseButton.SetToolTipTitleFont(new Font(ResourceStrings.GetString(2118602519), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0));
        this.browseButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.browseButton.SetShadowDepth(0);
        this.browseButton.TabIndex = 0xdf;
        this.browseButton.TabStop = false;
        this.browseButton.SetTextOffset(0);
        this.browseButton.SetTextShadow(false);
        this.browseButton.SetFadeOutDuration(700);
        this.browseButton.SetTextImageRelation(TextImageRelation.Overlay);
        this.browseButton.SetTextRenderingHint(TextRenderingHint.AntiAliasGridFit);
        this.browseButton.SetTextShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.browseButton.SetTextShadowDepth(1);
        this.browseButton.SetDisabledBackColor(Color.White);
        this.browseButton.SetDisabledBorderColor(Color.Gainsboro);
        this.browseButton.SetGrayWhenDisabled(true);
        this.browseButton.SetPressedText(string.Empty);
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
