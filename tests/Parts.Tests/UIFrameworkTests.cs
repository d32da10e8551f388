using System;
using System.ComponentModel;
using System.Linq;
using System.Xml;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Services.Comparer;
using Jalnora.FrameworkDE.FindReplace;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Xunit;

namespace Parts.Tests
{
	// 259's jobs: the recent lists (most recent first, one entry a key, trimmed to the maximum)
	// and the find helper's text match; the model tree's node order; the comparer's property info.
	public class UIFrameworkTests
	{
		class Recent : RecentObject
		{
			public Recent(string key, int day) : base(key, new DateTime(2020, 1, day)) { }
			public override bool Exists => true;
			public override void ReadXml(XmlReader reader) { }
			public override void WriteXml(XmlWriter writer) { }
		}

		[Fact]
		public void RecentListKeepsNewestFirstOneEntryAKeyAndTrims()
		{
			var list = new RecentList<Recent>(2);
			list.Add(new Recent("a", 1));
			list.Add(new Recent("b", 3));
			list.Add(new Recent("a", 5));
			Assert.Equal(new[] { "a", "b" }, list.Select(r => r.Key).ToArray());
			list.Add(new Recent("c", 4));
			Assert.Equal(new[] { "a", "c" }, list.Select(r => r.Key).ToArray());
			list.MaximumItems = 1;
			Assert.Equal("a", Assert.Single(list).Key);
		}

		[Theory]
		[InlineData("Customer", "cust", FindReplaceSearchType.Normal, false, false, true)]
		[InlineData("Customer", "cust", FindReplaceSearchType.Normal, true, false, false)]
		[InlineData("Customer", "customer", FindReplaceSearchType.Normal, false, true, true)]
		[InlineData("Customers", "customer", FindReplaceSearchType.Normal, false, true, false)]
		[InlineData("Customer", "^cus.*r$", FindReplaceSearchType.RegularExpression, false, false, true)]
		[InlineData("Customer", "cust", FindReplaceSearchType.PlainText, false, false, false)]
		public void MatchTextFollowsTheOptions(string text, string find, FindReplaceSearchType type, bool matchCase, bool wholeWord, bool expected)
		{
			var options = new FindReplaceOptions { FindText = find, SearchType = type, MatchCase = matchCase, MatchWholeWord = wholeWord };
			Assert.Equal(expected, FindReplaceHelper.MatchText(text, options));
		}

		class Node : AbstractNode
		{
			public Node(string text) { Text = text; }
			public override object Data => null;
			public override bool GetContextMenu(out Guid package, out string key) { package = Guid.Empty; key = null; return false; }
		}

		[Fact]
		public void ModelTreeNodesSortByNumberInNameIgnoringCase()
		{
			var nodes = new[] { "Trn10", "trn2", "Trn02b", "Proc", "Trn1" }.Select(t => new Node(t)).ToList();
			nodes.Sort((x, y) => x.CompareTo(y));
			Assert.Equal(new[] { "Proc", "Trn1", "trn2", "Trn02b", "Trn10" }, nodes.Select(n => n.Text).ToArray());
			Assert.Equal(1, nodes[0].CompareTo(null));
		}
	
		class Diff : StructDiffHelper<KBObjectPart>
		{
			public override StructNodes GetNodes(KBObjectPart part) => null;
			public static void Info(StructNode node, PropertiesObject props, Func<PropertyDescriptor, bool> skip) => SetExtendedInfo(node, props, skip);
		}

		[Fact]
		public void ComparerNodeInfoListsChangedPropertiesTheFilterKeeps()
		{
			var definitions = new PropDefinitionCollection();
			definitions.Add(new PropDefinition("Width", typeof(int), "Layout", "Width", 10));
			definitions.Add(new PropDefinition("Title", typeof(string), "Text", "Title", "untitled"));
			definitions.Add(new PropDefinition("Height", typeof(int), "Layout", "Height", 1));
			var props = new PropertiesObject(definitions);
			props["Width"] = 25;
			props["Height"] = 7;
			var node = new StructNode("Customer", "Customer", new string[0]);
			Diff.Info(node, props, d => d.Name == "Height");
			// One token: Width is set and kept, Height is filtered out, Title is at its default.
			Assert.Single(((Jalnora.Architecture.Common.Comparer.KeyPairInfo)node.ExtendedInfo).Tokens());
		}
	}
}
