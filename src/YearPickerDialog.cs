using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

public sealed class YearPickerDialog : Form
{
    public YearPickerDialog()
    {
        Initialize();
    }

    private void YearPickerDialog_Load(object sender, EventArgs e)
    {
        lstChannelA.ResetView();
        lstChannelB.ResetView();
        lstChannelC.ResetView();
        LoadYearRange();
        LoadYear();
        UpdateYearButtons();
        isLoading = false;
    }

    private void YearPickerDialog_Activated(object sender, EventArgs e)
    {
    }

    private void YearPickerDialog_FormClosing(object sender, FormClosingEventArgs e)
    {
        queryRunner.Dispose();
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
        DialogResult = DialogResult.Cancel;
    }

    private void btnOk_Click(object sender, EventArgs e)
    {
        ((Control)sender).Focus();
        SaveSelections();
        DialogResult = DialogResult.OK;
    }

    private void UpdateYearButtons()
    {
        bool isAtLimit = currentYear <= minYear;
        if (!(isAtLimit))
        {
            btnDecreaseYear.Enabled = true;
        }
        else
        {
            btnDecreaseYear.Enabled = false;
        }

        isAtLimit = currentYear >= maxYear;
        if (!(isAtLimit))
        {
            btnIncreaseYear.Enabled = true;
        }
        else
        {
            btnIncreaseYear.Enabled = false;
        }
    }

    private void OnYearChanged(object sender, EventArgs e)
    {
        UpdateYearButtons();
    }

    private void LoadYear()
    {
        bool isTooEarly = currentYear <= 2000;
        if (!(isTooEarly))
        {
            lblYear.Text = currentYear.ToString();
        }
        else
        {
            lblYear.Text = string.Empty;
        }

        lstChannelA.Selection(SettingsHost.ValueStore.Selection(SettingsHost.ChannelKey.A));
        lstChannelA.Checked(SettingsHost.ValueStore.Checked(SettingsHost.ChannelKey.A));
        lstChannelA.Marks(SettingsHost.ValueStore.Marks(SettingsHost.ChannelKey.A));
        lstChannelA.SetYear(currentYear);
        lstChannelA.RefreshView();
        lstChannelB.Selection(SettingsHost.ValueStore.Selection(SettingsHost.ChannelKey.B));
        lstChannelB.Checked(SettingsHost.ValueStore.Checked(SettingsHost.ChannelKey.B));
        lstChannelB.Marks(SettingsHost.ValueStore.Marks(SettingsHost.ChannelKey.B));
        lstChannelB.SetYear(currentYear);
        lstChannelB.RefreshView();
        lstChannelC.Selection(SettingsHost.ValueStore.Selection(SettingsHost.ChannelKey.C));
        lstChannelC.Checked(SettingsHost.ValueStore.Checked(SettingsHost.ChannelKey.C));
        lstChannelC.Marks(SettingsHost.ValueStore.Marks(SettingsHost.ChannelKey.C));
        lstChannelC.SetYear(currentYear);
        lstChannelC.RefreshView();
        UpdateYearButtons();
    }

    private void SaveSelections()
    {
        SettingsHost.ValueStore.Selection(SettingsHost.ChannelKey.A, lstChannelA.Selection());
        SettingsHost.ValueStore.Checked(SettingsHost.ChannelKey.A, lstChannelA.Checked());
        SettingsHost.ValueStore.Selection(SettingsHost.ChannelKey.A, lstChannelA.Marks());
        SettingsHost.ValueStore.Selection(SettingsHost.ChannelKey.B, lstChannelB.Selection());
        SettingsHost.ValueStore.Checked(SettingsHost.ChannelKey.B, lstChannelB.Checked());
        SettingsHost.ValueStore.Selection(SettingsHost.ChannelKey.B, lstChannelB.Marks());
        SettingsHost.ValueStore.Selection(SettingsHost.ChannelKey.C, lstChannelC.Selection());
        SettingsHost.ValueStore.Checked(SettingsHost.ChannelKey.C, lstChannelC.Checked());
        SettingsHost.ValueStore.Selection(SettingsHost.ChannelKey.C, lstChannelC.Marks());
    }

    private void btnReset_Click(object sender, EventArgs e)
    {
        SettingsHost.ApplyStyle(this, true);
        lstChannelA.ResetView();
        lstChannelB.ResetView();
        lstChannelC.ResetView();
        LoadYearRange();
        LoadYear();
        UpdateYearButtons();
    }

    private void LoadYearRange()
    {
        minYear = SettingsHost.GetFirstYear();
        maxYear = SettingsHost.GetLastYear();
        currentYear = maxYear;
    }

    private void btnDecreaseYear_Click(object sender, EventArgs e)
    {
        bool isAtLimit = currentYear <= minYear;
        if (!(isAtLimit))
        {
            currentYear--;
            LoadYear();
        }
    }

    private void btnIncreaseYear_Click(object sender, EventArgs e)
    {
        bool isAtLimit = currentYear >= maxYear;
        if (!(isAtLimit))
        {
            currentYear++;
            LoadYear();
        }
    }

    protected override void Dispose(bool disposing)
    {
        bool skip = !(disposing) ||
                    (components == null);
        if (!skip)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    private void Initialize()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (YearPickerDialog));
        pnlBottom = new Panel();
        btnSpare = new Button();
        toolTip = new ToolTip(components);
        colorDialog = new ColorDialog();
        lstChannelA = new SelectionList();
        lstChannelC = new SelectionList();
        lstChannelB = new SelectionList();
        lblInfo = new CaptionLabel();
        btnIncreaseYear = new FlatImageButton();
        lblYear = new CaptionLabel();
        btnDecreaseYear = new FlatImageButton();
        btnClose = new FlatImageButton();
        btnOk = new FlatImageButton();
        btnCancel = new FlatImageButton();
        lblNotice = new CaptionLabel();
        btnReset = new FlatImageButton();
        pnlBottom.SuspendLayout();
        SuspendLayout();
        //  
        // pnlBottom
        //  
        pnlBottom.Controls.Add(lblInfo);
        pnlBottom.Controls.Add(btnIncreaseYear);
        pnlBottom.Controls.Add(lblYear);
        pnlBottom.Controls.Add(btnDecreaseYear);
        pnlBottom.Controls.Add(btnClose);
        pnlBottom.Controls.Add(btnOk);
        pnlBottom.Controls.Add(btnCancel);
        pnlBottom.Controls.Add(lblNotice);
        pnlBottom.Controls.Add(btnReset);
        pnlBottom.Dock = DockStyle.Bottom;
        pnlBottom.Location = new Point(0, 245);
        pnlBottom.Name = ResourceStrings.GetString(2118600080);
        pnlBottom.Size = new Size(709, 20);
        pnlBottom.TabIndex = 15;
        // 
        // btnSpare
        // 
        btnSpare.Location = new Point(190, 173);
        btnSpare.Name = ResourceStrings.GetString(2118607477);
        btnSpare.Size = new Size(75, 20);
        btnSpare.TabIndex = 214;
        btnSpare.Text = ResourceStrings.GetString(2118607477);
        btnSpare.UseVisualStyleBackColor = true;
        btnSpare.Visible = false;
        // 
        // colorDialog
        // 
        colorDialog.FullOpen = true;
        // 
        // lstChannelA
        // 
        lstChannelA.SetTitle(ResourceStrings.GetString(2118582553));
        lstChannelA.BackColor = Color.WhiteSmoke;
        lstChannelA.SetHeaderColor(Color.Tan);
        lstChannelA.SetFormat(ResourceStrings.GetString(2118526056));
        lstChannelA.SetItemFont(new Font(ResourceStrings.GetString(2118602519), 8F));
        lstChannelA.SetColumnWidth(130);
        lstChannelA.Location = new Point(12, 12);
        lstChannelA.Name = ResourceStrings.GetString(2118549898);
        lstChannelA.Size = new Size(216, 220);
        lstChannelA.TabIndex = 211;
        lstChannelA.SetCaption(ResourceStrings.GetString(2118578819));
        lstChannelA.SetItems(new string[] {ResourceStrings.GetString(2118549935), ResourceStrings.GetString(2118549976), ResourceStrings.GetString(2118550003)});
        lstChannelA.SetYear(2013);
        // 
        // lstChannelC
        // 
        lstChannelC.SetTitle(ResourceStrings.GetString(2118582553));
        lstChannelC.BackColor = Color.WhiteSmoke;
        lstChannelC.SetHeaderColor(Color.Tan);
        lstChannelC.SetFormat(ResourceStrings.GetString(2118526056));
        lstChannelC.SetItemFont(new Font(ResourceStrings.GetString(2118602519), 8F));
        lstChannelC.SetColumnWidth(130);
        lstChannelC.Location = new Point(474, 12);
        lstChannelC.Name = ResourceStrings.GetString(2118549986);
        lstChannelC.Size = new Size(216, 220);
        lstChannelC.TabIndex = 213;
        lstChannelC.SetCaption(ResourceStrings.GetString(2118578819));
        lstChannelC.SetItems(new string[] {ResourceStrings.GetString(2118549935), ResourceStrings.GetString(2118557191), ResourceStrings.GetString(2118557242)});
        lstChannelC.SetYear(2013);
        // 
        // lstChannelB
        // 
        lstChannelB.SetTitle(ResourceStrings.GetString(2118582553));
        lstChannelB.BackColor = Color.WhiteSmoke;
        lstChannelB.SetHeaderColor(Color.Tan);
        lstChannelB.SetFormat(ResourceStrings.GetString(2118526056));
        lstChannelB.SetItemFont(new Font(ResourceStrings.GetString(2118602519), 8F));
        lstChannelB.SetColumnWidth(130);
        lstChannelB.Location = new Point(243, 12);
        lstChannelB.Name = ResourceStrings.GetString(2118557225);
        lstChannelB.Size = new Size(216, 220);
        lstChannelB.TabIndex = 212;
        lstChannelB.SetCaption(ResourceStrings.GetString(2118578819));
        lstChannelB.SetItems(new string[] {ResourceStrings.GetString(2118549935), ResourceStrings.GetString(2118557262), ResourceStrings.GetString(2118557281)});
        lstChannelB.SetYear(2013);
        // 
        // lblInfo
        // 
        lblInfo.SetShape(ButtonShape.RoundRect);
        lblInfo.BackColor = Color.Transparent;
        lblInfo.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        lblInfo.SetHighlightHoverColor(Color.FromArgb(100, 255, 255, 255));
        lblInfo.SetBorderOffset(0);
        lblInfo.SetCornerRadius(5);
        lblInfo.SetGradientStartColor(Color.White);
        lblInfo.SetGradientEndColor(Color.Silver);
        lblInfo.SetBorderWidth(1);
        lblInfo.SetBorderColor(Color.Silver);
        lblInfo.SetBorderHoverColor(Color.Gainsboro);
        lblInfo.SetGradientEnabled(true);
        lblInfo.SetCompositingQuality(CompositingQuality.HighQuality);
        lblInfo.SetFocusOffset(0);
        lblInfo.Dock = DockStyle.Fill;
        lblInfo.Font = new Font(ResourceStrings.GetString(2118602519), 8.25F, FontStyle.Bold);
        lblInfo.ForeColor = Color.Red;
        lblInfo.SetImage((Bitmap) null);
        lblInfo.SetImagePadding(0);
        lblInfo.SetImageShadow(false);
        lblInfo.SetFadeInTime(700);
        lblInfo.Location = new Point(302, 0);
        lblInfo.Margin = new Padding(0);
        lblInfo.Name = ResourceStrings.GetString(2118604634);
        lblInfo.SetFrameStyle(FrameStyle.Single);
        lblInfo.Size = new Size(149, 20);
        lblInfo.SetSmoothingMode(SmoothingMode.AntiAlias);
        lblInfo.SetOuterFrameStyle(FrameStyle2.None);
        lblInfo.SetHintText(string.Empty);
        lblInfo.SetHintColor(Color.Black);
        lblInfo.SetHintFont(new Font(ResourceStrings.GetString(2118602519), 10F));
        lblInfo.TabIndex = 219;
        lblInfo.Tag = ResourceStrings.GetString(2118600116);
        lblInfo.SetTextOffset(0);
        lblInfo.SetTextShadow(false);
        lblInfo.SetFadeOutTime(700);
        lblInfo.SetTextImageRelation(TextImageRelation.ImageBeforeText);
        lblInfo.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        lblInfo.SetTextShadowColor(Color.FromArgb(50, 0, 0, 0));
        lblInfo.SetTextShadowDepth(0);
        lblInfo.SetPressedStartColor(Color.WhiteSmoke);
        lblInfo.SetPressedEndColor(Color.LightGray);
        lblInfo.SetAutoPressColor(true);
        // 
        // btnIncreaseYear
        // 
        btnIncreaseYear.SetShape(ButtonShape.RoundRect);
        btnIncreaseYear.BackColor = Color.Transparent;
        btnIncreaseYear.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        btnIncreaseYear.SetHighlightHoverColor(Color.FromArgb(100, 255, 255, 255));
        btnIncreaseYear.SetBorderOffset(0);
        btnIncreaseYear.SetCornerRadius(0);
        btnIncreaseYear.SetGradientStartColor(Color.White);
        btnIncreaseYear.SetGradientEndColor(Color.Silver);
        btnIncreaseYear.SetBorderWidth(1);
        btnIncreaseYear.SetBorderColor(Color.Silver);
        btnIncreaseYear.SetBorderHoverColor(Color.Gainsboro);
        btnIncreaseYear.SetGradientEnabled(true);
        btnIncreaseYear.SetHoverEnabled(true);
        btnIncreaseYear.SetSideText(string.Empty);
        btnIncreaseYear.SetCompositingQuality(CompositingQuality.HighQuality);
        btnIncreaseYear.SetFocusOffset(0);
        btnIncreaseYear.Cursor = Cursors.Hand;
        btnIncreaseYear.SetCursorStyle(CursorStyle.Hand);
        btnIncreaseYear.SetHoverImage((Bitmap) null);
        btnIncreaseYear.Dock = DockStyle.Left;
        btnIncreaseYear.Font = new Font(ResourceStrings.GetString(2118602519), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
        btnIncreaseYear.SetFocusColor(Color.AliceBlue);
        btnIncreaseYear.SetImage((Bitmap) resources.GetObject(ResourceStrings.GetString(2118566862)));
        btnIncreaseYear.SetImagePadding(0);
        btnIncreaseYear.SetImageShadow(false);
        btnIncreaseYear.SetFadeInTime(700);
        btnIncreaseYear.Location = new Point(282, 0);
        btnIncreaseYear.Margin = new Padding(0);
        btnIncreaseYear.Name = ResourceStrings.GetString(2118566885);
        btnIncreaseYear.SetFrameStyle(FrameStyle.Single);
        btnIncreaseYear.SetBorderStyle(BorderStyleOption.Solid);
        btnIncreaseYear.Size = new Size(20, 20);
        btnIncreaseYear.SetSmoothingMode(SmoothingMode.AntiAlias);
        btnIncreaseYear.SetOuterFrameStyle(FrameStyle2.None);
        btnIncreaseYear.SetHintText(string.Empty);
        btnIncreaseYear.SetHintColor(Color.Black);
        btnIncreaseYear.SetHintFont(new Font(ResourceStrings.GetString(2118602519), 10F));
        btnIncreaseYear.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        btnIncreaseYear.SetShadowOffset(0);
        btnIncreaseYear.TabIndex = 216;
        btnIncreaseYear.TabStop = false;
        btnIncreaseYear.Tag = ResourceStrings.GetString(2118600116);
        btnIncreaseYear.SetTextOffset(0);
        btnIncreaseYear.SetTextShadow(false);
        btnIncreaseYear.SetFadeOutTime(700);
        btnIncreaseYear.SetTextImageRelation(TextImageRelation.ImageBeforeText);
        btnIncreaseYear.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        btnIncreaseYear.SetTextShadowColor(Color.FromArgb(50, 0, 0, 0));
        btnIncreaseYear.SetTextShadowDepth(0);
        toolTip.SetToolTip(btnIncreaseYear, ResourceStrings.GetString(2118557328));
        btnIncreaseYear.SetPressedStartColor(Color.WhiteSmoke);
        btnIncreaseYear.SetPressedEndColor(Color.LightGray);
        btnIncreaseYear.SetAutoPressColor(true);
        btnIncreaseYear.SetBadgeText(string.Empty);
        btnIncreaseYear.SetPressedImage((Bitmap) null);
        btnIncreaseYear.Click += new EventHandler(btnIncreaseYear_Click);
        // 
        // lblYear
        // 
        lblYear.SetShape(ButtonShape.RoundRect);
        lblYear.BackColor = Color.Transparent;
        lblYear.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        lblYear.SetHighlightHoverColor(Color.FromArgb(100, 255, 255, 255));
        lblYear.SetBorderOffset(0);
        lblYear.SetCornerRadius(5);
        lblYear.SetGradientStartColor(Color.White);
        lblYear.SetGradientEndColor(Color.Silver);
        lblYear.SetBorderWidth(1);
        lblYear.SetBorderColor(Color.Silver);
        lblYear.SetBorderHoverColor(Color.Gainsboro);
        lblYear.SetGradientEnabled(true);
        lblYear.SetCompositingQuality(CompositingQuality.HighQuality);
        lblYear.SetFocusOffset(0);
        lblYear.Dock = DockStyle.Left;
        lblYear.Font = new Font(ResourceStrings.GetString(2118602519), 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
        lblYear.ForeColor = Color.SteelBlue;
        lblYear.SetImage((Bitmap) null);
        lblYear.SetImagePadding(0);
        lblYear.SetImageShadow(false);
        lblYear.SetFadeInTime(700);
        lblYear.Location = new Point(196, 0);
        lblYear.Margin = new Padding(0);
        lblYear.Name = ResourceStrings.GetString(2118557322);
        lblYear.SetFrameStyle(FrameStyle.Single);
        lblYear.Size = new Size(86, 20);
        lblYear.SetSmoothingMode(SmoothingMode.AntiAlias);
        lblYear.SetOuterFrameStyle(FrameStyle2.None);
        lblYear.SetHintText(string.Empty);
        lblYear.SetHintColor(Color.SteelBlue);
        lblYear.SetHintFont(new Font(ResourceStrings.GetString(2118602519), 10F));
        lblYear.TabIndex = 215;
        lblYear.Tag = ResourceStrings.GetString(2118600116);
        lblYear.Text = ResourceStrings.GetString(2118573442);
        lblYear.SetTextOffset(0);
        lblYear.SetTextShadow(false);
        lblYear.SetFadeOutTime(700);
        lblYear.SetTextImageRelation(TextImageRelation.ImageBeforeText);
        lblYear.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        lblYear.SetTextShadowColor(Color.FromArgb(30, 0, 0, 0));
        lblYear.SetTextShadowDepth(1);
        lblYear.SetPressedStartColor(Color.WhiteSmoke);
        lblYear.SetPressedEndColor(Color.LightGray);
        lblYear.SetAutoPressColor(true);
        // 
        // btnDecreaseYear
        // 
        btnDecreaseYear.SetShape(ButtonShape.RoundRect);
        btnDecreaseYear.BackColor = Color.Transparent;
        btnDecreaseYear.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        btnDecreaseYear.SetHighlightHoverColor(Color.FromArgb(100, 255, 255, 255));
        btnDecreaseYear.SetBorderOffset(0);
        btnDecreaseYear.SetCornerRadius(0);
        btnDecreaseYear.SetGradientStartColor(Color.White);
        btnDecreaseYear.SetGradientEndColor(Color.Silver);
        btnDecreaseYear.SetBorderWidth(1);
        btnDecreaseYear.SetBorderColor(Color.Silver);
        btnDecreaseYear.SetBorderHoverColor(Color.Gainsboro);
        btnDecreaseYear.SetGradientEnabled(true);
        btnDecreaseYear.SetHoverEnabled(true);
        btnDecreaseYear.SetSideText(string.Empty);
        btnDecreaseYear.SetCompositingQuality(CompositingQuality.HighQuality);
        btnDecreaseYear.SetFocusOffset(0);
        btnDecreaseYear.Cursor = Cursors.Hand;
        btnDecreaseYear.SetCursorStyle(CursorStyle.Hand);
        btnDecreaseYear.SetHoverImage((Bitmap) null);
        btnDecreaseYear.Dock = DockStyle.Left;
        btnDecreaseYear.Font = new Font(ResourceStrings.GetString(2118602519), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
        btnDecreaseYear.SetFocusColor(Color.AliceBlue);
        btnDecreaseYear.SetImage((Bitmap) resources.GetObject(ResourceStrings.GetString(2118566799)));
        btnDecreaseYear.SetImagePadding(0);
        btnDecreaseYear.SetImageShadow(false);
        btnDecreaseYear.SetFadeInTime(700);
        btnDecreaseYear.Location = new Point(176, 0);
        btnDecreaseYear.Margin = new Padding(0);
        btnDecreaseYear.Name = ResourceStrings.GetString(2118566822);
        btnDecreaseYear.SetFrameStyle(FrameStyle.Single);
        btnDecreaseYear.SetBorderStyle(BorderStyleOption.Solid);
        btnDecreaseYear.Size = new Size(20, 20);
        btnDecreaseYear.SetSmoothingMode(SmoothingMode.AntiAlias);
        btnDecreaseYear.SetOuterFrameStyle(FrameStyle2.None);
        btnDecreaseYear.SetHintText(string.Empty);
        btnDecreaseYear.SetHintColor(Color.Black);
        btnDecreaseYear.SetHintFont(new Font(ResourceStrings.GetString(2118602519), 10F));
        btnDecreaseYear.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        btnDecreaseYear.SetShadowOffset(0);
        btnDecreaseYear.TabIndex = 217;
        btnDecreaseYear.TabStop = false;
        btnDecreaseYear.Tag = ResourceStrings.GetString(2118600116);
        btnDecreaseYear.SetTextOffset(0);
        btnDecreaseYear.SetTextShadow(false);
        btnDecreaseYear.SetFadeOutTime(700);
        btnDecreaseYear.SetTextImageRelation(TextImageRelation.ImageBeforeText);
        btnDecreaseYear.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        btnDecreaseYear.SetTextShadowColor(Color.FromArgb(50, 0, 0, 0));
        btnDecreaseYear.SetTextShadowDepth(0);
        toolTip.SetToolTip(btnDecreaseYear, ResourceStrings.GetString(2118557371));
        btnDecreaseYear.SetPressedStartColor(Color.WhiteSmoke);
        btnDecreaseYear.SetPressedEndColor(Color.LightGray);
        btnDecreaseYear.SetAutoPressColor(true);
        btnDecreaseYear.SetBadgeText(string.Empty);
        btnDecreaseYear.SetPressedImage((Bitmap) null);
        btnDecreaseYear.Click += new EventHandler(btnDecreaseYear_Click);
        // 
        // btnClose
        // 
        btnClose.SetShape(ButtonShape.RoundRect);
        btnClose.BackColor = Color.Transparent;
        btnClose.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        btnClose.SetHighlightHoverColor(Color.FromArgb(100, 255, 255, 255));
        btnClose.SetBorderOffset(0);
        btnClose.SetCornerRadius(5);
        btnClose.SetGradientStartColor(Color.White);
        btnClose.SetGradientEndColor(Color.Silver);
        btnClose.SetBorderWidth(1);
        btnClose.SetBorderColor(Color.Silver);
        btnClose.SetBorderHoverColor(Color.Gainsboro);
        btnClose.SetGradientEnabled(true);
        btnClose.SetHoverEnabled(true);
        btnClose.SetSideText(string.Empty);
        btnClose.SetCompositingQuality(CompositingQuality.HighQuality);
        btnClose.SetFocusOffset(0);
        btnClose.Cursor = Cursors.Hand;
        btnClose.SetCursorStyle(CursorStyle.Hand);
        btnClose.SetHoverImage((Bitmap) null);
        btnClose.Dock = DockStyle.Right;
        btnClose.Font = new Font(ResourceStrings.GetString(2118602519), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
        btnClose.SetFocusColor(Color.AliceBlue);
        btnClose.SetImage((Bitmap) resources.GetObject(ResourceStrings.GetString(2118600107)));
        btnClose.SetImagePadding(2);
        btnClose.SetImageShadow(false);
        btnClose.SetFadeInTime(700);
        btnClose.Location = new Point(451, 0);
        btnClose.Margin = new Padding(0);
        btnClose.Name = ResourceStrings.GetString(2118600157);
        btnClose.SetFrameStyle(FrameStyle.Single);
        btnClose.SetBorderStyle(BorderStyleOption.Solid);
        btnClose.Size = new Size(86, 20);
        btnClose.SetSmoothingMode(SmoothingMode.AntiAlias);
        btnClose.SetOuterFrameStyle(FrameStyle2.None);
        btnClose.SetHintText(string.Empty);
        btnClose.SetHintColor(Color.Black);
        btnClose.SetHintFont(new Font(ResourceStrings.GetString(2118602519), 10F));
        btnClose.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        btnClose.SetShadowOffset(0);
        btnClose.TabIndex = 36;
        btnClose.TabStop = false;
        btnClose.Tag = ResourceStrings.GetString(2118600116);
        btnClose.Text = ResourceStrings.GetString(2118600141);
        btnClose.SetTextOffset(0);
        btnClose.SetTextShadow(false);
        btnClose.SetFadeOutTime(700);
        btnClose.SetTextImageRelation(TextImageRelation.ImageBeforeText);
        btnClose.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        btnClose.SetTextShadowColor(Color.FromArgb(50, 0, 0, 0));
        btnClose.SetTextShadowDepth(0);
        btnClose.SetPressedStartColor(Color.WhiteSmoke);
        btnClose.SetPressedEndColor(Color.LightGray);
        btnClose.SetAutoPressColor(true);
        btnClose.SetBadgeText(string.Empty);
        btnClose.SetPressedImage((Bitmap) null);
        btnClose.Visible = false;
        btnClose.Click += new EventHandler(btnClose_Click);
        // 
        // btnOk
        // 
        btnOk.SetShape(ButtonShape.RoundRect);
        btnOk.BackColor = Color.Transparent;
        btnOk.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        btnOk.SetHighlightHoverColor(Color.FromArgb(100, 255, 255, 255));
        btnOk.SetBorderOffset(0);
        btnOk.SetCornerRadius(5);
        btnOk.SetGradientStartColor(Color.White);
        btnOk.SetGradientEndColor(Color.Silver);
        btnOk.SetBorderWidth(1);
        btnOk.SetBorderColor(Color.Silver);
        btnOk.SetBorderHoverColor(Color.Gainsboro);
        btnOk.SetGradientEnabled(true);
        btnOk.SetHoverEnabled(true);
        btnOk.SetSideText(string.Empty);
        btnOk.SetCompositingQuality(CompositingQuality.HighQuality);
        btnOk.SetFocusOffset(0);
        btnOk.Cursor = Cursors.Hand;
        btnOk.SetCursorStyle(CursorStyle.Hand);
        btnOk.SetHoverImage((Bitmap) null);
        btnOk.Dock = DockStyle.Right;
        btnOk.Font = new Font(ResourceStrings.GetString(2118602519), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
        btnOk.SetFocusColor(Color.AliceBlue);
        btnOk.SetImage((Bitmap) resources.GetObject(ResourceStrings.GetString(2118600184)));
        btnOk.SetImagePadding(2);
        btnOk.SetImageShadow(false);
        btnOk.SetFadeInTime(700);
        btnOk.Location = new Point(537, 0);
        btnOk.Margin = new Padding(0);
        btnOk.Name = ResourceStrings.GetString(2118600173);
        btnOk.SetFrameStyle(FrameStyle.Single);
        btnOk.SetBorderStyle(BorderStyleOption.Solid);
        btnOk.Size = new Size(86, 20);
        btnOk.SetSmoothingMode(SmoothingMode.AntiAlias);
        btnOk.SetOuterFrameStyle(FrameStyle2.None);
        btnOk.SetHintText(string.Empty);
        btnOk.SetHintColor(Color.Black);
        btnOk.SetHintFont(new Font(ResourceStrings.GetString(2118602519), 10F));
        btnOk.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        btnOk.SetShadowOffset(0);
        btnOk.TabIndex = 35;
        btnOk.TabStop = false;
        btnOk.Tag = ResourceStrings.GetString(2118600116);
        btnOk.Text = ResourceStrings.GetString(2118599192);
        btnOk.SetTextOffset(0);
        btnOk.SetTextShadow(false);
        btnOk.SetFadeOutTime(700);
        btnOk.SetTextImageRelation(TextImageRelation.ImageBeforeText);
        btnOk.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        btnOk.SetTextShadowColor(Color.FromArgb(50, 0, 0, 0));
        btnOk.SetTextShadowDepth(0);
        btnOk.SetPressedStartColor(Color.WhiteSmoke);
        btnOk.SetPressedEndColor(Color.LightGray);
        btnOk.SetAutoPressColor(true);
        btnOk.SetBadgeText(string.Empty);
        btnOk.SetPressedImage((Bitmap) null);
        btnOk.Click += new EventHandler(btnOk_Click);
        // 
        // btnCancel
        // 
        btnCancel.SetShape(ButtonShape.RoundRect);
        btnCancel.BackColor = Color.Transparent;
        btnCancel.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        btnCancel.SetHighlightHoverColor(Color.FromArgb(100, 255, 255, 255));
        btnCancel.SetBorderOffset(0);
        btnCancel.SetCornerRadius(5);
        btnCancel.SetGradientStartColor(Color.White);
        btnCancel.SetGradientEndColor(Color.Silver);
        btnCancel.SetBorderWidth(1);
        btnCancel.SetBorderColor(Color.Silver);
        btnCancel.SetBorderHoverColor(Color.Gainsboro);
        btnCancel.SetGradientEnabled(true);
        btnCancel.SetHoverEnabled(true);
        btnCancel.SetSideText(string.Empty);
        btnCancel.SetCompositingQuality(CompositingQuality.HighQuality);
        btnCancel.SetFocusOffset(0);
        btnCancel.Cursor = Cursors.Hand;
        btnCancel.SetCursorStyle(CursorStyle.Hand);
        btnCancel.SetHoverImage((Bitmap) null);
        btnCancel.Dock = DockStyle.Right;
        btnCancel.Font = new Font(ResourceStrings.GetString(2118602519), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
        btnCancel.SetFocusColor(Color.AliceBlue);
        btnCancel.SetImage((Bitmap) resources.GetObject(ResourceStrings.GetString(2118599175)));
        btnCancel.SetImagePadding(2);
        btnCancel.SetImageShadow(false);
        btnCancel.SetFadeInTime(700);
        btnCancel.Location = new Point(623, 0);
        btnCancel.Margin = new Padding(0);
        btnCancel.Name = ResourceStrings.GetString(2118599224);
        btnCancel.SetFrameStyle(FrameStyle.Single);
        btnCancel.SetBorderStyle(BorderStyleOption.Solid);
        btnCancel.Size = new Size(86, 20);
        btnCancel.SetSmoothingMode(SmoothingMode.AntiAlias);
        btnCancel.SetOuterFrameStyle(FrameStyle2.None);
        btnCancel.SetHintText(string.Empty);
        btnCancel.SetHintColor(Color.Black);
        btnCancel.SetHintFont(new Font(ResourceStrings.GetString(2118602519), 10F));
        btnCancel.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        btnCancel.SetShadowOffset(0);
        btnCancel.TabIndex = 34;
        btnCancel.TabStop = false;
        btnCancel.Tag = ResourceStrings.GetString(2118600116);
        btnCancel.Text = ResourceStrings.GetString(2118599215);
        btnCancel.SetTextOffset(0);
        btnCancel.SetTextShadow(false);
        btnCancel.SetFadeOutTime(700);
        btnCancel.SetTextImageRelation(TextImageRelation.ImageBeforeText);
        btnCancel.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        btnCancel.SetTextShadowColor(Color.FromArgb(50, 0, 0, 0));
        btnCancel.SetTextShadowDepth(0);
        btnCancel.SetPressedStartColor(Color.WhiteSmoke);
        btnCancel.SetPressedEndColor(Color.LightGray);
        btnCancel.SetAutoPressColor(true);
        btnCancel.SetBadgeText(string.Empty);
        btnCancel.SetPressedImage((Bitmap) null);
        btnCancel.Click += new EventHandler(btnCancel_Click);
        // 
        // lblNotice
        // 
        lblNotice.SetShape(ButtonShape.RoundRect);
        lblNotice.BackColor = Color.Transparent;
        lblNotice.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        lblNotice.SetHighlightHoverColor(Color.FromArgb(100, 255, 255, 255));
        lblNotice.SetBorderOffset(0);
        lblNotice.SetCornerRadius(5);
        lblNotice.SetGradientStartColor(Color.White);
        lblNotice.SetGradientEndColor(Color.Silver);
        lblNotice.SetBorderWidth(1);
        lblNotice.SetBorderColor(Color.Silver);
        lblNotice.SetBorderHoverColor(Color.Gainsboro);
        lblNotice.SetGradientEnabled(true);
        lblNotice.SetCompositingQuality(CompositingQuality.HighQuality);
        lblNotice.SetFocusOffset(0);
        lblNotice.Dock = DockStyle.Left;
        lblNotice.Font = new Font(ResourceStrings.GetString(2118602519), 8.25F, FontStyle.Bold);
        lblNotice.ForeColor = Color.Red;
        lblNotice.SetImage((Bitmap) null);
        lblNotice.SetImagePadding(0);
        lblNotice.SetImageShadow(false);
        lblNotice.SetFadeInTime(700);
        lblNotice.Location = new Point(30, 0);
        lblNotice.Margin = new Padding(0);
        lblNotice.Name = ResourceStrings.GetString(2118600068);
        lblNotice.SetFrameStyle(FrameStyle.Single);
        lblNotice.Size = new Size(146, 20);
        lblNotice.SetSmoothingMode(SmoothingMode.AntiAlias);
        lblNotice.SetOuterFrameStyle(FrameStyle2.None);
        lblNotice.SetHintText(string.Empty);
        lblNotice.SetHintColor(Color.Black);
        lblNotice.SetHintFont(new Font(ResourceStrings.GetString(2118602519), 10F));
        lblNotice.TabIndex = 33;
        lblNotice.Tag = ResourceStrings.GetString(2118600116);
        lblNotice.SetTextOffset(0);
        lblNotice.SetTextShadow(false);
        lblNotice.SetFadeOutTime(700);
        lblNotice.SetTextImageRelation(TextImageRelation.ImageBeforeText);
        lblNotice.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        lblNotice.SetTextShadowColor(Color.FromArgb(50, 0, 0, 0));
        lblNotice.SetTextShadowDepth(0);
        lblNotice.SetPressedStartColor(Color.WhiteSmoke);
        lblNotice.SetPressedEndColor(Color.LightGray);
        lblNotice.SetAutoPressColor(true);
        // 
        // btnReset
        // 
        btnReset.SetShape(ButtonShape.RoundRect);
        btnReset.BackColor = Color.Transparent;
        btnReset.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        btnReset.SetHighlightHoverColor(Color.FromArgb(100, 255, 255, 255));
        btnReset.SetBorderOffset(0);
        btnReset.SetCornerRadius(5);
        btnReset.SetGradientStartColor(Color.White);
        btnReset.SetGradientEndColor(Color.Silver);
        btnReset.SetBorderWidth(1);
        btnReset.SetBorderColor(Color.Silver);
        btnReset.SetBorderHoverColor(Color.Gainsboro);
        btnReset.SetGradientEnabled(true);
        btnReset.SetHoverEnabled(true);
        btnReset.SetSideText(string.Empty);
        btnReset.SetCompositingQuality(CompositingQuality.HighQuality);
        btnReset.SetFocusOffset(0);
        btnReset.Cursor = Cursors.Hand;
        btnReset.SetCursorStyle(CursorStyle.Hand);
        btnReset.SetHoverImage((Bitmap) null);
        btnReset.Dock = DockStyle.Left;
        btnReset.Font = new Font(ResourceStrings.GetString(2118602519), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
        btnReset.SetFocusColor(Color.AliceBlue);
        btnReset.SetImage((Bitmap) resources.GetObject(ResourceStrings.GetString(2118516781)));
        btnReset.SetImagePadding(0);
        btnReset.SetImageShadow(false);
        btnReset.SetFadeInTime(700);
        btnReset.Location = new Point(0, 0);
        btnReset.Margin = new Padding(0);
        btnReset.Name = ResourceStrings.GetString(2118516806);
        btnReset.SetFrameStyle(FrameStyle.Single);
        btnReset.SetBorderStyle(BorderStyleOption.Solid);
        btnReset.Size = new Size(30, 20);
        btnReset.SetSmoothingMode(SmoothingMode.AntiAlias);
        btnReset.SetOuterFrameStyle(FrameStyle2.None);
        btnReset.SetHintText(string.Empty);
        btnReset.SetHintColor(Color.Black);
        btnReset.SetHintFont(new Font(ResourceStrings.GetString(2118602519), 10F));
        btnReset.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        btnReset.SetShadowOffset(0);
        btnReset.TabIndex = 218;
        btnReset.TabStop = false;
        btnReset.Tag = ResourceStrings.GetString(2118600116);
        btnReset.SetTextOffset(0);
        btnReset.SetTextShadow(false);
        btnReset.SetFadeOutTime(700);
        btnReset.SetTextImageRelation(TextImageRelation.ImageBeforeText);
        btnReset.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        btnReset.SetTextShadowColor(Color.FromArgb(50, 0, 0, 0));
        btnReset.SetTextShadowDepth(0);
        toolTip.SetToolTip(btnReset, ResourceStrings.GetString(2118557395));
        btnReset.SetPressedStartColor(Color.WhiteSmoke);
        btnReset.SetPressedEndColor(Color.LightGray);
        btnReset.SetAutoPressColor(true);
        btnReset.SetBadgeText(string.Empty);
        btnReset.SetPressedImage((Bitmap) null);
        btnReset.Click += new EventHandler(btnReset_Click);
        // 
        // YearPickerDialog
        // 
        AutoScaleMode = AutoScaleMode.None;
        BackColor = Color.WhiteSmoke;
        ClientSize = new Size(709, 265);
        Controls.Add(btnSpare);
        Controls.Add(lstChannelA);
        Controls.Add(lstChannelC);
        Controls.Add(lstChannelB);
        Controls.Add(pnlBottom);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        KeyPreview = true;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = ResourceStrings.GetString(2118526969);
        ShowIcon = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = ResourceStrings.GetString(2118557409);
        Load += new EventHandler(YearPickerDialog_Load);
        Activated += new EventHandler(YearPickerDialog_Activated);
        FormClosing += new FormClosingEventHandler(YearPickerDialog_FormClosing);
        pnlBottom.ResumeLayout(false);
        ResumeLayout(false);
    }

    #region Field

    #region private

    private Panel pnlBottom;
    private bool isLoading = true;
    private IContainer components = null;
    private ToolTip toolTip;
    private CaptionLabel lblNotice;
    private FlatImageButton btnClose;
    private FlatImageButton btnOk;
    private ColorDialog colorDialog;
    private FlatImageButton btnCancel;
    private SelectionList lstChannelA;
    private SelectionList lstChannelB;
    private SelectionList lstChannelC;
    private Button btnSpare;
    private CaptionLabel lblInfo;
    private FlatImageButton btnDecreaseYear;
    private FlatImageButton btnIncreaseYear;
    private CaptionLabel lblYear;
    private FlatImageButton btnReset;

    private int currentYear = DateTime.Now.Year;
    private int minYear = DateTime.Now.Year;
    private int maxYear = DateTime.Now.Year;
    private ActiveMode.QueryRunner queryRunner = new ActiveMode.QueryRunner();

    #endregion

    #endregion
}
