/*
 * XML shape for a list of objects, written as "Item" elements each carrying Name and Description
 * attributes. The parameterless constructors let XmlSerializer rebuild it.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace NormeTra.MsBuild.Tasks.Util
{
    public class ExportItemSerializer
    {
        public ExportItemSerializer()
        {
            ItemCollection = new Items();
        }

        [XmlArrayItem("Item", typeof(Item))]
        public Items ItemCollection { get; set; }

        public class Items : List<Item> { }

        public class Item
        {
            [XmlAttribute]
            public string Name { get; set; }

            [XmlAttribute]
            public string Description { get; set; }

            public Item() { }

            /// <summary>
            /// The first argument becomes Description and the second Name, the reverse of the
            /// property order.
            /// </summary>
            public Item(string descriptor, string name)
            {
                Description = descriptor;
                Name = name;
            }
        }
    }
}
