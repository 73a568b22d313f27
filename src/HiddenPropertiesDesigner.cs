/*
 * A design-time control designer that removes three properties, each named by a resource key, from
 * the property set before it is filtered further.
 */
using System.Collections;
using System.Windows.Forms;
using System.Windows.Forms.Design;

public sealed class HiddenPropertiesDesigner : ControlDesigner
{
	public HiddenPropertiesDesigner()
	{
	}

	protected override void PreFilterProperties(IDictionary properties)
	{
		properties.Remove(ResourceStrings.GetString(2118523570));
		properties.Remove(ResourceStrings.GetString(2118523552));
		properties.Remove(ResourceStrings.GetString(2118523606));
	}
}
