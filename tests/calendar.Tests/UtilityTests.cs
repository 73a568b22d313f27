using System;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

public class UtilityTests
{
	[Fact]
	public void XmlBuilderBuildsNodesWithChildAndNestedElementsAndSavesThem()
	{
		string file = Path.Combine(TestEnvironment.NewFolder(), "nodes.xml");
		using (XmlBuilder builder = new XmlBuilder())
		{
			builder.AddElement("People");
			builder.AddElement("Places");
			// a node is found by its name in any case, a value also when it holds a quote
			builder.AddChildElement("PEOPLE", "NodeValue", "City", "Jakarta's");
			builder.AddChildElement("Places", "NodeValue", "Country", "Indonesia");
			builder.AddNestedElement("people", "Jakarta's", "Count", "2");
			builder.AddNestedElement("people", "Bandung", "Count", "9");
			builder.Save(file);
			Assert.Equal("<?xml version=\"1.0\" encoding=\"UTF-8\"?><Nodes><Node Name=\"people\"><NodeValue Name=\"City\">Jakarta's<Count>2</Count></NodeValue></Node>" +
				"<Node Name=\"places\"><NodeValue Name=\"Country\">Indonesia</NodeValue></Node></Nodes>", builder.ToXmlString());
		}
		Assert.Contains("<Count>2</Count>", File.ReadAllText(file));
	}

	[Fact]
	public void SaveTextFileWritesTheCsvTextAsUtf8UnderTheNameTyped()
	{
		string folder = TestEnvironment.NewFolder();
		string text = "City;Count\nJakarta;2\nMalmö;1\n";
		AttachmentTests.Answer(Path.Combine(folder, "report"));
		TextFileSaver.SaveTextFile(text, "people");
		Assert.Equal(new[] { Path.Combine(folder, "report.csv") }, Directory.GetFiles(folder));
		byte[] bytes = File.ReadAllBytes(Path.Combine(folder, "report.csv"));
		Assert.Equal(Encoding.UTF8.GetPreamble().Concat(Encoding.UTF8.GetBytes(text)), bytes);
	}

	[Fact]
	public void IsEvenTellsTheEvenWholeNumbers()
	{
		Assert.True(ParityChecker.IsEven(-4));
		Assert.False(ParityChecker.IsEven(7));
		Assert.True(ParityChecker.IsEven(2m));
		Assert.False(ParityChecker.IsEven(3m));
		Assert.False(ParityChecker.IsEven(2.5m));
		Assert.True(ParityChecker.IsEven(10000000000m));
	}
}
