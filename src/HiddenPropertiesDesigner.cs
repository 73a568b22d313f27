using System.Collections;
using System.Windows.Forms;
using System.Windows.Forms.Design;

public sealed class HiddenPropertiesDesigner : ControlDesigner
{
	public HiddenPropertiesDesigner()
	{
	}

	protected override void PreFilterProperties(IDictionary e)
	{
		e.Remove(ResourceStrings.GetString(2118523570));
		e.Remove(ResourceStrings.GetString(2118523552));
		e.Remove(ResourceStrings.GetString(2118523606));
	}
}
