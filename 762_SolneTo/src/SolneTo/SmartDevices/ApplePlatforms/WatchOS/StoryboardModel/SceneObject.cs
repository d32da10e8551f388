/*
 * Base type for the objects inside a scene, such as controllers. It holds an ObjectId exposed as
 * the "id" attribute, plus lists of child items and of connections. Each list element name is
 * bound to one concrete subtype, so the serializer can pick the right class for each child. The
 * lists are created lazily by their Add methods.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SolneTo.SmartDevices.ApplePlatforms.WatchOS.StoryboardModel
{
  public abstract class SceneObject
  {
    [XmlIgnore]
    public ObjectId Id { get; set; }

    [XmlAttribute("id")]
    public string SceneObjectId
    {
      get { return Id.ToString(); }
      set { Id = new ObjectId(value); }
    }

    [XmlAttribute("identifier")]
    public string Identifier { get; set; }

    /// <summary>
    /// A child whose element name is not listed here cannot be mapped to an Item subtype by the
    /// serializer.
    /// </summary>
    [XmlArray("items")]
    [XmlArrayItem(typeof(GroupItem), ElementName = "group")]
    [XmlArrayItem(typeof(LabelItem), ElementName = "label")]
    [XmlArrayItem(typeof(ImageItem), ElementName = "imageView")]
    [XmlArrayItem(typeof(ButtonItem), ElementName = "button")]
    [XmlArrayItem(typeof(SwitchItem), ElementName = "switch")]
    [XmlArrayItem(typeof(TableItem), ElementName = "table")]
    public List<Item> Items { get; set; }

    /// <summary>
    /// The list is created on first use, so Items is null until the first item is added.
    /// </summary>
    public void AddItem(Item item)
    {
      if (Items == null)
        Items = new List<Item>();

      Items.Add(item);
    }

    [XmlArray("connections")]
    [XmlArrayItem(typeof(OutletConnection), ElementName="outlet")]
    [XmlArrayItem(typeof(ActionConnection), ElementName="action")]
    [XmlArrayItem(typeof(SegueConnection), ElementName="segue")]
    public List<Connection> Connections { get; set; }

    /// <summary>
    /// The list is created on first use, like Items, so Connections is null until the first
    /// connection is added.
    /// </summary>
    public void AddConnection(Connection connection)
    {
      if (Connections == null)
        Connections = new List<Connection>();

      Connections.Add(connection);
    }

    /// <summary>
    /// The derived controller classes declare no constructors, so their implicit parameterless
    /// constructor, which the serializer calls, runs this one and leaves Id unset.
    /// </summary>
    protected SceneObject()
    {
    }

    public SceneObject(ObjectId id)
    {
      Id = id;
    }
  }
}
