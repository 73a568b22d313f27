using System;
using System.Xml;

public static class XmlHelper
{
	// Inner texts of the nodes the XPath selects; null when it selects none.
	public static string[] GetNodeInnerList(XmlDocument document, string xpath)
	{
		XmlNodeList nodes = document.SelectNodes(xpath);
		if (nodes.Count == 0)
			return null;
		string[] list = new string[nodes.Count];
		for (int index = 0; index < nodes.Count; index++)
			list[index] = nodes[index].InnerText;
		return list;
	}

	// Inner text of the first node the XPath selects; empty when it selects none.
	public static string GetNodeInnerText(XmlDocument document, string xpath)
	{
		XmlNode node = document.SelectSingleNode(xpath);
		return node == null ? string.Empty : node.InnerText;
	}
}
