using System;
using System.IO;
using System.Linq;
using System.Xml.XPath;
using Jalnora.Architecture.Common.Packages;
using Xunit;

namespace Parts.Tests
{
	/// <summary>
	/// 338's KBObjectDependency.Parse reads a dependency back from its KMW element: the identity
	/// attributes, the dependant objects and the named properties.
	/// </summary>
	public class KBObjectDependencyTests
	{
		[Fact]
		public void ParseReadsIdentityDependantObjectsAndProperties()
		{
			Guid package = new Guid("0e1f2a3b-4c5d-4e6f-8a9b-0c1d2e3f4a5b");
			Guid dependant = new Guid("11111111-2222-3333-4444-555555555555");
			string kmw = "<Reference Package=\"" + package + "\" Type=\"Pattern\" Id=\"WorkWith\">"
				+ "<DependantObject GUID=\"" + dependant + "\" Name=\"Customer\" />"
				+ "<Properties><Version>2</Version></Properties></Reference>";
			XPathNavigator navigator = new XPathDocument(new StringReader(kmw)).CreateNavigator();
			navigator.MoveToFirstChild();

			KBObjectDependency dependency = KBObjectDependency.Parse(navigator);

			Assert.Equal(package + "::Pattern::workwith", dependency.Key);
			Assert.Equal("Customer", dependency.DependantObjects.Single(o => o.Guid == dependant).Name);
			Assert.Equal("2", dependency.Properties["Version"]);
		}

		[Fact]
		public void ParseOfAnotherElementGivesNull()
		{
			XPathNavigator navigator = new XPathDocument(new StringReader("<Dependency Type=\"Pattern\" Id=\"x\" />")).CreateNavigator();
			navigator.MoveToFirstChild();

			Assert.Null(KBObjectDependency.Parse(navigator));
		}
	}
}
