using System.Linq;
using System.Xml;
using Jalnora.Common.Helpers.Structure;
using Xunit;

namespace Parts.Tests
{
    public class StructureItemTests
    {
        class Level : StructureItem<string>
        {
            public Level(string name) : base(name) { }
        }

        class Leaf : LeafItem<string>
        {
            public Leaf(string name) : base(name) { }
        }

        [Fact]
        public void Items_AddedChildGetsParent_AndGetAllItemsWalksSelfThenChildrenDepthFirst()
        {
            Level root = new Level("root");
            Level sub = new Level("sub");
            Leaf a = new Leaf("a");
            Leaf b = new Leaf("b");
            root.Items.Add(a);
            root.Items.Add(sub);
            sub.Items.Add(b);

            Assert.Same(root, sub.Parent);
            Assert.Same(sub, b.Parent);
            Assert.Equal(new[] { "root", "sub" }, root.GetAllItems<Level>().Select(l => l.Name));
            Assert.Equal(new[] { "a", "b" }, root.GetAllItems<Leaf>().Select(l => l.Name));
            Assert.Equal(new[] { "sub" }, root.GetItems<Level>().Select(l => l.Name));
        }

        [Fact]
        public void Serialize_WritesTheTreeUnderTheClassNamesWithTheirNames()
        {
            Level root = new Level("root");
            root.Items.Add(new Leaf("a"));
            XmlDocument doc = new XmlDocument();
            using (XmlWriter writer = doc.CreateNavigator().AppendChild())
                root.Serialize(writer);

            Assert.Equal("<Level Name=\"root\"><Leaf Name=\"a\" /></Level>", doc.OuterXml);
        }
    }
}
