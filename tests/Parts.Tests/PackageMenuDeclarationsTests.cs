using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using Jalnora.Packages.Definition;
using Xunit;

namespace Parts.Tests
{
	/// <summary>
	/// A package's menu declarations, read from XML, give the packages it must wait for: a
	/// command's package, a group that refers to another package's group, and what a popup or a
	/// plain group holds.
	/// </summary>
	public class PackageMenuDeclarationsTests
	{
		const string Ns = "http://schemas.elderen.com/addin/v1.0";
		static readonly Guid A = new Guid("11111111-1111-1111-1111-111111111111");
		static readonly Guid B = new Guid("22222222-2222-2222-2222-222222222222");
		static readonly Guid C = new Guid("33333333-3333-3333-3333-333333333333");
		static readonly Guid D = new Guid("44444444-4444-4444-4444-444444444444");

		[Fact]
		public void MenuItemsNameThePackagesTheyDependOn()
		{
			string xml = "<Package xmlns='" + Ns + "'><Menus><Menu>" +
				"<Command package='" + A + "'/>" +
				"<Group refid='g' package='" + B + "'><Command package='" + D + "'/></Group>" +
				"<Popup><Group><Command package='" + C + "'/><Command package='" + A + "'/></Group></Popup>" +
				"</Menu></Menus></Package>";
			Package package = (Package)new XmlSerializer(typeof(Package)).Deserialize(new StringReader(xml));

			var found = new List<Guid>();
			MethodInfo updateGuids = typeof(Jalnora.Core.PackageDeclarationLoader).GetMethod("UpdateGuids", BindingFlags.NonPublic | BindingFlags.Static, null, new[] { typeof(IList<Guid>), typeof(object[]) }, null);
			updateGuids.Invoke(null, new object[] { found, package.Menus[0].Items });

			// The referring group's own items (D) are not walked; each package is listed once.
			Assert.Equal(new List<Guid> { A, B, C }, found);
		}
	}
}
