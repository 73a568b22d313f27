/*
 * Builds an in-memory XML document whose root is a Nodes element. AddElement appends Node entries
 * keyed by a lower-cased Name attribute. AddChildElement and AddNestedElement find an existing
 * Node, or a NodeValue under one, by XPath and append a text element to it; a lookup that finds
 * nothing is ignored. ToXmlString and Save output the whole document. Dispose only marks the
 * instance disposed and suppresses finalization, and the document stays usable afterwards.
 */
using System;
using System.Xml;

public sealed class XmlBuilder : IDisposable
{
	public XmlBuilder()
	{
		XmlDeclaration newChild = this.document.CreateXmlDeclaration("1.0", "UTF-8", null);
		// DocumentElement is still null here, and InsertBefore with a null reference node appends,
		// so the declaration becomes the first child.
		this.document.InsertBefore(newChild, this.document.DocumentElement);
		this.nodesElement = this.document.CreateElement("Nodes");
		this.document.InsertAfter(this.nodesElement, newChild);
	}

	public void AddElement(string myName)
	{
		XmlElement xmlElement = this.document.CreateElement("Node");
		// Lower-casing here pairs with the lower-cased lookup in the Add methods, so names match
		// regardless of case.
		xmlElement.SetAttribute("Name", myName.ToLower());
		this.nodesElement.AppendChild(xmlElement);
	}

	public void AddChildElement(string nodeName, string elementName, string elementNameValue, string elementValue)
	{
		// '//' searches the whole document and SelectSingleNode returns the first match, so with
		// duplicate names only the earliest Node receives children.
		XmlNode xmlNode = this.document.DocumentElement.SelectSingleNode("//Node[@Name=" + XmlBuilder.ToXPathLiteral(nodeName.ToLower()) + "]");
		if (xmlNode != null)
		{
			XmlElement xmlElement = this.document.CreateElement(elementName);
			xmlElement.SetAttribute("Name", elementNameValue);
			xmlNode.AppendChild(xmlElement).AppendChild(this.document.CreateTextNode(elementValue));
		}
	}

	public void AddNestedElement(string nodeName, string nodeValue, string elementName, string elementValue)
	{
		// nodeValue is compared exactly against the NodeValue text, without lower-casing.
		XmlNode xmlNode = this.document.DocumentElement.SelectSingleNode("//Node[@Name=" + XmlBuilder.ToXPathLiteral(nodeName.ToLower()) + "]/NodeValue[node()=" + XmlBuilder.ToXPathLiteral(nodeValue) + "]");
		if (xmlNode != null)
		{
			xmlNode.AppendChild(this.document.CreateElement(elementName)).AppendChild(this.document.CreateTextNode(elementValue));
		}
	}

	public string ToXmlString()
	{
		return this.document.OuterXml;
	}

	public void Save(string fileName)
	{
		this.document.Save(fileName);
	}

	~XmlBuilder()
	{
		this.Dispose(false);
	}

	public void Dispose()
	{
		this.Dispose(true);
	}

	protected void Dispose(bool disposing)
	{
		if (!this.disposed)
		{
			if (disposing)
			{
				GC.SuppressFinalize(this);
			}
			this.disposed = true;
		}
	}

	private static string ToXPathLiteral(string value)
	{
		if (value == null)
		{
			value = string.Empty;
		}
		if (!value.Contains("'"))
		{
			return "'" + value + "'";
		}
		if (!value.Contains("\""))
		{
			return "\"" + value + "\"";
		}
		// A string holding both quote kinds becomes an XPath concat; for example a'b"c gives
		// concat('a',"'",'b"c').
		return "concat('" + value.Replace("'", "',\"'\",'") + "')";
	}

	private XmlDocument document = new XmlDocument();

	private XmlElement nodesElement;

	private bool disposed = false;
}
