/*
 * Keeps an editable list of filter conditions. A column combo is filled from FieldsXml, and each
 * row in an owner-drawn list box is a ConditionRow with a joiner, column id, operator and value.
 * Callers set FieldsXml, ItemsXml and optionally FilterSql, call LoadData, let the user edit, then
 * call BuildItemsXml and read ItemsXml back. Picking a column resets every value editor, refills
 * the operators and shows only the editor whose control Name equals the column's DataType, so
 * control names act as type keys. Add, save, delete and delete-all change the list, re-run
 * criteriaValidationEntry to set button and combo states, and raise the Changed handlers.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Xml;

public sealed class ConditionEditor : UserControl
{
	#region Change Event Argument

	/// <summary>
	/// Signature for listeners told when the condition list is added to, saved, deleted from or
	/// cleared.
	/// </summary>
	public delegate void EditorChangedHandler(object sender, EventArgs e);

	#endregion
	
	#region Variable Declaration

	/// <summary>
	/// Multicast delegate built by AddChangedHandler and RemoveChangedHandler and invoked by
	/// OnChanged; it is null while no handler is attached.
	/// </summary>
	private EditorChangedHandler			m_Changed;
	private NumericUpDown					numCriteriaValue;
	private DateTimePicker					dtpCriteriaValue;
	private NumericTextBox					txtCriteriaValue;
	private Button							btnGetConditionsDeleteAll;
	private Button							btnGetConditionsDelete;
	private Button							btnGetConditionsSave;
	private ComboBox						cmbGetConditionCriteria;
	private Label							lblCriteriaValue;
	private ComboBox						cmbCriteriaValue;
	private ComboBox						cmbGetConditionOperator;
	private Button							btnGetConditionsAddNew;
	private Label							lblGetConditions;
	private ComboBox						cmbGetConditions;
	private ListBox							lstGetConditions;
	private NumericTextBox					txtCriteriaSpecialValue;
	private LookupBox						lkpCriteriaValue;
	private ChoiceBox						chcCriteriaValue;
	private ToolTip							tipGetConditions;
	/// <summary>
	/// Serialized condition list; LoadData parses it into list rows, and BuildItemsXml overwrites
	/// it from the current rows.
	/// </summary>
	private string							m_ItemsXml						= string.Empty;
	/// <summary>
	/// Column definitions read by LoadData into a DataSet; each row not flagged by its boolean
	/// column becomes a ColumnOption in cmbGetConditions.
	/// </summary>
	private string							m_FieldsXml						= string.Empty;
	/// <summary>
	/// When not empty, replaces the FROM-table part of the distinct-value query in
	/// theGetConditionsIndexChanged, so callers can supply their own source and filter text.
	/// </summary>
	private string							m_FilterSql						= string.Empty;
	private IContainer						components						= null;
	
	#endregion
	
	#region Builder and Destructor

	/// <summary>
	/// The style flags make the control paint itself into an off-screen buffer and repaint on every
	/// resize, which keeps the redrawn layout from flickering.
	/// </summary>
	public ConditionEditor()
	{
		InitializeComponent();
		SetStyle(ControlStyles.DoubleBuffer, true);
		SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
		SetStyle(ControlStyles.AllPaintingInWmPaint, true);
		SetStyle(ControlStyles.UserPaint, true);
		SetStyle(ControlStyles.ResizeRedraw, true);
	}

	/// <summary>
	/// components owns the ToolTip created in InitializeComponent, so disposing it releases the
	/// tooltip along with the control.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
			components.Dispose();
		base.Dispose(disposing);
	}

	#endregion

	#region Property Declaration

	public string ItemsXml
	{
		get { return m_ItemsXml; }
		set	{ m_ItemsXml = value; }
	}

	public string FieldsXml
	{
		get { return m_FieldsXml; }
		set { m_FieldsXml = value; }
	}

	public string FilterSql
	{
		get { return m_FilterSql; }
		set { m_FilterSql = value; }
	}

	#endregion

	#region Change Event Handler

	public void AddChangedHandler(EditorChangedHandler handler)
	{
		m_Changed += handler;
	}

	public void RemoveChangedHandler(EditorChangedHandler handler)
	{
		m_Changed -= handler;
	}

	#endregion

	#region Local Subprocedure

	#region User Control and Control Event

	/// <summary>
	/// Runs on Load: lays out the child controls for the current size and sets the initial enabled
	/// states before any data is loaded.
	/// </summary>
	private void theSelfInitialize(object sender, EventArgs e)
	{
		ResizeControls();				
		criteriaValidationEntry();
	}
	
	private void theUserControlResize(object sender, EventArgs e)
	{
		ResizeControls();
	}

	/// <summary>
	/// Runs whenever the selected column changes, including when LoadData or
	/// displaySelectedCondition sets SelectedIndex. Every value editor is reset first, so a value
	/// must be assigned only after this handler has run. A null selection, for example index -1
	/// from getConditionIndex, stops right after the reset.
	/// </summary>
	private void theGetConditionsIndexChanged(object sender, EventArgs e)
	{
		cmbCriteriaValue.Items.Clear();
		cmbCriteriaValue.Text = string.Empty;
		dtpCriteriaValue.Value = DateTime.Now;
		txtCriteriaValue.Value = 0;
		txtCriteriaSpecialValue.Value = 0;
		numCriteriaValue.Value = 0;
		chcCriteriaValue.ChoiceIndex = -1;
		lkpCriteriaValue.KeyIndex = -1;

		if (cmbGetConditions.SelectedItem == null)
			return;
		string dataType = ((ColumnOption)cmbGetConditions.SelectedItem).DataType;
		string columnName = ((ColumnOption)cmbGetConditions.SelectedItem).ColumnName;
		string tableName = DataAccess.ObtainTableName(columnName);

		// Columns edited through a combo, lookup or choice box get the short operator set. All
		// other types get the longer set; see FillOperators.
		FillOperators(dataType == cmbCriteriaValue.Name ||
					  dataType == lkpCriteriaValue.Name ||
					  dataType == chcCriteriaValue.Name);

		if (dataType == cmbCriteriaValue.Name)
		{
			lblCriteriaValue.Text = "Nilai Kriteria";
			cmbCriteriaValue.Visible = true;
			dtpCriteriaValue.Visible = false;
			txtCriteriaValue.Visible = false;
			numCriteriaValue.Visible = false;
			txtCriteriaSpecialValue.Visible = false;
			chcCriteriaValue.Visible = false;
			lkpCriteriaValue.Visible = false;

			// Fills the suggestion list with the column's stored values. The SQL is built by
			// concatenation from the column name, table name, current id and resource fragments,
			// and rows with a DBNull first field are skipped.
			using (SQLiteCommand theCommand = new SQLiteCommand())
			{
				theCommand.Connection = ActiveMode.DesignEnvironment.Connection;
				theCommand.CommandText = 
					"SELECT " + columnName +
					(FilterSql != string.Empty ? FilterSql : " FROM " + tableName) +
					ResourceStrings.GetString(2118639251) + tableName +
					ResourceStrings.GetString(2118639261) + AppState.CurrentId.ToString() +
					ResourceStrings.GetString(2118639283) + columnName +
					ResourceStrings.GetString(2118639266) + columnName;
				using (SQLiteDataReader theReader = theCommand.ExecuteReader())
				{
					if (theReader.HasRows)
					{
						while (theReader.Read())
						{
							if (theReader[0] != DBNull.Value)
								cmbCriteriaValue.Items.Add(theReader[0].ToString());
						}
					}
				}
			}
		}
		else if (dataType == dtpCriteriaValue.Name)
		{
			lblCriteriaValue.Text = ResourceStrings.GetString(2118639313);
			dtpCriteriaValue.Visible = true;
			cmbCriteriaValue.Visible = false;
			txtCriteriaValue.Visible = false;
			numCriteriaValue.Visible = false;
			txtCriteriaSpecialValue.Visible = false;
			chcCriteriaValue.Visible = false;
			lkpCriteriaValue.Visible = false;
		}
		else if (dataType == numCriteriaValue.Name)
		{
			lblCriteriaValue.Text = ResourceStrings.GetString(2118639300);
			numCriteriaValue.Visible = true;
			cmbCriteriaValue.Visible = false;
			dtpCriteriaValue.Visible = false;
			txtCriteriaValue.Visible = false;
			txtCriteriaSpecialValue.Visible = false;
			chcCriteriaValue.Visible = false;
			lkpCriteriaValue.Visible = false;
		}
		else if (dataType == txtCriteriaValue.Name)
		{
			lblCriteriaValue.Text = ResourceStrings.GetString(2118639379);
			txtCriteriaValue.Visible = true;
			cmbCriteriaValue.Visible = false;
			dtpCriteriaValue.Visible = false;
			numCriteriaValue.Visible = false;
			txtCriteriaSpecialValue.Visible = false;
			chcCriteriaValue.Visible = false;
			lkpCriteriaValue.Visible = false;
		}
		else if (dataType == txtCriteriaSpecialValue.Name)
		{
			lblCriteriaValue.Text = ResourceStrings.GetString(2118537700);
			txtCriteriaSpecialValue.Visible = true;
			txtCriteriaValue.Visible = false;
			cmbCriteriaValue.Visible = false;
			dtpCriteriaValue.Visible = false;
			numCriteriaValue.Visible = false;
			chcCriteriaValue.Visible = false;
			lkpCriteriaValue.Visible = false;
		}
		else if (dataType == lkpCriteriaValue.Name)
		{
			lblCriteriaValue.Text = ResourceStrings.GetString(2118544907);
			lkpCriteriaValue.Visible = true;
			txtCriteriaValue.Visible = false;
			cmbCriteriaValue.Visible = false;
			dtpCriteriaValue.Visible = false;
			numCriteriaValue.Visible = false;
			txtCriteriaSpecialValue.Visible = false;
			chcCriteriaValue.Visible = false;
		}
		else if (dataType == chcCriteriaValue.Name)
		{
			lblCriteriaValue.Text = ResourceStrings.GetString(2118544982);
			chcCriteriaValue.Visible = true;
			txtCriteriaValue.Visible = false;
			cmbCriteriaValue.Visible = false;
			dtpCriteriaValue.Visible = false;
			numCriteriaValue.Visible = false;
			txtCriteriaSpecialValue.Visible = false;
			lkpCriteriaValue.Visible = false;
		}

		// The enabled states depend on cmbGetConditions.Text and the list selection, so they are
		// recomputed after the editor switch.
		criteriaValidationEntry();
	}

	/// <summary>
	/// Shared by every value editor and by the operator and joiner combos. Any edit enables Save,
	/// and criteriaValidationEntry may then disable it again when no row is selected.
	/// </summary>
	private void theCriteriaChanged(object sender, EventArgs e)
	{
		btnGetConditionsSave.Enabled = true;
		
		criteriaValidationEntry();
	}

	private void theGetConditionsListIndexChanged(object sender, EventArgs e)
	{
		displaySelectedCondition();
	}
	
	/// <summary>
	/// Writes the editors back into the selected row in place. The first row never gets a joiner,
	/// so a row moved to index 0 by a delete keeps an empty joiner once it is saved.
	/// </summary>
	private void theGetConditionsSave(object sender, EventArgs e)
	{
		if (lstGetConditions.SelectedItems.Count > 0 && cmbGetConditions.SelectedItem != null)
		{
			btnGetConditionsSave.Enabled = false;

			ConditionRow item = (ConditionRow)lstGetConditions.SelectedItem;

			item.Joiner = (lstGetConditions.SelectedIndex > 0 ? (cmbGetConditionCriteria.Text ?? string.Empty) : string.Empty);
			item.ColumnId = ((ColumnOption)cmbGetConditions.SelectedItem).Id;
			item.Operator = cmbGetConditionOperator.Text;
			item.Value = getCriteriaValue();
			// Refresh repaints the owner-drawn rows, because editing the row's properties does not
			// make the list box redraw.
			lstGetConditions.Refresh();

			OnChanged(e);
		}
	}

	/// <summary>
	/// Asks for confirmation, removes the selected row and then selects a neighbour. For example,
	/// removing index 3 selects 2, removing index 0 from three rows selects the new index 0, and
	/// removing the last remaining row leaves no selection.
	/// </summary>
	private void theGetConditionsDelete(object sender, EventArgs e)
	{
		if (System.Windows.Forms.MessageBox.Show(ResourceStrings.GetString(2118639453),
			ResourceStrings.GetString(2118605098),
			System.Windows.Forms.MessageBoxButtons.YesNo,
			System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
		{
			int tempSelectedIndex = lstGetConditions.SelectedIndex;
		
			lstGetConditions.Items.RemoveAt(tempSelectedIndex);
			if (tempSelectedIndex != 0)
				lstGetConditions.SelectedIndex = tempSelectedIndex - 1;
			else
			{
				if (lstGetConditions.Items.Count > 0)
					lstGetConditions.SelectedIndex = 0;
			}

			criteriaValidationEntry();
			OnChanged(e);
		}
	}

	/// <summary>
	/// Clears every row after confirmation; criteriaValidationEntry then disables Delete, Delete
	/// All, Save and the joiner combo.
	/// </summary>
	private void theGetConditionsDeleteAll(object sender, EventArgs e)
	{
		if (System.Windows.Forms.MessageBox.Show(ResourceStrings.GetString(2118639464),
			ResourceStrings.GetString(2118605098),
			System.Windows.Forms.MessageBoxButtons.YesNo,
			System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
		{
			lstGetConditions.Items.Clear();

			criteriaValidationEntry();
			OnChanged(e);
		}
	}

	/// <summary>
	/// Appends a row built from the current editors and selects it, which fires
	/// displaySelectedCondition through the list's SelectedIndexChanged. The cast assumes a
	/// selected column, and the Add button is enabled only while cmbGetConditions has text. A row
	/// added to an empty list gets an empty joiner.
	/// </summary>
	private void theGetConditionsAddNew(object sender, EventArgs e)
	{	
		lstGetConditions.Items.Add(new ConditionRow((lstGetConditions.Items.Count > 0 ? (cmbGetConditionCriteria.Text ?? string.Empty) : string.Empty),
													((ColumnOption)cmbGetConditions.SelectedItem).Id,
													cmbGetConditionOperator.Text,
													getCriteriaValue()));
		lstGetConditions.SelectedIndex = lstGetConditions.Items.Count - 1;
		
		criteriaValidationEntry();
		OnChanged(e);
	}

	#endregion Control Event

	#region Form Controls

	/// <summary>
	/// Lays the controls out from the control's size. For a width of 745, the list is 705 wide and
	/// each value editor is (705-40-40-30)/2 = 297 wide. The column combo then sits at 50, the
	/// operator combo at 357, the value editors at 407 and the buttons at 745-30 = 715.
	/// </summary>
	private void ResizeControls()
	{
		// The list fills the height below its Top, so with the designer Top of 50 and a height of
		// 180 it is 130 high.
		lstGetConditions.Height = this.Height - lstGetConditions.Top;
		lstGetConditions.Width = this.Width - 40; 

		#region Assign Width

		// The 30 covers the three 10-pixel gaps between the joiner, column, operator and value
		// controls; integer division drops any odd pixel.
		int width = (lstGetConditions.Width - cmbGetConditionCriteria.Width - cmbGetConditionOperator.Width - 30) / 2;
		cmbGetConditions.Width = width;
		numCriteriaValue.Width = width;
		dtpCriteriaValue.Width = width;
		txtCriteriaValue.Width = width;
		txtCriteriaSpecialValue.Width = width;
		cmbCriteriaValue.Width = width;
		chcCriteriaValue.Width = width;
		lkpCriteriaValue.Width = width;

		#endregion

		#region Assign Location

		cmbGetConditionCriteria.Left = 0;
		cmbGetConditions.Left = cmbGetConditionCriteria.Left + cmbGetConditionCriteria.Width + 10;
		cmbGetConditionOperator.Left = cmbGetConditions.Left + cmbGetConditions.Width + 10;
		numCriteriaValue.Left = cmbGetConditionOperator.Left + cmbGetConditionOperator.Width + 10;
		dtpCriteriaValue.Left = numCriteriaValue.Left;
		txtCriteriaValue.Left = numCriteriaValue.Left;
		txtCriteriaSpecialValue.Left = numCriteriaValue.Left;
		cmbCriteriaValue.Left = numCriteriaValue.Left;
		chcCriteriaValue.Left = numCriteriaValue.Left;
		lkpCriteriaValue.Left = numCriteriaValue.Left;
		lblGetConditions.Left = cmbGetConditions.Left;
		lblCriteriaValue.Left = numCriteriaValue.Left;

		btnGetConditionsAddNew.Left = this.Width - btnGetConditionsAddNew.Width;
		btnGetConditionsSave.Left = btnGetConditionsAddNew.Left;
		btnGetConditionsDelete.Left = btnGetConditionsAddNew.Left;
		btnGetConditionsDeleteAll.Left = btnGetConditionsAddNew.Left;
		// Buttons stack down from the list's top with 5-pixel gaps, plus a 10-pixel gap before
		// Delete: 50, 77, 109 and 136 when each is 22 high.
		btnGetConditionsAddNew.Top = lstGetConditions.Top;
		btnGetConditionsSave.Top = btnGetConditionsAddNew.Top + btnGetConditionsAddNew.Height + 5;
		btnGetConditionsDelete.Top = btnGetConditionsSave.Top + btnGetConditionsSave.Height + 10;
		btnGetConditionsDeleteAll.Top = btnGetConditionsDelete.Top + btnGetConditionsDelete.Height + 5;

		#endregion		
	}
	
	#endregion
	
	#region Get Structure Query
	
	/// <summary>
	/// Rebuilds both the column combo and the condition rows. Setting the column and operator
	/// indexes fires the change handlers, so the value editor and operator list match column 0
	/// before the rows are loaded. Rows are restored only when ItemsXml is not empty.
	/// </summary>
	public void LoadData()
	{
		cmbGetConditions.Items.Clear();
		
		DataSet theFields = new DataSet();
		XmlTextReader theFieldsReader = new XmlTextReader(new System.IO.StringReader(this.FieldsXml));
		// A null resolver stops the reader from fetching external entities or DTDs while parsing
		// the caller's XML.
		theFieldsReader.XmlResolver = null;
		theFields.ReadXml(theFieldsReader);
		// Rows whose boolean column converts to true are left out of the combo. Convert.ToBoolean
		// throws if that column holds text that is not a boolean.
		for (int theFieldIndex = 0; theFieldIndex <= theFields.Tables[ResourceStrings.GetString(2118589456)].Rows.Count - 1; theFieldIndex ++)
		{
			DataRow theRow = theFields.Tables[ResourceStrings.GetString(2118589456)].Rows[theFieldIndex];
			if (!Convert.ToBoolean(theRow[ResourceStrings.GetString(2118587552)]))
				cmbGetConditions.Items.Add(new ColumnOption(theRow[ResourceStrings.GetString(2118614651)].ToString(),
															theRow[ResourceStrings.GetString(2118582463)].ToString(),
															resolveCaption(theRow[ResourceStrings.GetString(2118582553)].ToString()),
															theRow[ResourceStrings.GetString(2118643889)].ToString(),
															theRow[ResourceStrings.GetString(2118537427)].ToString()));
		}
		theFields.Dispose();

		if (cmbGetConditions.Items.Count > 0)
			cmbGetConditions.SelectedIndex = 0;
		if (cmbGetConditionOperator.Items.Count > 0)
			cmbGetConditionOperator.SelectedIndex = 0;
		if (cmbGetConditionCriteria.Items.Count > 0)
			cmbGetConditionCriteria.SelectedIndex = 0;

		lstGetConditions.Items.Clear();

		if (ItemsXml != string.Empty)
		{
			XmlDocument theData = new XmlDocument();
			XmlTextReader theDataReader = new XmlTextReader(new System.IO.StringReader(ItemsXml));
			theDataReader.XmlResolver = null;
			theData.Load(theDataReader);
		
			// Each name in the inner list is a key for several node paths, each built as prefix +
			// name + suffix, that hold that row's joiner, column id, operator and value.
			if (XmlHelper.GetNodeInnerList(theData, ResourceStrings.GetString(2118643747)) != null)
			{
				string[] theCollection = XmlHelper.GetNodeInnerList(theData, ResourceStrings.GetString(2118643747));
				for (int theIndex = 0; theIndex < theCollection.Length; theIndex ++)
				{
					string theItem = theCollection[theIndex];
					// Index 0 always gets an empty joiner. For the rest, the stored joiner text is
					// mapped back to one of the two combo joiner strings, the reverse of the
					// mapping in BuildItemsXml. Operator and value are passed through
					// TextCodec.Decode, matching the Encode calls made when saving.
					lstGetConditions.Items.Add(new ConditionRow(theIndex == 0 ? string.Empty : XmlHelper.GetNodeInnerText(theData, ResourceStrings.GetString(2118643794) +
							theItem + ResourceStrings.GetString(2118643785)) == ResourceStrings.GetString(2118639128) ?
								ResourceStrings.GetString(2118639156) : ResourceStrings.GetString(2118639117),
							XmlHelper.GetNodeInnerText(theData, ResourceStrings.GetString(2118643794) +
								theItem + ResourceStrings.GetString(2118643740)),
							TextCodec.Decode(XmlHelper.GetNodeInnerText(theData, ResourceStrings.GetString(2118643794) +
								theItem + ResourceStrings.GetString(2118643816))),
							TextCodec.Decode(XmlHelper.GetNodeInnerText(theData, ResourceStrings.GetString(2118643794) +
								theItem + ResourceStrings.GetString(2118643838)))));
				}
			}

			if (lstGetConditions.Items.Count > 0)
				lstGetConditions.SelectedIndex = 0;

			displaySelectedCondition();
		}
	}

	/// <summary>
	/// Serializes the rows in list order, numbering elements from 1. Operator and value go through
	/// TextCodec.Encode so LoadData can decode them. Each joiner is mapped to one of two stored
	/// forms: any joiner other than the first combo string, including the first row's empty joiner,
	/// gets the second form. LoadData ignores row 0's joiner, so it still reads back as empty.
	/// </summary>
	public void BuildItemsXml()
	{
		ItemsXml = ResourceStrings.GetString(2118537436);

		for (int theIndex = 0; theIndex <= lstGetConditions.Items.Count - 1; theIndex ++)
		{			
			string theLetter = string.Empty;
			theLetter = ((ConditionRow)lstGetConditions.Items[theIndex]).Joiner == ResourceStrings.GetString(2118639117) ?
				ResourceStrings.GetString(2118631908) : ResourceStrings.GetString(2118639128);
			
			string theColumnId = ((ConditionRow)lstGetConditions.Items[theIndex]).ColumnId;
			string theOperator = TextCodec.Encode(((ConditionRow)lstGetConditions.Items[theIndex]).Operator);
			string theCriteria = TextCodec.Encode(((ConditionRow)lstGetConditions.Items[theIndex]).Value);
			
			ItemsXml = ItemsXml + 
				ResourceStrings.GetString(2118537421) + (theIndex + 1).ToString() +
				ResourceStrings.GetString(2118537442) + theLetter +
				ResourceStrings.GetString(2118537493) + theColumnId +
				ResourceStrings.GetString(2118537526) + theOperator +
				ResourceStrings.GetString(2118537552) + theCriteria +
				ResourceStrings.GetString(2118537551);
		}

		ItemsXml = ItemsXml + ResourceStrings.GetString(2118537568);
	}

	/// <summary>
	/// Linear scan by column id used while painting rows. If ids repeat, the last match wins; an id
	/// with no match gives an empty caption.
	/// </summary>
	private string getConditionCaption(ComboBox theComboBox, string theColumnId)
	{
		string theCaption = string.Empty;

		for (int theLoop = 0; theLoop <= theComboBox.Items.Count - 1; theLoop ++)
		{
			if (((ColumnOption)theComboBox.Items[theLoop]).Id == theColumnId)
				theCaption = ((ColumnOption)theComboBox.Items[theLoop]).Caption;
		}

		return theCaption;
	}

	/// <summary>
	/// Returns the combo index of the column id, last match winning, or -1 when none matches.
	/// Assigning -1 clears the combo selection.
	/// </summary>
	private int getConditionIndex(ComboBox theComboBox, string theColumnId)
	{
		int theIndex = -1;

		for (int theLoop = 0; theLoop <= theComboBox.Items.Count - 1; theLoop ++)
		{
			if (((ColumnOption)theComboBox.Items[theLoop]).Id == theColumnId)
				theIndex = theLoop;
		}

		return theIndex;
	}

	/// <summary>
	/// If the caption contains the opening marker, the text between the markers has a placeholder
	/// replaced by the current id and is evaluated through ActiveMode.AttachmentStore. That
	/// expression text is then removed from the caption, and another placeholder is replaced by the
	/// evaluated result. Captions without the marker are returned unchanged.
	/// </summary>
	private string resolveCaption(string theCaption)
	{
		string theReturn = theCaption;

		if (theReturn.IndexOf(ResourceStrings.GetString(2118594400)) != -1)
		{
			string theExpression = PathFormatter.ExtractBetween(theReturn, ResourceStrings.GetString(2118594400), ResourceStrings.GetString(2118594413))
				.Replace(ResourceStrings.GetString(2118594453), AppState.CurrentId.ToString());
			string theValue = ActiveMode.AttachmentStore.Evaluate(theExpression).ToString();
			theReturn = theReturn.Replace(PathFormatter.ExtractBetween(theReturn, ResourceStrings.GetString(2118594400), ResourceStrings.GetString(2118594413)), string.Empty)
				.Replace(ResourceStrings.GetString(2118594438), theValue);
		}

		return theReturn;
	}
	
	#endregion

	#region Validation

	/// <summary>
	/// Sets enabled states only. Add needs a chosen column; Delete All needs at least one row. The
	/// joiner combo is enabled only when a row after the first is selected. Delete is disabled when
	/// the selected row's text, which ConditionRow gives as its ColumnId, equals either of the two
	/// joiner strings.
	/// </summary>
	private void criteriaValidationEntry()
	{
		if (cmbGetConditions.Text != string.Empty)
			btnGetConditionsAddNew.Enabled = true;
		else
			btnGetConditionsAddNew.Enabled = false;

		if (lstGetConditions.Items.Count != 0 && lstGetConditions.SelectedItems != null)
		{
			if (lstGetConditions.SelectedItems.Count > 0)
			{
				if (lstGetConditions.SelectedItems[0].ToString() == ResourceStrings.GetString(2118639117) ||
						lstGetConditions.SelectedItems[0].ToString() == ResourceStrings.GetString(2118639156))
					btnGetConditionsDelete.Enabled = false;
				else
					btnGetConditionsDelete.Enabled = true;
			}
			else
			{
				btnGetConditionsDelete.Enabled = false;
				btnGetConditionsSave.Enabled = false;
			}

			btnGetConditionsDeleteAll.Enabled = true;

			if (lstGetConditions.SelectedIndex > 0)
				cmbGetConditionCriteria.Enabled = true;
			else
				cmbGetConditionCriteria.Enabled = false;
		}
		else
		{
			btnGetConditionsDelete.Enabled = false;
			btnGetConditionsDeleteAll.Enabled = false;
			cmbGetConditionCriteria.Enabled = false;
			btnGetConditionsSave.Enabled = false;
		}
	}

	/// <summary>
	/// Reads the value from whichever editor matches the selected column's DataType. It throws if
	/// no column is selected and returns an empty string when no editor name matches. Dates use the
	/// current culture's short date format, and both numeric text boxes use the same resource
	/// format string.
	/// </summary>
	private string getCriteriaValue()
	{
		string theReturn = string.Empty;
		string theDataType = ((ColumnOption)cmbGetConditions.SelectedItem).DataType;
		
		if (theDataType == cmbCriteriaValue.Name)
			theReturn = cmbCriteriaValue.Text;
		else if (theDataType == dtpCriteriaValue.Name)
			theReturn = dtpCriteriaValue.Value.ToShortDateString();
		else if (theDataType == numCriteriaValue.Name)
			theReturn = numCriteriaValue.Value.ToString();
		else if (theDataType == txtCriteriaValue.Name)
			theReturn = txtCriteriaValue.Value.ToString(ResourceStrings.GetString(2118607600));
		else if (theDataType == txtCriteriaSpecialValue.Name)
			theReturn = txtCriteriaSpecialValue.Value.ToString(ResourceStrings.GetString(2118607600));
		else if (theDataType == lkpCriteriaValue.Name)
			theReturn = lkpCriteriaValue.Key;
		else if (theDataType == chcCriteriaValue.Name)
			theReturn = chcCriteriaValue.Choice;

		return theReturn;
	}

	/// <summary>
	/// Inverse of getCriteriaValue. Date and number types go through Convert, so an empty or
	/// unparsable stored value throws FormatException. Dates are parsed with the current culture,
	/// so they round-trip only under the culture that wrote them.
	/// </summary>
	private void setCriteriaValue(string theCriteriaValue)
	{
		if (cmbGetConditions.SelectedItem == null)
			return;
		string theDataType = ((ColumnOption)cmbGetConditions.SelectedItem).DataType;
		
		if (theDataType == cmbCriteriaValue.Name)
			cmbCriteriaValue.Text = theCriteriaValue;
		else if (theDataType == dtpCriteriaValue.Name)
			dtpCriteriaValue.Value = Convert.ToDateTime(theCriteriaValue);
		else if (theDataType == numCriteriaValue.Name)
			numCriteriaValue.Value = Convert.ToInt32(theCriteriaValue);
		else if (theDataType == txtCriteriaValue.Name)
			txtCriteriaValue.Value = Convert.ToDecimal(theCriteriaValue);
		else if (theDataType == txtCriteriaSpecialValue.Name)
			txtCriteriaSpecialValue.Value = Convert.ToDecimal(theCriteriaValue);
		else if (theDataType == lkpCriteriaValue.Name)
			lkpCriteriaValue.Key = theCriteriaValue;
		else if (theDataType == chcCriteriaValue.Name)
			chcCriteriaValue.Choice = theCriteriaValue;
	}

	/// <summary>
	/// Rebuilds the operator list. Two operators are always present; isText adds one more,
	/// otherwise four more are added. The combo is a DropDownList, so setting Text to the first
	/// operator selects that item.
	/// </summary>
	private void FillOperators(bool isText)
	{
		cmbGetConditionOperator.Items.Clear();
		cmbGetConditionOperator.Items.Add(ResourceStrings.GetString(2118583749));
		cmbGetConditionOperator.Items.Add(ResourceStrings.GetString(2118639417));
		if (!isText)
		{
			cmbGetConditionOperator.Items.Add(ResourceStrings.GetString(2118635247));
			cmbGetConditionOperator.Items.Add(ResourceStrings.GetString(2118639392));
			cmbGetConditionOperator.Items.Add(ResourceStrings.GetString(2118635258));
			cmbGetConditionOperator.Items.Add(ResourceStrings.GetString(2118639407));
		}
		else
			cmbGetConditionOperator.Items.Add(ResourceStrings.GetString(2118643870));
		cmbGetConditionOperator.Text = ResourceStrings.GetString(2118583749);
	}

	/// <summary>
	/// Loads the selected row into the editors. The column index is set first because its change
	/// handler resets every value editor; the joiner, operator and value are assigned after that.
	/// Save is disabled last, since those assignments fire theCriteriaChanged and would otherwise
	/// leave it enabled.
	/// </summary>
	private void displaySelectedCondition()
	{
		if (lstGetConditions.SelectedItems.Count > 0)
		{
			cmbGetConditions.SelectedIndex = getConditionIndex(cmbGetConditions, ((ConditionRow)lstGetConditions.SelectedItem).ColumnId);
			cmbGetConditionCriteria.Text = ((ConditionRow)lstGetConditions.SelectedItem).Joiner;
			cmbGetConditionOperator.Text = ((ConditionRow)lstGetConditions.SelectedItem).Operator;
			setCriteriaValue(((ConditionRow)lstGetConditions.SelectedItem).Value);
		}

		criteriaValidationEntry();
		lstGetConditions.Refresh();
		btnGetConditionsSave.Enabled = false;
	}

	#endregion

	#region Control Style

	/// <summary>
	/// Paints one row in four columns: the joiner in 0-40 (rows after the first only), the caption
	/// from 50, the operator in a 60-wide slot and the value last. With bounds 705 wide,
	/// ColumnNameWidth is (705-110)/2 = 297, so the operator starts at 347 and the value at 407.
	/// </summary>
	private void theListBoxDrawItem(object sender, DrawItemEventArgs e)
	{
		//Define Selected Drawing
		if (e.Index == lstGetConditions.SelectedIndex)
		{
			// Only the selected row gets the vertical SteelBlue gradient; every other row is
			// filled white.
			Rectangle rect = new Rectangle(e.Bounds.Left, e.Bounds.Top, e.Bounds.Width, e.Bounds.Height);

			//Paints the gradient
			using (LinearGradientBrush brush = new LinearGradientBrush(rect, ColorHelper.LighterColor(Color.SteelBlue, 100),
				ColorHelper.LighterColor(Color.SteelBlue, 50), LinearGradientMode.Vertical))
				e.Graphics.FillRectangle(brush, rect);
		}
		else
		{
			//Paints the background
			e.Graphics.FillRectangle(Brushes.White, e.Bounds);
		}
		
		//Now draw the text
		if (lstGetConditions.Items.Count > 0)
		using (Font boldFont = new Font("Microsoft Sans Serif", 9, FontStyle.Bold), italicFont = new Font("Microsoft Sans Serif", 9, FontStyle.Italic))
		{
			// The 110 is the 50-pixel left offset plus the 60-pixel operator slot, and the rest is
			// split evenly between caption and value.
			int ColumnNameWidth = ((e.Bounds.Width - 50 - 60) / 2);

			if (e.Index > 0)
			{
				// Row 0 draws no joiner, matching the rule that the first condition has none.
				GraphicsHelper.DrawTextX(e.Graphics,
					((ConditionRow)lstGetConditions.Items[e.Index]).Joiner,
					boldFont,
					Color.Black,
					Color.FromArgb(20, 0, 0, 0), 1,
					new Rectangle(0, e.Bounds.Top, 40, e.Bounds.Height),
					ContentAlignment.MiddleCenter,
					TextRenderingHint.ClearTypeGridFit,
					StringTrimming.EllipsisCharacter);
			}

			// The stored row keeps only the column id, so the caption is looked up in
			// cmbGetConditions for every paint; an id missing from the combo draws as an empty
			// caption.
			GraphicsHelper.DrawTextX(e.Graphics,
				getConditionCaption(cmbGetConditions, ((ConditionRow)lstGetConditions.Items[e.Index]).ColumnId),
				boldFont,
				Color.Navy,
				Color.FromArgb(20, 0, 0, 0), 1,
				new Rectangle(50, e.Bounds.Top, ColumnNameWidth, e.Bounds.Height),
				ContentAlignment.MiddleLeft,
				TextRenderingHint.ClearTypeGridFit,
				StringTrimming.EllipsisCharacter);
		
			GraphicsHelper.DrawTextX(e.Graphics,
				((ConditionRow)lstGetConditions.Items[e.Index]).Operator,
				boldFont,
				Color.Black,
				Color.FromArgb(20, 0, 0, 0), 1,
				new Rectangle(ColumnNameWidth + 50, e.Bounds.Top, 60, e.Bounds.Height),
				ContentAlignment.MiddleCenter,
				TextRenderingHint.ClearTypeGridFit,
				StringTrimming.EllipsisCharacter);
		
			GraphicsHelper.DrawTextX(e.Graphics,
				((ConditionRow)lstGetConditions.Items[e.Index]).Value,
				italicFont,
				Color.Green,
				Color.FromArgb(20, 0, 0, 0), 1,
				new Rectangle(ColumnNameWidth + 50 + 60, e.Bounds.Top, ColumnNameWidth, e.Bounds.Height),
				ContentAlignment.MiddleLeft,
				TextRenderingHint.ClearTypeGridFit,
				StringTrimming.EllipsisCharacter);
		}
	}

	#endregion Control Style

	#region Change Event Method

	/// <summary>
	/// Invokes every attached handler with this control as sender; it does nothing when none are
	/// attached.
	/// </summary>
	protected void OnChanged(EventArgs e)
	{
		if (m_Changed != null)
			m_Changed(this, e);
	}

	#endregion

	#endregion Sub-Procedure

	#region Code Generated By The Windows Designer

	/// <summary>
	/// Creates the child controls and wires their events. Every value editor shares the same
	/// location, and visibility picks which one shows. Each control's Name is the key compared with
	/// ColumnOption.DataType, including the lookup and choice boxes whose names come from
	/// ResourceStrings. The number editor's range is ±99,999,999 (the sign bit in the decimal's
	/// flags word makes the minimum negative). The two numeric text boxes start at 0.00, since
	/// flags 131072 means a scale of 2.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new Container();
		System.ComponentModel.ComponentResourceManager theResources = new System.ComponentModel.ComponentResourceManager(typeof(ConditionEditor));
		this.numCriteriaValue = new NumericUpDown();
		this.dtpCriteriaValue = new DateTimePicker();
		this.btnGetConditionsDeleteAll = new Button();
		this.btnGetConditionsDelete = new Button();
		this.btnGetConditionsSave = new Button();
		this.cmbGetConditionCriteria = new ComboBox();
		this.lblCriteriaValue = new Label();
		this.cmbCriteriaValue = new ComboBox();
		this.cmbGetConditionOperator = new ComboBox();
		this.btnGetConditionsAddNew = new Button();
		this.lblGetConditions = new Label();
		this.cmbGetConditions = new ComboBox();
		this.lstGetConditions = new ListBox();
		this.lkpCriteriaValue = new LookupBox();
		this.chcCriteriaValue = new ChoiceBox();
		this.txtCriteriaValue = new NumericTextBox();
		this.txtCriteriaSpecialValue = new NumericTextBox();
		this.tipGetConditions = new ToolTip(this.components);
		((System.ComponentModel.ISupportInitialize)(this.numCriteriaValue)).BeginInit();
		this.SuspendLayout();
		this.numCriteriaValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
		this.numCriteriaValue.Location = new System.Drawing.Point(410, 15);
		this.numCriteriaValue.Margin = new System.Windows.Forms.Padding(0);
		this.numCriteriaValue.Maximum = new decimal(new int[] {
															 99999999,
															 0,
															 0,
															 0});
		this.numCriteriaValue.Minimum = new decimal(new int[] {
															 99999999,
															 0,
															 0,
															 -2147483648});
		this.numCriteriaValue.Name = "numCriteriaValue";
		this.numCriteriaValue.Size = new System.Drawing.Size(300, 22);
		this.numCriteriaValue.TabIndex = 136;
		this.numCriteriaValue.Value = new decimal(new int[] {
															1,
															0,
															0,
															0});
		this.numCriteriaValue.ValueChanged += new System.EventHandler(this.theCriteriaChanged);
		this.dtpCriteriaValue.CalendarForeColor = Color.Maroon;
		this.dtpCriteriaValue.CustomFormat = "dd-MM-yyyy";
		this.dtpCriteriaValue.Format = DateTimePickerFormat.Custom;
		this.dtpCriteriaValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
		this.dtpCriteriaValue.Location = new System.Drawing.Point(410, 15);
		this.dtpCriteriaValue.Margin = new System.Windows.Forms.Padding(0);
		this.dtpCriteriaValue.Name = "dtpCriteriaValue";
		this.dtpCriteriaValue.Size = new System.Drawing.Size(300, 22);
		this.dtpCriteriaValue.TabIndex = 138;
		this.dtpCriteriaValue.ValueChanged += new System.EventHandler(this.theCriteriaChanged);
		this.btnGetConditionsDeleteAll.Image = ((System.Drawing.Image)(theResources.GetObject("btnGetConditionsDeleteAll.Image")));
		this.btnGetConditionsDeleteAll.Location = new System.Drawing.Point(715, 124);
		this.btnGetConditionsDeleteAll.Name = "btnGetConditionsDeleteAll";
		this.btnGetConditionsDeleteAll.Size = new System.Drawing.Size(30, 22);
		this.btnGetConditionsDeleteAll.TabIndex = 146;
		this.tipGetConditions.SetToolTip(this.btnGetConditionsDeleteAll, "Hapus semua");
		this.btnGetConditionsDeleteAll.UseVisualStyleBackColor = true;
		this.btnGetConditionsDeleteAll.Click += new System.EventHandler(this.theGetConditionsDeleteAll);
		this.btnGetConditionsDelete.Image = ((System.Drawing.Image)(theResources.GetObject("btnGetConditionsDelete.Image")));
		this.btnGetConditionsDelete.Location = new System.Drawing.Point(715, 96);
		this.btnGetConditionsDelete.Name = "btnGetConditionsDelete";
		this.btnGetConditionsDelete.Size = new System.Drawing.Size(30, 22);
		this.btnGetConditionsDelete.TabIndex = 145;
		this.tipGetConditions.SetToolTip(this.btnGetConditionsDelete, "Hapus");
		this.btnGetConditionsDelete.UseVisualStyleBackColor = true;
		this.btnGetConditionsDelete.Click += new System.EventHandler(this.theGetConditionsDelete);
		this.btnGetConditionsSave.Image = ((System.Drawing.Image)(theResources.GetObject("btnGetConditionsSave.Image")));
		this.btnGetConditionsSave.Location = new System.Drawing.Point(715, 62);
		this.btnGetConditionsSave.Name = "btnGetConditionsSave";
		this.btnGetConditionsSave.Size = new System.Drawing.Size(30, 22);
		this.btnGetConditionsSave.TabIndex = 144;
		this.tipGetConditions.SetToolTip(this.btnGetConditionsSave, "Ubah");
		this.btnGetConditionsSave.UseVisualStyleBackColor = true;
		this.btnGetConditionsSave.Click += new System.EventHandler(this.theGetConditionsSave);
		this.cmbGetConditionCriteria.BackColor = System.Drawing.Color.White;
		this.cmbGetConditionCriteria.DropDownStyle = ComboBoxStyle.DropDownList;
		this.cmbGetConditionCriteria.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		this.cmbGetConditionCriteria.ForeColor = Color.Black;
		this.cmbGetConditionCriteria.FormattingEnabled = true;
		this.cmbGetConditionCriteria.IntegralHeight = false;
		this.cmbGetConditionCriteria.ItemHeight = 14;
		this.cmbGetConditionCriteria.Items.AddRange(new object[] {
																ResourceStrings.GetString(2118639117),
																ResourceStrings.GetString(2118639156)});
		this.cmbGetConditionCriteria.Location = new System.Drawing.Point(0, 15);
		this.cmbGetConditionCriteria.Margin = new System.Windows.Forms.Padding(0);
		this.cmbGetConditionCriteria.Name = "cmbGetConditionCriteria";
		this.cmbGetConditionCriteria.Size = new System.Drawing.Size(40, 22);
		this.cmbGetConditionCriteria.TabIndex = 133;
		this.cmbGetConditionCriteria.TextChanged += new System.EventHandler(this.theCriteriaChanged);
		this.lblCriteriaValue.AccessibleRole = AccessibleRole.None;
		this.lblCriteriaValue.AutoSize = true;
		this.lblCriteriaValue.FlatStyle = FlatStyle.System;
		this.lblCriteriaValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		this.lblCriteriaValue.Location = new System.Drawing.Point(410, 0);
		this.lblCriteriaValue.Margin = new System.Windows.Forms.Padding(0);
		this.lblCriteriaValue.Name = "lblCriteriaValue";
		this.lblCriteriaValue.Size = new System.Drawing.Size(300, 14);
		this.lblCriteriaValue.TabIndex = 143;
		this.lblCriteriaValue.Text = "Nilai Kriteria";
		this.lblCriteriaValue.TextAlign = ContentAlignment.MiddleLeft;
		this.cmbCriteriaValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
		this.cmbCriteriaValue.BackColor = System.Drawing.Color.White;
		this.cmbCriteriaValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
		this.cmbCriteriaValue.ForeColor = Color.Black;
		this.cmbCriteriaValue.FormattingEnabled = true;
		this.cmbCriteriaValue.IntegralHeight = false;
		this.cmbCriteriaValue.ItemHeight = 14;
		this.cmbCriteriaValue.Location = new System.Drawing.Point(410, 15);
		this.cmbCriteriaValue.Margin = new System.Windows.Forms.Padding(0);
		this.cmbCriteriaValue.Name = "cmbCriteriaValue";
		this.cmbCriteriaValue.Size = new System.Drawing.Size(300, 22);
		this.cmbCriteriaValue.TabIndex = 137;
		this.cmbCriteriaValue.TextChanged += new System.EventHandler(this.theCriteriaChanged);
		this.cmbGetConditionOperator.BackColor = System.Drawing.Color.White;
		this.cmbGetConditionOperator.DropDownStyle = ComboBoxStyle.DropDownList;
		this.cmbGetConditionOperator.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		this.cmbGetConditionOperator.ForeColor = Color.Black;
		this.cmbGetConditionOperator.FormattingEnabled = true;
		this.cmbGetConditionOperator.IntegralHeight = false;
		this.cmbGetConditionOperator.ItemHeight = 14;
		this.cmbGetConditionOperator.Items.AddRange(new object[] {
																ResourceStrings.GetString(2118583749),
																ResourceStrings.GetString(2118639417)});
		this.cmbGetConditionOperator.Location = new System.Drawing.Point(360, 15);
		this.cmbGetConditionOperator.Margin = new System.Windows.Forms.Padding(0);
		this.cmbGetConditionOperator.Name = "cmbGetConditionOperator";
		this.cmbGetConditionOperator.Size = new System.Drawing.Size(40, 22);
		this.cmbGetConditionOperator.TabIndex = 135;
		this.cmbGetConditionOperator.TextChanged += new System.EventHandler(this.theCriteriaChanged);
		this.btnGetConditionsAddNew.Image = ((System.Drawing.Image)(theResources.GetObject("btnGetConditionsAddNew.Image")));
		this.btnGetConditionsAddNew.Location = new System.Drawing.Point(715, 34);
		this.btnGetConditionsAddNew.Name = "btnGetConditionsAddNew";
		this.btnGetConditionsAddNew.Size = new System.Drawing.Size(30, 22);
		this.btnGetConditionsAddNew.TabIndex = 142;
		this.tipGetConditions.SetToolTip(this.btnGetConditionsAddNew, "Tambah");
		this.btnGetConditionsAddNew.UseVisualStyleBackColor = true;
		this.btnGetConditionsAddNew.Click += new System.EventHandler(this.theGetConditionsAddNew);
		this.lblGetConditions.AutoSize = true;
		this.lblGetConditions.FlatStyle = FlatStyle.System;
		this.lblGetConditions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		this.lblGetConditions.Location = new System.Drawing.Point(50, 0);
		this.lblGetConditions.Margin = new System.Windows.Forms.Padding(0);
		this.lblGetConditions.Name = "lblGetConditions";
		this.lblGetConditions.Size = new System.Drawing.Size(40, 14);
		this.lblGetConditions.TabIndex = 141;
		this.lblGetConditions.Text = "Field Name";
		this.lblGetConditions.TextAlign = ContentAlignment.MiddleLeft;
		this.cmbGetConditions.BackColor = System.Drawing.Color.White;
		this.cmbGetConditions.DropDownStyle = ComboBoxStyle.DropDownList;
		this.cmbGetConditions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		this.cmbGetConditions.ForeColor = Color.Black;
		this.cmbGetConditions.FormattingEnabled = true;
		this.cmbGetConditions.IntegralHeight = false;
		this.cmbGetConditions.ItemHeight = 14;
		this.cmbGetConditions.Items.AddRange(new object[] {
																ResourceStrings.GetString(2118590153),
																ResourceStrings.GetString(2118590196),
																ResourceStrings.GetString(2118590184),
																ResourceStrings.GetString(2118590239)});
		this.cmbGetConditions.Location = new System.Drawing.Point(50, 15);
		this.cmbGetConditions.Margin = new System.Windows.Forms.Padding(0);
		this.cmbGetConditions.Name = "cmbGetConditions";
		this.cmbGetConditions.Size = new System.Drawing.Size(300, 22);
		this.cmbGetConditions.TabIndex = 134;
		this.cmbGetConditions.SelectedIndexChanged += new System.EventHandler(this.theGetConditionsIndexChanged);
		this.lstGetConditions.BackColor = System.Drawing.Color.White;
		this.lstGetConditions.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
		this.lstGetConditions.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
		this.lstGetConditions.FormattingEnabled = true;
		this.lstGetConditions.IntegralHeight = false;
		this.lstGetConditions.ItemHeight = 22;
		this.lstGetConditions.Location = new System.Drawing.Point(0, 50);
		this.lstGetConditions.Name = "lstGetConditions";
		this.lstGetConditions.Size = new System.Drawing.Size(710, 126);
		this.lstGetConditions.TabIndex = 140;
		this.lstGetConditions.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.theListBoxDrawItem);
		this.lstGetConditions.SelectedIndexChanged += new System.EventHandler(this.theGetConditionsListIndexChanged);
		this.lkpCriteriaValue.BackColor = System.Drawing.Color.Transparent;
		this.lkpCriteriaValue.Key = string.Empty;
		this.lkpCriteriaValue.KeyIndex = -1;
		this.lkpCriteriaValue.Location = new System.Drawing.Point(410, 15);
		this.lkpCriteriaValue.Name = ResourceStrings.GetString(2118537604);
		this.lkpCriteriaValue.Size = new System.Drawing.Size(299, 20);
		this.lkpCriteriaValue.TabIndex = 232;
		this.lkpCriteriaValue.ValueChangedCallback = new LookupBox.ValueChangeCallback(this.theCriteriaChanged);
		this.chcCriteriaValue.BackColor = System.Drawing.Color.Transparent;
		this.chcCriteriaValue.Choice = string.Empty;
		this.chcCriteriaValue.ChoiceIndex = -1;
		this.chcCriteriaValue.Location = new System.Drawing.Point(410, 15);
		this.chcCriteriaValue.Name = ResourceStrings.GetString(2118537635);
		this.chcCriteriaValue.Size = new System.Drawing.Size(299, 20);
		this.chcCriteriaValue.TabIndex = 231;
		this.chcCriteriaValue.ValueChangedCallback = new ChoiceBox.ChoiceChangeCallback(this.theCriteriaChanged);
		this.txtCriteriaValue.AcceptNegative = false;
		this.txtCriteriaValue.AcceptsTab = true;
		this.txtCriteriaValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
		this.txtCriteriaValue.Location = new System.Drawing.Point(410, 15);
		this.txtCriteriaValue.MaxValue = new decimal(new int[] {
															0,
															0,
															0,
															0});
		this.txtCriteriaValue.MaxValueEnabled = false;
		this.txtCriteriaValue.Name = "txtCriteriaValue";
		this.txtCriteriaValue.Size = new System.Drawing.Size(300, 22);
		this.txtCriteriaValue.Suffix = string.Empty;
		this.txtCriteriaValue.TabIndex = 139;
		this.txtCriteriaValue.TextFormat = ResourceStrings.GetString(2118638853);
		this.txtCriteriaValue.Value = new decimal(new int[] {
															0,
															0,
															0,
															131072});
		this.txtCriteriaValue.TextChanged += new System.EventHandler(this.theCriteriaChanged);
		this.txtCriteriaSpecialValue.AcceptNegative = false;
		this.txtCriteriaSpecialValue.AcceptsTab = true;
		this.txtCriteriaSpecialValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
		this.txtCriteriaSpecialValue.Location = new System.Drawing.Point(410, 15);
		this.txtCriteriaSpecialValue.MaxValue = new decimal(new int[] {
															0,
															0,
															0,
															0});
		this.txtCriteriaSpecialValue.MaxValueEnabled = false;
		this.txtCriteriaSpecialValue.Name = "txtCriteriaSpecialValue";
		this.txtCriteriaSpecialValue.Size = new System.Drawing.Size(300, 22);
		this.txtCriteriaSpecialValue.Suffix = string.Empty;
		this.txtCriteriaSpecialValue.TabIndex = 147;
		this.txtCriteriaSpecialValue.TextFormat = ResourceStrings.GetString(2118638853);
		this.txtCriteriaSpecialValue.Value = new decimal(new int[] {
															0,
															0,
															0,
															131072});
		this.txtCriteriaSpecialValue.TextChanged += new System.EventHandler(this.theCriteriaChanged);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		this.BackColor = System.Drawing.SystemColors.Control;
		this.Controls.Add(this.btnGetConditionsDeleteAll);
		this.Controls.Add(this.btnGetConditionsDelete);
		this.Controls.Add(this.btnGetConditionsSave);
		this.Controls.Add(this.cmbGetConditionCriteria);
		this.Controls.Add(this.lblCriteriaValue);
		this.Controls.Add(this.cmbGetConditionOperator);
		this.Controls.Add(this.btnGetConditionsAddNew);
		this.Controls.Add(this.lblGetConditions);
		this.Controls.Add(this.cmbGetConditions);
		this.Controls.Add(this.lstGetConditions);
		this.Controls.Add(this.txtCriteriaSpecialValue);
		this.Controls.Add(this.lkpCriteriaValue);
		this.Controls.Add(this.chcCriteriaValue);
		this.Controls.Add(this.txtCriteriaValue);
		this.Controls.Add(this.cmbCriteriaValue);
		this.Controls.Add(this.numCriteriaValue);
		this.Controls.Add(this.dtpCriteriaValue);
		this.Name = "ctlGetConditions";
		this.Size = new System.Drawing.Size(745, 180);
		this.Load += new System.EventHandler(this.theSelfInitialize);
		this.Resize += new System.EventHandler(this.theUserControlResize);
		((System.ComponentModel.ISupportInitialize)(this.numCriteriaValue)).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
	#endregion

	#region Custom Object Reference

	/// <summary>
	/// Immutable description of one filterable column. ToString returns the caption, so the combo
	/// lists captions while the code keys on Id and DataType.
	/// </summary>
	public sealed class ColumnOption
	{		
		#region Variable Declaration

		private	string			m_Id								= string.Empty;
		private	string			m_ColumnName						= string.Empty;
		private	string			m_Caption							= string.Empty;
		private	string			m_Tag								= string.Empty;
		private	string			m_DataType							= string.Empty;
		
		#endregion
		
		#region Construtor and Distructor

		/// <summary>
		/// Values are stored as given, with no null or empty checks.
		/// </summary>
		public ColumnOption(string Id, string ColumnName, string Caption, string Tag, string DataType)
		{
			m_Id = Id;
			m_ColumnName = ColumnName;
			m_Caption = Caption;
			m_Tag = Tag;
			m_DataType = DataType;
		}

		#endregion

		#region Property Declaration

		public string Id
		{
			get { return m_Id; }
		}

		public string ColumnName
		{
			get { return m_ColumnName; }
		}

		public string Caption
		{
			get { return m_Caption; }
		}

		public string Tag
		{
			get { return m_Tag; }
		}

		public string DataType
		{
			get { return m_DataType; }
		}

		#endregion
		
		#region Local Subprocedure

		public override string ToString()
		{
			return m_Caption;
		}

		#endregion Sub-Procedure
		
	}

	#endregion
	
	#region Custom Object Local Type Declaration

	/// <summary>
	/// One condition row held directly in the list box. Joiner is empty for the first row, Operator
	/// and Value are stored as plain display text, and ColumnId refers to a ColumnOption.Id.
	/// </summary>
	public sealed class ConditionRow
	{
		#region Variable Declaration

		private string m_Joiner = string.Empty;
		private string m_ColumnId = string.Empty;
		private string m_Operator = string.Empty;
		private string m_Value = string.Empty;
		
		#endregion
		
		#region Construtor and Distructor

		public ConditionRow(string Joiner, string ColumnId, string Operator, string Value)
		{
			m_ColumnId = ColumnId;
			m_Joiner = Joiner;
			m_Operator = Operator;
			m_Value = Value;
		}

		#endregion
		
		#region Property Declaration

		public string Joiner
		{
			get { return m_Joiner; }
			set { m_Joiner = value; }
		}

		public string ColumnId
		{
			get { return m_ColumnId; }
			set { m_ColumnId = value; }
		}

		public string Operator
		{
			get { return m_Operator; }
			set { m_Operator = value; }
		}

		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}

		#endregion
		
		#region Local Subprocedure

		/// <summary>
		/// Returns the column id. The list is owner-drawn, so this text is not what the user sees;
		/// criteriaValidationEntry compares it when deciding whether Delete is enabled.
		/// </summary>
		public override string ToString()
		{
			return ColumnId;
		}
		
		#endregion Sub-Procedure
		
	}
	
	#endregion
}
