/*
 * Model one storyboard scene: an id, the controller objects it holds, and where it sits on the
 * editor canvas. Each typed value (ObjectId, Point, double) is ignored by the serializer and
 * reaches the XML through a string or struct proxy property that converts it on get and set. The
 * canvas position becomes a "point" element keyed "canvasLocation".
 */
using System.Collections.Generic;
using System.Drawing;
using System.Xml.Serialization;

namespace SolneTo.SmartDevices.ApplePlatforms.WatchOS.StoryboardModel
{
  public class Scene
  {
    public Scene(ObjectId id)
    {
      Id = id;
      // The location starts at the origin, so CanvasLocationPoint has a value even before any XML
      // is read.
      CanvasLocation = Point.Empty;
    }

    [XmlIgnore]
    public ObjectId Id { get; set; }

    [XmlAttribute("sceneID")]
    public string SceneId
    {
      get { return Id.ToString(); }
      // Each deserialized sceneID string builds a new ObjectId.
      set { Id = new ObjectId(value); }
    }

    [XmlIgnore]
    public string Description { get; set; }

    [XmlArray("objects")]
    [XmlArrayItem(typeof(NotificationControllerSceneObject), ElementName = "notificationController")]
    [XmlArrayItem(typeof(ControllerSceneObject), ElementName = "controller")]
    public List<SceneObject> Objects { get; set; }

    /// <summary>
    /// The list is created on the first add, so Objects stays null until something is added.
    /// </summary>
    public void AddObject(SceneObject obj)
    {
      if (Objects == null)
        Objects = new List<SceneObject>();

      Objects.Add(obj);
    }

    [XmlIgnore]
    public Point CanvasLocation { get; set; }

    public struct ScenePoint
    {
      [XmlAttribute("key")]
      public string Key { get; set; }

      [XmlIgnore]
      public double X { get; set; }

      [XmlAttribute("x")]
      public string XString
      {
        get { return XToString(X); }
        set { X = XToDouble(value, X); }
      }

      [XmlIgnore]
      public double Y { get; set; }

      [XmlAttribute("y")]
      public string YString
      {
        get { return XToString(Y); }
        set { Y = XToDouble(value, Y); }
      }

      static string XToString(double a)
      {
        // Zero becomes an empty string, so a scene at the origin is written as x="" y="".
        return (a != 0) ? a.ToString(System.Globalization.CultureInfo.InvariantCulture) : "";
      }

      static double XToDouble(string a, double b)
      {
        double result;
        // Empty or unparsable text keeps the current coordinate instead of failing, so x="" reads
        // back as the old value, usually 0.
        if (string.IsNullOrEmpty(a) || !double.TryParse(a, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out result))
          return b;
        return result;
      }
    }

    [XmlElement("point")]
    public ScenePoint CanvasLocationPoint
    {
      get { return new ScenePoint() { Key = "canvasLocation", X = CanvasLocation.X, Y = CanvasLocation.Y }; }
      // The cast truncates toward zero, so x 12.9 becomes 12 and -3.7 becomes -3.
      set { CanvasLocation = new Point((int)value.X, (int)value.Y); }
    }
  }
}
