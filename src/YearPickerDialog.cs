/*
 * Shows a fixed-size dialog with three SelectionList panels, one per SettingsHost.ChannelKey (A,
 * B, C), and a bottom bar for stepping a year between bounds supplied by SettingsHost. On Load
 * each list is reset and the year range is read, with currentYear set to the last year. LoadYear
 * then gives each list its stored Selection, Checked and Marks values from SettingsHost.ValueStore
 * plus the current year, and refreshes it. The decrease and increase buttons move currentYear by
 * one inside [minYear, maxYear] and call LoadYear again, which also re-syncs which arrows are
 * enabled. OK writes the nine values back to the store before setting DialogResult; Cancel sets
 * DialogResult without writing, and FormClosing disposes the query runner created with the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

/// <summary>
/// Controls are built in code by Initialize, called from the constructor. The handlers share the
/// three lists, the year fields and the query runner declared at the end of the class.
/// </summary>
public sealed class YearPickerDialog : Form
{
    /// <summary>
    /// Builds every child control and wires the event handlers. Until Load replaces them, the year
    /// fields still hold DateTime.Now.Year from their initializers.
    /// </summary>
    public YearPickerDialog()
    {
        Initialize();
    }

    /// <summary>
    /// Runs before the form is first shown, and the order matters. Lists are reset before
    /// LoadYearRange sets currentYear to the last year, and LoadYear needs that year before it
    /// passes it to each list. The UpdateYearButtons call repeats the one LoadYear already makes at
    /// its end. isLoading turns false only after all of this has run.
    /// </summary>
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

    /// <summary>
    /// Wired in Initialize, but the body is empty, so activating the dialog again reloads neither
    /// the year nor the lists.
    /// </summary>
    private void YearPickerDialog_Activated(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Disposes the QueryRunner created in the field initializer. On a form shown with ShowDialog,
    /// every way of closing comes through here: the close box, Close() from btnClose, or setting
    /// DialogResult from OK or Cancel.
    /// </summary>
    private void YearPickerDialog_FormClosing(object sender, FormClosingEventArgs e)
    {
        queryRunner.Dispose();
    }

    /// <summary>
    /// Close raises FormClosing, which disposes the query runner. Initialize creates this button
    /// with Visible set to false.
    /// </summary>
    private void btnClose_Click(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// On a form shown with ShowDialog, setting DialogResult closes it. Nothing is written, so
    /// SettingsHost.ValueStore keeps what it held before the dialog opened.
    /// </summary>
    private void btnCancel_Click(object sender, EventArgs e)
    {
        DialogResult = DialogResult.Cancel;
    }

    /// <summary>
    /// Focus moves to the clicked button first, so whichever control had focus, such as a list
    /// being edited, gets its focus-leave and validation events before SaveSelections reads the
    /// lists.
    /// </summary>
    private void btnOk_Click(object sender, EventArgs e)
    {
        ((Control)sender).Focus();
        // The store is written before DialogResult is set, because on a modal form that assignment
        // starts the close.
        SaveSelections();
        DialogResult = DialogResult.OK;
    }

    /// <summary>
    /// Enables each arrow only when a step in its direction stays inside [minYear, maxYear].
    /// Example: with minYear 2010, maxYear 2013 and currentYear 2013, decrease is enabled and
    /// increase is disabled. When minYear equals maxYear, both are disabled.
    /// </summary>
    private void UpdateYearButtons()
    {
        if (currentYear > minYear)
        {
            btnDecreaseYear.Enabled = true;
        }
        else
        {
            btnDecreaseYear.Enabled = false;
        }

        if (currentYear < maxYear)
        {
            btnIncreaseYear.Enabled = true;
        }
        else
        {
            btnIncreaseYear.Enabled = false;
        }
    }

    /// <summary>
    /// Only re-syncs the arrow buttons. Unlike LoadYear, it leaves the year label and the three
    /// lists as they are.
    /// </summary>
    private void OnYearChanged(object sender, EventArgs e)
    {
        UpdateYearButtons();
    }

    /// <summary>
    /// Pushes currentYear to the label and to all three lists, and gives each list its values from
    /// SettingsHost.ValueStore again. Because the store is re-read on every call, what the lists
    /// receive after each year step comes from the store, which only SaveSelections writes.
    /// </summary>
    private void LoadYear()
    {
        // Years of 2000 or lower show an empty label: 2000 gives an empty string, while 2013 gives
        // "2013". The lists still receive the year either way.
        if (currentYear > 2000)
        {
            lblYear.Text = currentYear.ToString();
        }
        else
        {
            lblYear.Text = string.Empty;
        }

        // For each channel the order is stored values first, then SetYear, then RefreshView, so
        // the refresh sees both the values and the new year. Each list reads with its own
        // ChannelKey, the same key SaveSelections writes with.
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
        // Called here so that every path that changes currentYear and then reloads leaves the
        // arrows matching the new year. That covers the two arrow handlers, Load and Reset.
        UpdateYearButtons();
    }

    /// <summary>
    /// Mirrors the reads in LoadYear: the same three values per channel, keyed by the same
    /// ChannelKey, now read back from each list into the store. Only btnOk_Click calls it, so
    /// Cancel, Close and Reset never write to the store.
    /// </summary>
    private void SaveSelections()
    {
        SettingsHost.ValueStore.Selection(SettingsHost.ChannelKey.A, lstChannelA.Selection());
        SettingsHost.ValueStore.Checked(SettingsHost.ChannelKey.A, lstChannelA.Checked());
        SettingsHost.ValueStore.Marks(SettingsHost.ChannelKey.A, lstChannelA.Marks());
        SettingsHost.ValueStore.Selection(SettingsHost.ChannelKey.B, lstChannelB.Selection());
        SettingsHost.ValueStore.Checked(SettingsHost.ChannelKey.B, lstChannelB.Checked());
        SettingsHost.ValueStore.Marks(SettingsHost.ChannelKey.B, lstChannelB.Marks());
        SettingsHost.ValueStore.Selection(SettingsHost.ChannelKey.C, lstChannelC.Selection());
        SettingsHost.ValueStore.Checked(SettingsHost.ChannelKey.C, lstChannelC.Checked());
        SettingsHost.ValueStore.Marks(SettingsHost.ChannelKey.C, lstChannelC.Marks());
    }

    /// <summary>
    /// Reapplies the style through SettingsHost.ApplyStyle, then repeats the Load sequence. The
    /// lists are reset, the range is re-read, currentYear goes back to the last year, and the lists
    /// are refilled from the store. Nothing is saved first.
    /// </summary>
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

    /// <summary>
    /// Reads both bounds from SettingsHost and starts at the upper one, so the dialog opens and
    /// resets on the last year. If the host returns equal bounds, for example 2013 and 2013, both
    /// arrows end up disabled and the year cannot be changed.
    /// </summary>
    private void LoadYearRange()
    {
        minYear = SettingsHost.GetFirstYear();
        maxYear = SettingsHost.GetLastYear();
        currentYear = maxYear;
    }

    /// <summary>
    /// The range check repeats the enabled-state rule, so a click never moves currentYear below
    /// minYear. Example: with minYear 2011 and currentYear 2012, a click steps to 2011, after which
    /// LoadYear disables this button.
    /// </summary>
    private void btnDecreaseYear_Click(object sender, EventArgs e)
    {
        if (currentYear > minYear)
        {
            currentYear--;
            LoadYear();
        }
    }

    /// <summary>
    /// The same guard from the other side: currentYear never passes maxYear. Reaching maxYear
    /// disables the increase button through LoadYear.
    /// </summary>
    private void btnIncreaseYear_Click(object sender, EventArgs e)
    {
        if (currentYear < maxYear)
        {
            currentYear++;
            LoadYear();
        }
    }

    /// <summary>
    /// Standard form disposal. components holds the ToolTip, because it was created with components
    /// as its container, so disposing components here releases the tooltip. base.Dispose then
    /// disposes the form and its child controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds and lays out every control in code. All controls are created first. Layout is then
    /// suspended on the bottom panel and on the form, so the many property sets below do not each
    /// trigger a layout pass. Event handlers are attached alongside the properties of their
    /// control.
    /// </summary>
    private void Initialize()
    {
        components = new System.ComponentModel.Container();
        // Resource manager keyed to this type. It is used only to load the five button bitmaps by
        // name through GetObject, each cast to Bitmap.
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (YearPickerDialog));
        pnlBottom = new Panel();
        btnSpare = new Button();
        // Passing components registers the tooltip with the container that Dispose(bool) releases.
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
        // Add order sets docking order, because WinForms docks the last-added child first.
        // btnReset (Left, 30 wide) lands at x 0 and lblNotice (146) at 30. btnCancel, btnOk and
        // btnClose (Right, 86 each) land at 623, 537 and 451. Then come btnDecreaseYear at 176,
        // lblYear at 196 and btnIncreaseYear at 282, and lblInfo, added first, fills the rest from
        // 302. The Location values set below match this layout.
        pnlBottom.Controls.Add(btnIncreaseYear);
        pnlBottom.Controls.Add(lblYear);
        pnlBottom.Controls.Add(btnDecreaseYear);
        pnlBottom.Controls.Add(btnClose);
        pnlBottom.Controls.Add(btnOk);
        pnlBottom.Controls.Add(btnCancel);
        pnlBottom.Controls.Add(lblNotice);
        pnlBottom.Controls.Add(btnReset);
        // Docked to the bottom, 20 high across the full 709-wide client area: Location y 245 plus
        // height 20 reaches the 265 client height.
        pnlBottom.Dock = DockStyle.Bottom;
        pnlBottom.Location = new Point(0, 245);
        pnlBottom.Name = ResourceStrings.GetString(2118600080);
        pnlBottom.Size = new Size(709, 20);
        pnlBottom.TabIndex = 15;
        // 
        // btnSpare
        // 
        btnSpare.Location = new Point(190, 173);
        // Placed on the form itself, not in the bottom panel, and hidden through Visible = false.
        // Its Name and Text come from the same resource id.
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
        // The three lists share every visual setting and differ only in position, Name, TabIndex
        // and item strings. They are 216 wide at x 12, 243 and 474, leaving 15 pixels between them
        // and 19 at the right edge (474 + 216 = 690 of 709).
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
        // Each list gets three item strings. The first resource id is the same for all three
        // lists, and the other two differ from list to list.
        lstChannelA.SetItems(new string[] {ResourceStrings.GetString(2118549935), ResourceStrings.GetString(2118549976), ResourceStrings.GetString(2118550003)});
        // Only a starting value: during Load, LoadYear calls SetYear with currentYear, which
        // replaces it.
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
        // TabIndex values 211, 212 and 213 give a Tab order of A, B, C from left to right,
        // although the form adds the lists in the order A, C, B.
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
        lblInfo.SetShape(ButtonShape.Rounded);
        // Red bold caption with no Click handler, and its text is not set anywhere in this class.
        // Both lblInfo and lblNotice share the rounded gradient style of the buttons without the
        // hover settings.
        lblInfo.BackColor = Color.Transparent;
        lblInfo.SetGlossStartColor(Color.FromArgb(100, 255, 255, 255));
        lblInfo.SetGlossEndColor(Color.FromArgb(100, 255, 255, 255));
        lblInfo.SetGlossInset(0);
        lblInfo.SetCornerRadius(5);
        lblInfo.SetGradientStartColor(Color.White);
        lblInfo.SetGradientEndColor(Color.Silver);
        lblInfo.SetBorderWidth(1);
        lblInfo.SetBorderColor(Color.Silver);
        lblInfo.SetInnerBorderColor(Color.Gainsboro);
        lblInfo.SetShowGloss(true);
        lblInfo.SetCompositingQuality(CompositingQuality.HighQuality);
        lblInfo.SetGradientAngle(0);
        // Fill is applied after every edge-docked sibling, so this label takes whatever width
        // remains between btnIncreaseYear and the right-docked buttons. With btnClose hidden, a
        // hidden docked control takes no room, so the label widens from its set 149 to 235 (451 -
        // 302 + 86).
        lblInfo.Dock = DockStyle.Fill;
        lblInfo.Font = new Font(ResourceStrings.GetString(2118602519), 8.25F, FontStyle.Bold);
        lblInfo.ForeColor = Color.Red;
        lblInfo.SetImage(null);
        lblInfo.SetImagePadding(0);
        lblInfo.SetStretchImage(false);
        lblInfo.SetFadeInDuration(700);
        lblInfo.Location = new Point(302, 0);
        lblInfo.Margin = new Padding(0);
        lblInfo.Name = ResourceStrings.GetString(2118604634);
        lblInfo.SetInnerBorderStyle(FrameStyle.Single);
        lblInfo.Size = new Size(149, 20);
        lblInfo.SetSmoothingMode(SmoothingMode.AntiAlias);
        lblInfo.SetOuterFrameStyle(OuterFrameStyle.None);
        lblInfo.SetToolTipTitle(string.Empty);
        lblInfo.SetToolTipTitleColor(Color.Black);
        lblInfo.SetToolTipTitleFont(new Font(ResourceStrings.GetString(2118602519), 10F));
        lblInfo.TabIndex = 219;
        lblInfo.Tag = ResourceStrings.GetString(2118600116);
        lblInfo.SetTextOffset(0);
        lblInfo.SetTextShadow(false);
        lblInfo.SetFadeOutDuration(700);
        lblInfo.SetTextImageRelation(TextImageRelation.ImageBeforeText);
        lblInfo.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        lblInfo.SetTextShadowColor(Color.FromArgb(50, 0, 0, 0));
        lblInfo.SetTextShadowDepth(0);
        lblInfo.SetDisabledBackColor(Color.WhiteSmoke);
        lblInfo.SetDisabledBorderColor(Color.LightGray);
        lblInfo.SetGrayWhenDisabled(true);
        // 
        // btnIncreaseYear
        // 
        btnIncreaseYear.SetShape(ButtonShape.Rounded);
        // The two arrow buttons are 20 by 20 image buttons with corner radius 0 and TabStop off,
        // so the Tab key skips them. UpdateYearButtons drives their Enabled state, and
        // SetGrayWhenDisabled shows that state.
        btnIncreaseYear.BackColor = Color.Transparent;
        btnIncreaseYear.SetGlossStartColor(Color.FromArgb(100, 255, 255, 255));
        btnIncreaseYear.SetGlossEndColor(Color.FromArgb(100, 255, 255, 255));
        btnIncreaseYear.SetGlossInset(0);
        btnIncreaseYear.SetCornerRadius(0);
        btnIncreaseYear.SetGradientStartColor(Color.White);
        btnIncreaseYear.SetGradientEndColor(Color.Silver);
        btnIncreaseYear.SetBorderWidth(1);
        btnIncreaseYear.SetBorderColor(Color.Silver);
        btnIncreaseYear.SetInnerBorderColor(Color.Gainsboro);
        btnIncreaseYear.SetShowGloss(true);
        btnIncreaseYear.SetHoverEnabled(true);
        btnIncreaseYear.SetHoverText(string.Empty);
        btnIncreaseYear.SetCompositingQuality(CompositingQuality.HighQuality);
        btnIncreaseYear.SetGradientAngle(0);
        btnIncreaseYear.Cursor = Cursors.Hand;
        btnIncreaseYear.SetCursorStyle(CursorStyle.Hand);
        btnIncreaseYear.SetHoverImage(null);
        btnIncreaseYear.Dock = DockStyle.Left;
        btnIncreaseYear.Font = new Font(ResourceStrings.GetString(2118602519), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
        btnIncreaseYear.SetHoverColor(Color.AliceBlue);
        btnIncreaseYear.SetImage((Bitmap) resources.GetObject(ResourceStrings.GetString(2118566862)));
        btnIncreaseYear.SetImagePadding(0);
        btnIncreaseYear.SetStretchImage(false);
        btnIncreaseYear.SetFadeInDuration(700);
        btnIncreaseYear.Location = new Point(282, 0);
        btnIncreaseYear.Margin = new Padding(0);
        btnIncreaseYear.Name = ResourceStrings.GetString(2118566885);
        btnIncreaseYear.SetInnerBorderStyle(FrameStyle.Single);
        btnIncreaseYear.SetBorderStyle(BorderStyleOption.Solid);
        btnIncreaseYear.Size = new Size(20, 20);
        btnIncreaseYear.SetSmoothingMode(SmoothingMode.AntiAlias);
        btnIncreaseYear.SetOuterFrameStyle(OuterFrameStyle.None);
        btnIncreaseYear.SetToolTipTitle(string.Empty);
        btnIncreaseYear.SetToolTipTitleColor(Color.Black);
        btnIncreaseYear.SetToolTipTitleFont(new Font(ResourceStrings.GetString(2118602519), 10F));
        btnIncreaseYear.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        btnIncreaseYear.SetShadowDepth(0);
        btnIncreaseYear.TabIndex = 216;
        btnIncreaseYear.TabStop = false;
        btnIncreaseYear.Tag = ResourceStrings.GetString(2118600116);
        btnIncreaseYear.SetTextOffset(0);
        btnIncreaseYear.SetTextShadow(false);
        btnIncreaseYear.SetFadeOutDuration(700);
        btnIncreaseYear.SetTextImageRelation(TextImageRelation.ImageBeforeText);
        btnIncreaseYear.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        btnIncreaseYear.SetTextShadowColor(Color.FromArgb(50, 0, 0, 0));
        btnIncreaseYear.SetTextShadowDepth(0);
        toolTip.SetToolTip(btnIncreaseYear, ResourceStrings.GetString(2118557328));
        btnIncreaseYear.SetDisabledBackColor(Color.WhiteSmoke);
        btnIncreaseYear.SetDisabledBorderColor(Color.LightGray);
        btnIncreaseYear.SetGrayWhenDisabled(true);
        btnIncreaseYear.SetPressedText(string.Empty);
        btnIncreaseYear.SetPressedImage(null);
        // The click goes to the range-guarded step handler. Tooltip text for this button is set
        // from a resource string a few lines above.
        btnIncreaseYear.Click += new EventHandler(btnIncreaseYear_Click);
        // 
        // lblYear
        // 
        lblYear.SetShape(ButtonShape.Rounded);
        // Shows the year in 14.25-point bold SteelBlue text, 86 wide, between the two arrows. The
        // resource text assigned below is only shown until LoadYear overwrites it during Load.
        lblYear.BackColor = Color.Transparent;
        lblYear.SetGlossStartColor(Color.FromArgb(100, 255, 255, 255));
        lblYear.SetGlossEndColor(Color.FromArgb(100, 255, 255, 255));
        lblYear.SetGlossInset(0);
        lblYear.SetCornerRadius(5);
        lblYear.SetGradientStartColor(Color.White);
        lblYear.SetGradientEndColor(Color.Silver);
        lblYear.SetBorderWidth(1);
        lblYear.SetBorderColor(Color.Silver);
        lblYear.SetInnerBorderColor(Color.Gainsboro);
        lblYear.SetShowGloss(true);
        lblYear.SetCompositingQuality(CompositingQuality.HighQuality);
        lblYear.SetGradientAngle(0);
        lblYear.Dock = DockStyle.Left;
        lblYear.Font = new Font(ResourceStrings.GetString(2118602519), 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
        lblYear.ForeColor = Color.SteelBlue;
        lblYear.SetImage(null);
        lblYear.SetImagePadding(0);
        lblYear.SetStretchImage(false);
        lblYear.SetFadeInDuration(700);
        lblYear.Location = new Point(196, 0);
        lblYear.Margin = new Padding(0);
        lblYear.Name = ResourceStrings.GetString(2118557322);
        lblYear.SetInnerBorderStyle(FrameStyle.Single);
        lblYear.Size = new Size(86, 20);
        lblYear.SetSmoothingMode(SmoothingMode.AntiAlias);
        lblYear.SetOuterFrameStyle(OuterFrameStyle.None);
        lblYear.SetToolTipTitle(string.Empty);
        lblYear.SetToolTipTitleColor(Color.SteelBlue);
        lblYear.SetToolTipTitleFont(new Font(ResourceStrings.GetString(2118602519), 10F));
        lblYear.TabIndex = 215;
        lblYear.Tag = ResourceStrings.GetString(2118600116);
        lblYear.Text = ResourceStrings.GetString(2118573442);
        lblYear.SetTextOffset(0);
        lblYear.SetTextShadow(false);
        lblYear.SetFadeOutDuration(700);
        lblYear.SetTextImageRelation(TextImageRelation.ImageBeforeText);
        lblYear.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        lblYear.SetTextShadowColor(Color.FromArgb(30, 0, 0, 0));
        lblYear.SetTextShadowDepth(1);
        lblYear.SetDisabledBackColor(Color.WhiteSmoke);
        lblYear.SetDisabledBorderColor(Color.LightGray);
        lblYear.SetGrayWhenDisabled(true);
        // 
        // btnDecreaseYear
        // 
        btnDecreaseYear.SetShape(ButtonShape.Rounded);
        // Configured the same way as btnIncreaseYear, except for its image, Name, TabIndex,
        // tooltip and click handler.
        btnDecreaseYear.BackColor = Color.Transparent;
        btnDecreaseYear.SetGlossStartColor(Color.FromArgb(100, 255, 255, 255));
        btnDecreaseYear.SetGlossEndColor(Color.FromArgb(100, 255, 255, 255));
        btnDecreaseYear.SetGlossInset(0);
        btnDecreaseYear.SetCornerRadius(0);
        btnDecreaseYear.SetGradientStartColor(Color.White);
        btnDecreaseYear.SetGradientEndColor(Color.Silver);
        btnDecreaseYear.SetBorderWidth(1);
        btnDecreaseYear.SetBorderColor(Color.Silver);
        btnDecreaseYear.SetInnerBorderColor(Color.Gainsboro);
        btnDecreaseYear.SetShowGloss(true);
        btnDecreaseYear.SetHoverEnabled(true);
        btnDecreaseYear.SetHoverText(string.Empty);
        btnDecreaseYear.SetCompositingQuality(CompositingQuality.HighQuality);
        btnDecreaseYear.SetGradientAngle(0);
        btnDecreaseYear.Cursor = Cursors.Hand;
        btnDecreaseYear.SetCursorStyle(CursorStyle.Hand);
        btnDecreaseYear.SetHoverImage(null);
        btnDecreaseYear.Dock = DockStyle.Left;
        btnDecreaseYear.Font = new Font(ResourceStrings.GetString(2118602519), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
        btnDecreaseYear.SetHoverColor(Color.AliceBlue);
        btnDecreaseYear.SetImage((Bitmap) resources.GetObject(ResourceStrings.GetString(2118566799)));
        btnDecreaseYear.SetImagePadding(0);
        btnDecreaseYear.SetStretchImage(false);
        btnDecreaseYear.SetFadeInDuration(700);
        btnDecreaseYear.Location = new Point(176, 0);
        btnDecreaseYear.Margin = new Padding(0);
        btnDecreaseYear.Name = ResourceStrings.GetString(2118566822);
        btnDecreaseYear.SetInnerBorderStyle(FrameStyle.Single);
        btnDecreaseYear.SetBorderStyle(BorderStyleOption.Solid);
        btnDecreaseYear.Size = new Size(20, 20);
        btnDecreaseYear.SetSmoothingMode(SmoothingMode.AntiAlias);
        btnDecreaseYear.SetOuterFrameStyle(OuterFrameStyle.None);
        btnDecreaseYear.SetToolTipTitle(string.Empty);
        btnDecreaseYear.SetToolTipTitleColor(Color.Black);
        btnDecreaseYear.SetToolTipTitleFont(new Font(ResourceStrings.GetString(2118602519), 10F));
        btnDecreaseYear.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        btnDecreaseYear.SetShadowDepth(0);
        btnDecreaseYear.TabIndex = 217;
        btnDecreaseYear.TabStop = false;
        btnDecreaseYear.Tag = ResourceStrings.GetString(2118600116);
        btnDecreaseYear.SetTextOffset(0);
        btnDecreaseYear.SetTextShadow(false);
        btnDecreaseYear.SetFadeOutDuration(700);
        btnDecreaseYear.SetTextImageRelation(TextImageRelation.ImageBeforeText);
        btnDecreaseYear.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        btnDecreaseYear.SetTextShadowColor(Color.FromArgb(50, 0, 0, 0));
        btnDecreaseYear.SetTextShadowDepth(0);
        toolTip.SetToolTip(btnDecreaseYear, ResourceStrings.GetString(2118557371));
        btnDecreaseYear.SetDisabledBackColor(Color.WhiteSmoke);
        btnDecreaseYear.SetDisabledBorderColor(Color.LightGray);
        btnDecreaseYear.SetGrayWhenDisabled(true);
        btnDecreaseYear.SetPressedText(string.Empty);
        btnDecreaseYear.SetPressedImage(null);
        btnDecreaseYear.Click += new EventHandler(btnDecreaseYear_Click);
        // 
        // btnClose
        // 
        btnClose.SetShape(ButtonShape.Rounded);
        // OK, Cancel and Close are 86-wide rounded buttons docked Right with a 2-pixel image
        // padding and TabStop off. This one is additionally hidden, so at run time it takes no
        // room in the docked row.
        btnClose.BackColor = Color.Transparent;
        btnClose.SetGlossStartColor(Color.FromArgb(100, 255, 255, 255));
        btnClose.SetGlossEndColor(Color.FromArgb(100, 255, 255, 255));
        btnClose.SetGlossInset(0);
        btnClose.SetCornerRadius(5);
        btnClose.SetGradientStartColor(Color.White);
        btnClose.SetGradientEndColor(Color.Silver);
        btnClose.SetBorderWidth(1);
        btnClose.SetBorderColor(Color.Silver);
        btnClose.SetInnerBorderColor(Color.Gainsboro);
        btnClose.SetShowGloss(true);
        btnClose.SetHoverEnabled(true);
        btnClose.SetHoverText(string.Empty);
        btnClose.SetCompositingQuality(CompositingQuality.HighQuality);
        btnClose.SetGradientAngle(0);
        btnClose.Cursor = Cursors.Hand;
        btnClose.SetCursorStyle(CursorStyle.Hand);
        btnClose.SetHoverImage(null);
        btnClose.Dock = DockStyle.Right;
        btnClose.Font = new Font(ResourceStrings.GetString(2118602519), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
        btnClose.SetHoverColor(Color.AliceBlue);
        btnClose.SetImage((Bitmap) resources.GetObject(ResourceStrings.GetString(2118600107)));
        btnClose.SetImagePadding(2);
        btnClose.SetStretchImage(false);
        btnClose.SetFadeInDuration(700);
        btnClose.Location = new Point(451, 0);
        btnClose.Margin = new Padding(0);
        btnClose.Name = ResourceStrings.GetString(2118600157);
        btnClose.SetInnerBorderStyle(FrameStyle.Single);
        btnClose.SetBorderStyle(BorderStyleOption.Solid);
        btnClose.Size = new Size(86, 20);
        btnClose.SetSmoothingMode(SmoothingMode.AntiAlias);
        btnClose.SetOuterFrameStyle(OuterFrameStyle.None);
        btnClose.SetToolTipTitle(string.Empty);
        btnClose.SetToolTipTitleColor(Color.Black);
        btnClose.SetToolTipTitleFont(new Font(ResourceStrings.GetString(2118602519), 10F));
        btnClose.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        btnClose.SetShadowDepth(0);
        btnClose.TabIndex = 36;
        btnClose.TabStop = false;
        btnClose.Tag = ResourceStrings.GetString(2118600116);
        btnClose.Text = ResourceStrings.GetString(2118600141);
        btnClose.SetTextOffset(0);
        btnClose.SetTextShadow(false);
        btnClose.SetFadeOutDuration(700);
        btnClose.SetTextImageRelation(TextImageRelation.ImageBeforeText);
        btnClose.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        btnClose.SetTextShadowColor(Color.FromArgb(50, 0, 0, 0));
        btnClose.SetTextShadowDepth(0);
        btnClose.SetDisabledBackColor(Color.WhiteSmoke);
        btnClose.SetDisabledBorderColor(Color.LightGray);
        btnClose.SetGrayWhenDisabled(true);
        btnClose.SetPressedText(string.Empty);
        btnClose.SetPressedImage(null);
        btnClose.Visible = false;
        btnClose.Click += new EventHandler(btnClose_Click);
        // 
        // btnOk
        // 
        btnOk.SetShape(ButtonShape.Rounded);
        // Docked Right between the hidden btnClose and btnCancel, at x 537.
        btnOk.BackColor = Color.Transparent;
        btnOk.SetGlossStartColor(Color.FromArgb(100, 255, 255, 255));
        btnOk.SetGlossEndColor(Color.FromArgb(100, 255, 255, 255));
        btnOk.SetGlossInset(0);
        btnOk.SetCornerRadius(5);
        btnOk.SetGradientStartColor(Color.White);
        btnOk.SetGradientEndColor(Color.Silver);
        btnOk.SetBorderWidth(1);
        btnOk.SetBorderColor(Color.Silver);
        btnOk.SetInnerBorderColor(Color.Gainsboro);
        btnOk.SetShowGloss(true);
        btnOk.SetHoverEnabled(true);
        btnOk.SetHoverText(string.Empty);
        btnOk.SetCompositingQuality(CompositingQuality.HighQuality);
        btnOk.SetGradientAngle(0);
        btnOk.Cursor = Cursors.Hand;
        btnOk.SetCursorStyle(CursorStyle.Hand);
        btnOk.SetHoverImage(null);
        btnOk.Dock = DockStyle.Right;
        btnOk.Font = new Font(ResourceStrings.GetString(2118602519), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
        btnOk.SetHoverColor(Color.AliceBlue);
        btnOk.SetImage((Bitmap) resources.GetObject(ResourceStrings.GetString(2118600184)));
        btnOk.SetImagePadding(2);
        btnOk.SetStretchImage(false);
        btnOk.SetFadeInDuration(700);
        btnOk.Location = new Point(537, 0);
        btnOk.Margin = new Padding(0);
        btnOk.Name = ResourceStrings.GetString(2118600173);
        btnOk.SetInnerBorderStyle(FrameStyle.Single);
        btnOk.SetBorderStyle(BorderStyleOption.Solid);
        btnOk.Size = new Size(86, 20);
        btnOk.SetSmoothingMode(SmoothingMode.AntiAlias);
        btnOk.SetOuterFrameStyle(OuterFrameStyle.None);
        btnOk.SetToolTipTitle(string.Empty);
        btnOk.SetToolTipTitleColor(Color.Black);
        btnOk.SetToolTipTitleFont(new Font(ResourceStrings.GetString(2118602519), 10F));
        btnOk.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        btnOk.SetShadowDepth(0);
        btnOk.TabIndex = 35;
        btnOk.TabStop = false;
        btnOk.Tag = ResourceStrings.GetString(2118600116);
        btnOk.Text = ResourceStrings.GetString(2118599192);
        btnOk.SetTextOffset(0);
        btnOk.SetTextShadow(false);
        btnOk.SetFadeOutDuration(700);
        btnOk.SetTextImageRelation(TextImageRelation.ImageBeforeText);
        btnOk.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        btnOk.SetTextShadowColor(Color.FromArgb(50, 0, 0, 0));
        btnOk.SetTextShadowDepth(0);
        btnOk.SetDisabledBackColor(Color.WhiteSmoke);
        btnOk.SetDisabledBorderColor(Color.LightGray);
        btnOk.SetGrayWhenDisabled(true);
        btnOk.SetPressedText(string.Empty);
        btnOk.SetPressedImage(null);
        // Runs btnOk_Click, which focuses this button, saves all three channels and then sets
        // DialogResult.OK.
        btnOk.Click += new EventHandler(btnOk_Click);
        // 
        // btnCancel
        // 
        btnCancel.SetShape(ButtonShape.Rounded);
        btnCancel.BackColor = Color.Transparent;
        btnCancel.SetGlossStartColor(Color.FromArgb(100, 255, 255, 255));
        btnCancel.SetGlossEndColor(Color.FromArgb(100, 255, 255, 255));
        btnCancel.SetGlossInset(0);
        btnCancel.SetCornerRadius(5);
        btnCancel.SetGradientStartColor(Color.White);
        btnCancel.SetGradientEndColor(Color.Silver);
        btnCancel.SetBorderWidth(1);
        btnCancel.SetBorderColor(Color.Silver);
        btnCancel.SetInnerBorderColor(Color.Gainsboro);
        btnCancel.SetShowGloss(true);
        btnCancel.SetHoverEnabled(true);
        btnCancel.SetHoverText(string.Empty);
        btnCancel.SetCompositingQuality(CompositingQuality.HighQuality);
        btnCancel.SetGradientAngle(0);
        btnCancel.Cursor = Cursors.Hand;
        btnCancel.SetCursorStyle(CursorStyle.Hand);
        btnCancel.SetHoverImage(null);
        btnCancel.Dock = DockStyle.Right;
        btnCancel.Font = new Font(ResourceStrings.GetString(2118602519), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
        btnCancel.SetHoverColor(Color.AliceBlue);
        btnCancel.SetImage((Bitmap) resources.GetObject(ResourceStrings.GetString(2118599175)));
        btnCancel.SetImagePadding(2);
        btnCancel.SetStretchImage(false);
        btnCancel.SetFadeInDuration(700);
        btnCancel.Location = new Point(623, 0);
        btnCancel.Margin = new Padding(0);
        btnCancel.Name = ResourceStrings.GetString(2118599224);
        btnCancel.SetInnerBorderStyle(FrameStyle.Single);
        btnCancel.SetBorderStyle(BorderStyleOption.Solid);
        btnCancel.Size = new Size(86, 20);
        btnCancel.SetSmoothingMode(SmoothingMode.AntiAlias);
        btnCancel.SetOuterFrameStyle(OuterFrameStyle.None);
        btnCancel.SetToolTipTitle(string.Empty);
        btnCancel.SetToolTipTitleColor(Color.Black);
        btnCancel.SetToolTipTitleFont(new Font(ResourceStrings.GetString(2118602519), 10F));
        btnCancel.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        btnCancel.SetShadowDepth(0);
        btnCancel.TabIndex = 34;
        btnCancel.TabStop = false;
        btnCancel.Tag = ResourceStrings.GetString(2118600116);
        btnCancel.Text = ResourceStrings.GetString(2118599215);
        btnCancel.SetTextOffset(0);
        btnCancel.SetTextShadow(false);
        btnCancel.SetFadeOutDuration(700);
        btnCancel.SetTextImageRelation(TextImageRelation.ImageBeforeText);
        btnCancel.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        btnCancel.SetTextShadowColor(Color.FromArgb(50, 0, 0, 0));
        btnCancel.SetTextShadowDepth(0);
        btnCancel.SetDisabledBackColor(Color.WhiteSmoke);
        btnCancel.SetDisabledBorderColor(Color.LightGray);
        btnCancel.SetGrayWhenDisabled(true);
        btnCancel.SetPressedText(string.Empty);
        btnCancel.SetPressedImage(null);
        // Runs btnCancel_Click, which sets the form's DialogResult to Cancel and writes nothing to
        // the store.
        btnCancel.Click += new EventHandler(btnCancel_Click);
        // 
        // lblNotice
        // 
        lblNotice.SetShape(ButtonShape.Rounded);
        // Red bold caption docked Left at x 30, 146 wide. Like lblInfo, it has no handler and no
        // text set in this class.
        lblNotice.BackColor = Color.Transparent;
        lblNotice.SetGlossStartColor(Color.FromArgb(100, 255, 255, 255));
        lblNotice.SetGlossEndColor(Color.FromArgb(100, 255, 255, 255));
        lblNotice.SetGlossInset(0);
        lblNotice.SetCornerRadius(5);
        lblNotice.SetGradientStartColor(Color.White);
        lblNotice.SetGradientEndColor(Color.Silver);
        lblNotice.SetBorderWidth(1);
        lblNotice.SetBorderColor(Color.Silver);
        lblNotice.SetInnerBorderColor(Color.Gainsboro);
        lblNotice.SetShowGloss(true);
        lblNotice.SetCompositingQuality(CompositingQuality.HighQuality);
        lblNotice.SetGradientAngle(0);
        lblNotice.Dock = DockStyle.Left;
        lblNotice.Font = new Font(ResourceStrings.GetString(2118602519), 8.25F, FontStyle.Bold);
        lblNotice.ForeColor = Color.Red;
        lblNotice.SetImage(null);
        lblNotice.SetImagePadding(0);
        lblNotice.SetStretchImage(false);
        lblNotice.SetFadeInDuration(700);
        lblNotice.Location = new Point(30, 0);
        lblNotice.Margin = new Padding(0);
        lblNotice.Name = ResourceStrings.GetString(2118600068);
        lblNotice.SetInnerBorderStyle(FrameStyle.Single);
        lblNotice.Size = new Size(146, 20);
        lblNotice.SetSmoothingMode(SmoothingMode.AntiAlias);
        lblNotice.SetOuterFrameStyle(OuterFrameStyle.None);
        lblNotice.SetToolTipTitle(string.Empty);
        lblNotice.SetToolTipTitleColor(Color.Black);
        lblNotice.SetToolTipTitleFont(new Font(ResourceStrings.GetString(2118602519), 10F));
        lblNotice.TabIndex = 33;
        lblNotice.Tag = ResourceStrings.GetString(2118600116);
        lblNotice.SetTextOffset(0);
        lblNotice.SetTextShadow(false);
        lblNotice.SetFadeOutDuration(700);
        lblNotice.SetTextImageRelation(TextImageRelation.ImageBeforeText);
        lblNotice.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        lblNotice.SetTextShadowColor(Color.FromArgb(50, 0, 0, 0));
        lblNotice.SetTextShadowDepth(0);
        lblNotice.SetDisabledBackColor(Color.WhiteSmoke);
        lblNotice.SetDisabledBorderColor(Color.LightGray);
        lblNotice.SetGrayWhenDisabled(true);
        // 
        // btnReset
        // 
        btnReset.SetShape(ButtonShape.Rounded);
        // A 30-wide image button at the far left of the bottom bar. Its click reapplies the style
        // and reloads the range and the lists without saving.
        btnReset.BackColor = Color.Transparent;
        btnReset.SetGlossStartColor(Color.FromArgb(100, 255, 255, 255));
        btnReset.SetGlossEndColor(Color.FromArgb(100, 255, 255, 255));
        btnReset.SetGlossInset(0);
        btnReset.SetCornerRadius(5);
        btnReset.SetGradientStartColor(Color.White);
        btnReset.SetGradientEndColor(Color.Silver);
        btnReset.SetBorderWidth(1);
        btnReset.SetBorderColor(Color.Silver);
        btnReset.SetInnerBorderColor(Color.Gainsboro);
        btnReset.SetShowGloss(true);
        btnReset.SetHoverEnabled(true);
        btnReset.SetHoverText(string.Empty);
        btnReset.SetCompositingQuality(CompositingQuality.HighQuality);
        btnReset.SetGradientAngle(0);
        btnReset.Cursor = Cursors.Hand;
        btnReset.SetCursorStyle(CursorStyle.Hand);
        btnReset.SetHoverImage(null);
        btnReset.Dock = DockStyle.Left;
        btnReset.Font = new Font(ResourceStrings.GetString(2118602519), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
        btnReset.SetHoverColor(Color.AliceBlue);
        btnReset.SetImage((Bitmap) resources.GetObject(ResourceStrings.GetString(2118516781)));
        btnReset.SetImagePadding(0);
        btnReset.SetStretchImage(false);
        btnReset.SetFadeInDuration(700);
        btnReset.Location = new Point(0, 0);
        btnReset.Margin = new Padding(0);
        btnReset.Name = ResourceStrings.GetString(2118516806);
        btnReset.SetInnerBorderStyle(FrameStyle.Single);
        btnReset.SetBorderStyle(BorderStyleOption.Solid);
        btnReset.Size = new Size(30, 20);
        btnReset.SetSmoothingMode(SmoothingMode.AntiAlias);
        btnReset.SetOuterFrameStyle(OuterFrameStyle.None);
        btnReset.SetToolTipTitle(string.Empty);
        btnReset.SetToolTipTitleColor(Color.Black);
        btnReset.SetToolTipTitleFont(new Font(ResourceStrings.GetString(2118602519), 10F));
        btnReset.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        btnReset.SetShadowDepth(0);
        btnReset.TabIndex = 218;
        btnReset.TabStop = false;
        btnReset.Tag = ResourceStrings.GetString(2118600116);
        btnReset.SetTextOffset(0);
        btnReset.SetTextShadow(false);
        btnReset.SetFadeOutDuration(700);
        btnReset.SetTextImageRelation(TextImageRelation.ImageBeforeText);
        btnReset.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        btnReset.SetTextShadowColor(Color.FromArgb(50, 0, 0, 0));
        btnReset.SetTextShadowDepth(0);
        toolTip.SetToolTip(btnReset, ResourceStrings.GetString(2118557395));
        btnReset.SetDisabledBackColor(Color.WhiteSmoke);
        btnReset.SetDisabledBorderColor(Color.LightGray);
        btnReset.SetGrayWhenDisabled(true);
        btnReset.SetPressedText(string.Empty);
        btnReset.SetPressedImage(null);
        btnReset.Click += new EventHandler(btnReset_Click);
        // 
        // YearPickerDialog
        // 
        AutoScaleMode = AutoScaleMode.None;
        BackColor = Color.WhiteSmoke;
        // 709 by 265 client area: the three 220-high lists starting at y 12 end at 232, and the
        // 20-high bottom panel covers 245 to 265.
        ClientSize = new Size(709, 265);
        // The lists are not docked and keep their absolute positions. pnlBottom is the only docked
        // child of the form.
        Controls.Add(btnSpare);
        Controls.Add(lstChannelA);
        Controls.Add(lstChannelC);
        Controls.Add(lstChannelB);
        Controls.Add(pnlBottom);
        // A fixed, non-resizable dialog with no minimize or maximize box, kept off the taskbar and
        // centred on its owner.
        FormBorderStyle = FormBorderStyle.FixedDialog;
        // Lets the form see key events before the focused control does. No key handler is attached
        // in this class.
        KeyPreview = true;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = ResourceStrings.GetString(2118526969);
        ShowIcon = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = ResourceStrings.GetString(2118557409);
        // Load, Activated and FormClosing are the only form-level events this class handles.
        Load += new EventHandler(YearPickerDialog_Load);
        Activated += new EventHandler(YearPickerDialog_Activated);
        FormClosing += new FormClosingEventHandler(YearPickerDialog_FormClosing);
        // Passing false leaves pending layout to the next layout pass instead of forcing one
        // immediately.
        pnlBottom.ResumeLayout(false);
        ResumeLayout(false);
    }

    #region Field

    #region private

    private Panel pnlBottom;
    /// <summary>
    /// Starts true and is set to false as the last step of the Load handler.
    /// </summary>
    private bool isLoading = true;
    /// <summary>
    /// Container for non-control components, here the ToolTip. Dispose(bool) releases it.
    /// </summary>
    private IContainer components = null;
    private ToolTip toolTip;
    private CaptionLabel lblNotice;
    private FlatImageButton btnClose;
    private FlatImageButton btnOk;
    private ColorDialog colorDialog;
    private FlatImageButton btnCancel;
    /// <summary>
    /// The three channel lists are read and written only in matching groups: LoadYear and
    /// SaveSelections always handle A, then B, then C.
    /// </summary>
    private SelectionList lstChannelA;
    private SelectionList lstChannelB;
    private SelectionList lstChannelC;
    private Button btnSpare;
    private CaptionLabel lblInfo;
    private FlatImageButton btnDecreaseYear;
    private FlatImageButton btnIncreaseYear;
    private CaptionLabel lblYear;
    private FlatImageButton btnReset;

    /// <summary>
    /// Year state shared by the handlers. All three fields start at the current calendar year when
    /// the form is constructed, and LoadYearRange replaces them on Load and on Reset. The arrow
    /// handlers keep minYear &lt;= currentYear &lt;= maxYear as long as the host returns a first
    /// year no later than the last.
    /// </summary>
    private int currentYear = DateTime.Now.Year;
    private int minYear = DateTime.Now.Year;
    private int maxYear = DateTime.Now.Year;
    /// <summary>
    /// Created with the form instance and disposed in the FormClosing handler.
    /// </summary>
    private ActiveMode.QueryRunner queryRunner = new ActiveMode.QueryRunner();

    #endregion

    #endregion
}
