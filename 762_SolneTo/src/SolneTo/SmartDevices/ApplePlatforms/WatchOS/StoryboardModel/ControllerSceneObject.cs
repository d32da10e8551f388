/*
 * Model the controller elements of a watchOS storyboard scene for XmlSerializer. The shared base
 * adds a title and a full-screen flag to the id, items and connections that SceneObject already
 * carries. The flag is kept as a bool and mapped to and from the "fullScreen" attribute through a
 * string property.
 */
using System;
using System.Xml.Serialization;

namespace SolneTo.SmartDevices.ApplePlatforms.WatchOS.StoryboardModel
{
  public abstract class ControllerBaseSceneObject : SceneObject
  {
    [XmlAttribute("title")]
    public string Title { get; set; }

    [XmlIgnore]
    public bool FullScreen { get; set; }

    [XmlAttribute("fullScreen")]
    public string FullScreenString
    {
      // False gives null, so the serializer writes no fullScreen attribute; only true is written,
      // as "True".
      get { return FullScreen ? bool.TrueString : null; }
      // The match is exact and case-sensitive: "True" sets the flag, while "true", "YES" or a
      // missing attribute all leave it false.
      set { FullScreen = value != null && value.Equals(bool.TrueString); }
    }
  }

  public class ControllerSceneObject : ControllerBaseSceneObject
  {
    [XmlAttribute("customClass")]
    public string CustomClass { get; set; }

    [XmlAttribute("customModule")]
    public string CustomModule { get; set; }

    [XmlAttribute("customModuleProvider")]
    public string CustomModuleProvider { get; set; }
  }

  public class NotificationControllerSceneObject : ControllerBaseSceneObject
  {
  }
}
