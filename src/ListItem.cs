using System;
using System.Windows.Forms;

// The control that owns a ListItemStyling.ItemCollection.
public sealed class ListItem : Control
{
}
