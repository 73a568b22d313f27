using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;

public sealed class SettingsDialog : Form
{
	private Panel bottomPanel;
	private ToolTip toolTip;
	private CaptionLabel statusLabel;
	private FlatImageButton okButton;
	private FlatImageButton cancelButton;
	private TabControl tabControl;
	private TabPage keywordTabPage;
	private TabPage sortTabPage;
	private TabPage queryTabPage;
	private ConditionEditor conditionEditor;
	private KeywordPanel keywordPanel;
	private SortPanel sortPanel;
	private Panel contentPanel;
	private PageHost pageHost;
	private SectionPanel keywordSection;
	private SectionPanel querySection;
	private SectionPanel sortSection;
	public SearchMode searchMode = SearchMode.None;
	public string settingsKey = string.Empty;
	public string keywordValue = string.Empty;
	public string keywordDefault = string.Empty;
	public string sortValue = string.Empty;
	public string queryValue = string.Empty;
	private IContainer components = null;
	
	public SettingsDialog()
	{
		InitializeComponent();
	}
	
	private void SettingsDialog_Load(object sender, EventArgs e)
	{
		switch (searchMode) {
			case SearchMode.Keyword:
				Text = ResourceStrings.GetString(2118587507);
				break;
			case SearchMode.Sort:
				Text = ResourceStrings.GetString(2118587491);
				break;
			case SearchMode.Query:
				Text = ResourceStrings.GetString(2118587536);
				break;
		}
		// Selecting specified tab
		if (searchMode != SearchMode.None) {
			pageHost.SelectedIndex = System.Convert.ToInt32(searchMode) - 1;
			pageHost.HeaderVisible = false;
			pageHost.HeaderHeight = 0;
		}
		LoadSettings();
		LoadData();
		UpdateView();
	}
	
	private void SettingsDialog_Activated(object sender, EventArgs e)
	{
	}
	
	private void SettingsDialog_FormClosing(object sender, FormClosingEventArgs e)
	{
	}
	
	private void cancelButton_Click(object sender, EventArgs e)
	{
		DialogResult = DialogResult.Cancel;
	}

	private void okButton_Click(object sender, EventArgs e)
	{
		((Control) sender).Focus();
		SaveSettings();
		DialogResult = DialogResult.OK;
	}

	private void LoadData()
	{
	}
	
	private void UpdateView()
	{
	}
	
	private void ReloadClicked(object sender, EventArgs e)
	{
		LoadData();
	}
	
	private void LoadSettings()
	{
		if (searchMode == SearchMode.Keyword || searchMode == SearchMode.None)
			LoadKeywordSettings();
		if (searchMode == SearchMode.Sort || searchMode == SearchMode.None)
			LoadSortSettings();
		if (searchMode == SearchMode.Query || searchMode == SearchMode.None)
			LoadQuerySettings();
	}
	
	private void SaveSettings()
	{
		if (searchMode == SearchMode.Keyword || searchMode == SearchMode.None)
			SaveKeywordSettings();
		if (searchMode == SearchMode.Sort || searchMode == SearchMode.None)
			SaveSortSettings();
		if (searchMode == SearchMode.Query || searchMode == SearchMode.None)
			SaveQuerySettings();
	}

	private void LoadKeywordSettings()
	{
		keywordPanel.FieldsXml = keywordValue;
		keywordPanel.ItemsXml = SettingsTable.ReadValue(AppState.Connection, settingsKey, ResourceStrings.GetString(2118587529), keywordDefault);
		keywordPanel.LoadData();
	}

	private void SaveKeywordSettings()
	{
		keywordPanel.BuildItemsXml();
		SettingsTable.WriteValue(AppState.Connection, settingsKey, ResourceStrings.GetString(2118587529), keywordPanel.ItemsXml);
	}

	private void LoadSortSettings()
	{
		sortPanel.FieldsXml = keywordValue;
		sortPanel.ItemsXml = SettingsTable.ReadValue(AppState.Connection, settingsKey, ResourceStrings.GetString(2118587579), sortValue);
		sortPanel.LoadData();
	}

	private void SaveSortSettings()
	{
		sortPanel.BuildItemsXml();
		SettingsTable.WriteValue(AppState.Connection, settingsKey, ResourceStrings.GetString(2118587579), sortPanel.ItemsXml);
	}
	
	private void LoadQuerySettings()
	{
		conditionEditor.FieldsXml = keywordValue;
		conditionEditor.ItemsXml = SettingsTable.ReadValue(AppState.Connection, settingsKey, ResourceStrings.GetString(2118587552), queryValue);
		conditionEditor.LoadData();
	}

	private void SaveQuerySettings()
	{
		conditionEditor.BuildItemsXml();
		SettingsTable.WriteValue(AppState.Connection, settingsKey, ResourceStrings.GetString(2118587552), conditionEditor.ItemsXml);
	}
	
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
			components.Dispose();
		base.Dispose(disposing);
	}
	
	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsDialog));
		bottomPanel = new Panel();
		toolTip = new ToolTip(components);
		tabControl = new TabControl();
		keywordTabPage = new TabPage();
		sortTabPage = new TabPage();
		queryTabPage = new TabPage();
		contentPanel = new Panel();
		pageHost = new PageHost();
		querySection = new SectionPanel(components);
		conditionEditor = new ConditionEditor();
		sortSection = new SectionPanel(components);
		sortPanel = new SortPanel();
		keywordSection = new SectionPanel(components);
		keywordPanel = new KeywordPanel();
		statusLabel = new CaptionLabel();
		okButton = new FlatImageButton();
		cancelButton = new FlatImageButton();
		bottomPanel.SuspendLayout();
		tabControl.SuspendLayout();
		contentPanel.SuspendLayout();
		pageHost.SuspendLayout();
		querySection.SuspendLayout();
		sortSection.SuspendLayout();
		keywordSection.SuspendLayout();
		SuspendLayout();
//
// bottomPanel
//
		bottomPanel.Controls.Add(statusLabel);
		bottomPanel.Controls.Add(okButton);
		bottomPanel.Controls.Add(cancelButton);
		bottomPanel.Dock = DockStyle.Bottom;
		bottomPanel.Location = new System.Drawing.Point(0, 460);
		bottomPanel.Name = ResourceStrings.GetString(2118600080);
		bottomPanel.Size = new System.Drawing.Size(797, 20);
		bottomPanel.TabIndex = 15;
//
// tabControl
//
		tabControl.Controls.Add(keywordTabPage);
		tabControl.Controls.Add(sortTabPage);
		tabControl.Controls.Add(queryTabPage);
		tabControl.Location = new System.Drawing.Point(198, 306);
		tabControl.Name = ResourceStrings.GetString(2118587564);
		tabControl.SelectedIndex = 0;
		tabControl.Size = new System.Drawing.Size(569, 141);
		tabControl.TabIndex = 250;
		tabControl.Visible = false;
//
// keywordTabPage
//
		keywordTabPage.BackColor = Color.Transparent;
		keywordTabPage.Location = new System.Drawing.Point(4, 22);
		keywordTabPage.Name = ResourceStrings.GetString(2118587587);
		keywordTabPage.Padding = new Padding(10, 5, 10, 10);
		keywordTabPage.Size = new System.Drawing.Size(561, 115);
		keywordTabPage.TabIndex = 0;
		keywordTabPage.Text = ResourceStrings.GetString(2118587507);
		keywordTabPage.UseVisualStyleBackColor = true;
//
// sortTabPage
//
		sortTabPage.BackColor = Color.Transparent;
		sortTabPage.Location = new System.Drawing.Point(4, 22);
		sortTabPage.Name = ResourceStrings.GetString(2118587596);
		sortTabPage.Padding = new Padding(10, 5, 10, 10);
		sortTabPage.Size = new System.Drawing.Size(561, 115);
		sortTabPage.TabIndex = 1;
		sortTabPage.Text = ResourceStrings.GetString(2118587645);
		sortTabPage.UseVisualStyleBackColor = true;
//
// queryTabPage
//
		queryTabPage.BackColor = Color.Transparent;
		queryTabPage.Location = new System.Drawing.Point(4, 22);
		queryTabPage.Name = ResourceStrings.GetString(2118587667);
		queryTabPage.Padding = new Padding(10);
		queryTabPage.Size = new System.Drawing.Size(561, 115);
		queryTabPage.TabIndex = 2;
		queryTabPage.Text = ResourceStrings.GetString(2118587676);
		queryTabPage.UseVisualStyleBackColor = true;
//
// contentPanel
//
		contentPanel.Controls.Add(pageHost);
		contentPanel.Controls.Add(tabControl);
		contentPanel.Dock = DockStyle.Fill;
		contentPanel.Location = new System.Drawing.Point(0, 0);
		contentPanel.Name = ResourceStrings.GetString(2118613895);
		contentPanel.Padding = new Padding(10);
		contentPanel.Size = new System.Drawing.Size(797, 460);
		contentPanel.TabIndex = 262;
//
// pageHost
//
		pageHost.Animated = true;
		pageHost.Controls.Add(keywordSection);
		pageHost.Controls.Add(querySection);
		pageHost.Controls.Add(sortSection);
		pageHost.Cursor = Cursors.Default;
		pageHost.Dock = DockStyle.Fill;
		pageHost.HeaderIndent = 0;
		pageHost.HeaderColor = Color.FromArgb(180, 180, 255);
		pageHost.HeaderTextColor = Color.FromArgb(255, 255, 255);
		pageHost.Location = new System.Drawing.Point(10, 10);
		pageHost.Name = ResourceStrings.GetString(2118587661);
		pageHost.SelectedIndex = 0;
		pageHost.Pages.Add(keywordSection);
		pageHost.Pages.Add(sortSection);
		pageHost.Pages.Add(querySection);
		pageHost.ShadowColor = Color.FromArgb(50, 0, 0, 0);
		pageHost.ShadowDepth = 1;
		pageHost.HeaderVisible = true;
		pageHost.Size = new System.Drawing.Size(777, 440);
		pageHost.PagePadding = 5;
		pageHost.TabIndex = 251;
		pageHost.HeaderStyle = PageHost.HeaderStyles.Rounded;
		pageHost.HeaderPosition = PageHost.HeaderPositions.Top;
		pageHost.HeaderSpacing = 2;
		pageHost.TabStop = false;
		pageHost.HeaderHeight = 20;
		pageHost.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		pageHost.TextTrimming = StringTrimming.EllipsisCharacter;
//
// querySection
//
		querySection.Controls.Add(conditionEditor);
		querySection.Location = new System.Drawing.Point(0, 0);
		querySection.Name = ResourceStrings.GetString(2118587552);
		querySection.Size = new System.Drawing.Size(777, 417);
		querySection.HeaderColor = Color.FromArgb(210, 210, 255);
		querySection.TabIndex = 0;
		querySection.Caption = ResourceStrings.GetString(2118587680);
		querySection.CaptionColor = Color.Black;
		querySection.CaptionFont = new System.Drawing.Font(ResourceStrings.GetString(2118602519), 10f);
		querySection.ShowHeader = true;
		querySection.Text = ResourceStrings.GetString(2118587680);
//
// conditionEditor
//
		conditionEditor.BackColor = SystemColors.Control;
		conditionEditor.Dock = DockStyle.Fill;
		conditionEditor.Location = new System.Drawing.Point(0, 0);
		conditionEditor.Name = ResourceStrings.GetString(2118587730);
		conditionEditor.Size = new System.Drawing.Size(777, 417);
		conditionEditor.TabIndex = 0;
		conditionEditor.FieldsXml = string.Empty;
		conditionEditor.ItemsXml = string.Empty;
//
// sortSection
//
		sortSection.Controls.Add(sortPanel);
		sortSection.Location = new System.Drawing.Point(0, 0);
		sortSection.Name = ResourceStrings.GetString(2118587579);
		sortSection.Size = new System.Drawing.Size(777, 417);
		sortSection.HeaderColor = Color.FromArgb(200, 200, 255);
		sortSection.TabIndex = 0;
		sortSection.Caption = ResourceStrings.GetString(2118587491);
		sortSection.CaptionColor = Color.Black;
		sortSection.CaptionFont = new System.Drawing.Font(ResourceStrings.GetString(2118602519), 10f);
		sortSection.ShowHeader = true;
		sortSection.Text = ResourceStrings.GetString(2118587491);
//
// sortPanel
//
		sortPanel.SectionName = ResourceStrings.GetString(2118587579);
		sortPanel.BackColor = SystemColors.Control;
		sortPanel.Dock = DockStyle.Fill;
		sortPanel.Location = new System.Drawing.Point(0, 0);
		sortPanel.Name = ResourceStrings.GetString(2118587721);
		sortPanel.Size = new System.Drawing.Size(777, 417);
		sortPanel.TabIndex = 263;
		sortPanel.FieldsXml = string.Empty;
		sortPanel.ItemsXml = string.Empty;
//
// keywordSection
//
		keywordSection.BackColor = Color.WhiteSmoke;
		keywordSection.Controls.Add(keywordPanel);
		keywordSection.Location = new System.Drawing.Point(0, 0);
		keywordSection.Name = ResourceStrings.GetString(2118587529);
		keywordSection.Size = new System.Drawing.Size(777, 417);
		keywordSection.HeaderColor = Color.FromArgb(180, 180, 255);
		keywordSection.TabIndex = 0;
		keywordSection.Caption = ResourceStrings.GetString(2118587507);
		keywordSection.CaptionColor = Color.Black;
		keywordSection.CaptionFont = new System.Drawing.Font(ResourceStrings.GetString(2118602519), 10f);
		keywordSection.ShowHeader = true;
		keywordSection.Text = ResourceStrings.GetString(2118587507);
//
// keywordPanel
//
		keywordPanel.SectionName = ResourceStrings.GetString(2118587529);
		keywordPanel.BackColor = SystemColors.Control;
		keywordPanel.KeywordText = string.Empty;
		keywordPanel.Dock = DockStyle.Fill;
		keywordPanel.Location = new System.Drawing.Point(0, 0);
		keywordPanel.Name = ResourceStrings.GetString(2118587744);
		keywordPanel.Size = new System.Drawing.Size(777, 417);
		keywordPanel.TabIndex = 114;
		keywordPanel.FieldsXml = string.Empty;
		keywordPanel.ItemsXml = string.Empty;
//
// statusLabel
//
		statusLabel.SetShape(ButtonShape.Rounded);
		statusLabel.BackColor = Color.Transparent;
		statusLabel.SetGlossStartColor(Color.FromArgb(100, 255, 255, 255));
		statusLabel.SetGlossEndColor(Color.FromArgb(100, 255, 255, 255));
		statusLabel.SetGlossInset(0);
		statusLabel.SetCornerRadius(5);
		statusLabel.SetGradientStartColor(Color.White);
		statusLabel.SetGradientEndColor(Color.Silver);
		statusLabel.SetBorderWidth(1);
		statusLabel.SetBorderColor(Color.Silver);
		statusLabel.SetInnerBorderColor(Color.Gainsboro);
		statusLabel.SetShowGloss(true);
		statusLabel.SetCompositingQuality(CompositingQuality.HighQuality);
		statusLabel.SetGradientAngle(0);
		statusLabel.Dock = DockStyle.Fill;
		statusLabel.Font = new System.Drawing.Font(ResourceStrings.GetString(2118602519), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		statusLabel.SetImage(null);
		statusLabel.SetImagePadding(0);
		statusLabel.SetStretchImage(false);
		statusLabel.SetFadeInDuration(700);
		statusLabel.Location = new System.Drawing.Point(0, 0);
		statusLabel.Margin = new Padding(0);
		statusLabel.Name = ResourceStrings.GetString(2118600068);
		statusLabel.SetInnerBorderStyle(FrameStyle.Single);
		statusLabel.Size = new System.Drawing.Size(625, 20);
		statusLabel.SetSmoothingMode(SmoothingMode.AntiAlias);
		statusLabel.SetOuterFrameStyle(OuterFrameStyle.None);
		statusLabel.SetToolTipTitle(string.Empty);
		statusLabel.SetToolTipTitleColor(Color.Black);
		statusLabel.SetToolTipTitleFont(new System.Drawing.Font(ResourceStrings.GetString(2118602519), 10f));
		statusLabel.TabIndex = 34;
		statusLabel.Tag = ResourceStrings.GetString(2118600116);
		statusLabel.SetTextOffset(0);
		statusLabel.SetTextShadow(false);
		statusLabel.SetFadeOutDuration(700);
		statusLabel.SetTextImageRelation(TextImageRelation.ImageBeforeText);
		statusLabel.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		statusLabel.SetTextShadowColor(Color.FromArgb(50, 0, 0, 0));
		statusLabel.SetTextShadowDepth(0);
		statusLabel.SetDisabledBackColor(Color.WhiteSmoke);
		statusLabel.SetDisabledBorderColor(Color.LightGray);
		statusLabel.SetGrayWhenDisabled(true);
//
// okButton
//
		okButton.SetShape(ButtonShape.Rounded);
		okButton.BackColor = Color.Transparent;
		okButton.SetGlossStartColor(Color.FromArgb(100, 255, 255, 255));
		okButton.SetGlossEndColor(Color.FromArgb(100, 255, 255, 255));
		okButton.SetGlossInset(0);
		okButton.SetCornerRadius(5);
		okButton.SetGradientStartColor(Color.White);
		okButton.SetGradientEndColor(Color.Silver);
		okButton.SetBorderWidth(1);
		okButton.SetBorderColor(Color.Silver);
		okButton.SetInnerBorderColor(Color.Gainsboro);
		okButton.SetShowGloss(true);
		okButton.SetHoverEnabled(true);
		okButton.SetHoverText(string.Empty);
		okButton.SetCompositingQuality(CompositingQuality.HighQuality);
		okButton.SetGradientAngle(0);
		okButton.Cursor = Cursors.Hand;
		okButton.SetCursorStyle(CursorStyle.Hand);
		okButton.SetHoverImage(null);
		okButton.Dock = DockStyle.Right;
		okButton.Font = new System.Drawing.Font(ResourceStrings.GetString(2118602519), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		okButton.SetHoverColor(Color.AliceBlue);
		okButton.SetImage((System.Drawing.Bitmap) resources.GetObject(ResourceStrings.GetString(2118600184)));
		okButton.SetImagePadding(2);
		okButton.SetStretchImage(false);
		okButton.SetFadeInDuration(700);
		okButton.Location = new System.Drawing.Point(625, 0);
		okButton.Margin = new Padding(0);
		okButton.Name = ResourceStrings.GetString(2118600173);
		okButton.SetInnerBorderStyle(FrameStyle.Single);
		okButton.SetBorderStyle(BorderStyleOption.Solid);
		okButton.Size = new System.Drawing.Size(86, 20);
		okButton.SetSmoothingMode(SmoothingMode.AntiAlias);
		okButton.SetOuterFrameStyle(OuterFrameStyle.None);
		okButton.SetToolTipTitle(string.Empty);
		okButton.SetToolTipTitleColor(Color.Black);
		okButton.SetToolTipTitleFont(new System.Drawing.Font(ResourceStrings.GetString(2118602519), 10f));
		okButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
		okButton.SetShadowDepth(0);
		okButton.TabIndex = 36;
		okButton.TabStop = false;
		okButton.Tag = ResourceStrings.GetString(2118600116);
		okButton.Text = ResourceStrings.GetString(2118599192);
		okButton.SetTextOffset(0);
		okButton.SetTextShadow(false);
		okButton.SetFadeOutDuration(700);
		okButton.SetTextImageRelation(TextImageRelation.ImageBeforeText);
		okButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		okButton.SetTextShadowColor(Color.FromArgb(50, 0, 0, 0));
		okButton.SetTextShadowDepth(0);
		okButton.SetDisabledBackColor(Color.WhiteSmoke);
		okButton.SetDisabledBorderColor(Color.LightGray);
		okButton.SetGrayWhenDisabled(true);
		okButton.SetPressedText(string.Empty);
		okButton.SetPressedImage(null);
		okButton.Click += new EventHandler(okButton_Click);
//
// cancelButton
//
		cancelButton.SetShape(ButtonShape.Rounded);
		cancelButton.BackColor = Color.Transparent;
		cancelButton.SetGlossStartColor(Color.FromArgb(100, 255, 255, 255));
		cancelButton.SetGlossEndColor(Color.FromArgb(100, 255, 255, 255));
		cancelButton.SetGlossInset(0);
		cancelButton.SetCornerRadius(5);
		cancelButton.SetGradientStartColor(Color.White);
		cancelButton.SetGradientEndColor(Color.Silver);
		cancelButton.SetBorderWidth(1);
		cancelButton.SetBorderColor(Color.Silver);
		cancelButton.SetInnerBorderColor(Color.Gainsboro);
		cancelButton.SetShowGloss(true);
		cancelButton.SetHoverEnabled(true);
		cancelButton.SetHoverText(string.Empty);
		cancelButton.SetCompositingQuality(CompositingQuality.HighQuality);
		cancelButton.SetGradientAngle(0);
		cancelButton.Cursor = Cursors.Hand;
		cancelButton.SetCursorStyle(CursorStyle.Hand);
		cancelButton.SetHoverImage(null);
		cancelButton.Dock = DockStyle.Right;
		cancelButton.Font = new System.Drawing.Font(ResourceStrings.GetString(2118602519), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		cancelButton.SetHoverColor(Color.AliceBlue);
		cancelButton.SetImage((System.Drawing.Bitmap) resources.GetObject(ResourceStrings.GetString(2118599175)));
		cancelButton.SetImagePadding(2);
		cancelButton.SetStretchImage(false);
		cancelButton.SetFadeInDuration(700);
		cancelButton.Location = new System.Drawing.Point(711, 0);
		cancelButton.Margin = new Padding(0);
		cancelButton.Name = ResourceStrings.GetString(2118599224);
		cancelButton.SetInnerBorderStyle(FrameStyle.Single);
		cancelButton.SetBorderStyle(BorderStyleOption.Solid);
		cancelButton.Size = new System.Drawing.Size(86, 20);
		cancelButton.SetSmoothingMode(SmoothingMode.AntiAlias);
		cancelButton.SetOuterFrameStyle(OuterFrameStyle.None);
		cancelButton.SetToolTipTitle(string.Empty);
		cancelButton.SetToolTipTitleColor(Color.Black);
		cancelButton.SetToolTipTitleFont(new System.Drawing.Font(ResourceStrings.GetString(2118602519), 10f));
		cancelButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
		cancelButton.SetShadowDepth(0);
		cancelButton.TabIndex = 35;
		cancelButton.TabStop = false;
		cancelButton.Tag = ResourceStrings.GetString(2118600116);
		cancelButton.Text = ResourceStrings.GetString(2118599215);
		cancelButton.SetTextOffset(0);
		cancelButton.SetTextShadow(false);
		cancelButton.SetFadeOutDuration(700);
		cancelButton.SetTextImageRelation(TextImageRelation.ImageBeforeText);
		cancelButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		cancelButton.SetTextShadowColor(Color.FromArgb(50, 0, 0, 0));
		cancelButton.SetTextShadowDepth(0);
		cancelButton.SetDisabledBackColor(Color.WhiteSmoke);
		cancelButton.SetDisabledBorderColor(Color.LightGray);
		cancelButton.SetGrayWhenDisabled(true);
		cancelButton.SetPressedText(string.Empty);
		cancelButton.SetPressedImage(null);
		cancelButton.Click += new EventHandler(cancelButton_Click);
//
// SettingsDialog
//
		AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		AutoScaleMode = AutoScaleMode.None;
		ClientSize = new System.Drawing.Size(797, 480);
		Controls.Add(contentPanel);
		Controls.Add(bottomPanel);
		FormBorderStyle = FormBorderStyle.FixedDialog;
		KeyPreview = true;
		MaximizeBox = false;
		MinimizeBox = false;
		Name = ResourceStrings.GetString(2118587804);
		ShowIcon = false;
		ShowInTaskbar = false;
		StartPosition = FormStartPosition.CenterParent;
		Text = ResourceStrings.GetString(2118587810);
		Load += new EventHandler(SettingsDialog_Load);
		Activated += new EventHandler(SettingsDialog_Activated);
		FormClosing += new FormClosingEventHandler(SettingsDialog_FormClosing);
		bottomPanel.ResumeLayout(false);
		tabControl.ResumeLayout(false);
		contentPanel.ResumeLayout(false);
		pageHost.ResumeLayout(false);
		querySection.ResumeLayout(false);
		sortSection.ResumeLayout(false);
		keywordSection.ResumeLayout(false);
		ResumeLayout(false);
	}
}
