/*
 * Models a storyboard document for XML serialization under a document root element, holding string
 * attributes, a device, a dependencies list, scenes and a tint color. CreateWatchKitStoryboard
 * fills in the fixed attributes, the watch device and three dependencies. Callers then add scenes
 * with AddScene, and Serialize writes the result to a file. The initialViewController attribute is
 * never stored; it is computed from the first object of the first scene when the document is
 * written.
 */
namespace SolneTo.SmartDevices.ApplePlatforms.WatchOS.StoryboardModel
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.IO;
	using System.Runtime.CompilerServices;
	using System.Xml.Serialization;
	
	/// <summary>
	/// Represents the whole storyboard model, generally mapped to a single storyboard file.
	/// </summary>
	[XmlRoot("document")]
	public class Storyboard
	{
		[XmlAttribute("type")]
		public string Type { get; set; }

		[XmlAttribute("version")]
		public string Version { get; set; }

		[XmlAttribute("toolsVersion")]
		public string ToolsVersion { get; set; }

		[XmlAttribute("systemVersion")]
		public string SystemVersion { get; set; }

		[XmlAttribute("targetRuntime")]
		public string TargetRuntime { get; set; }

		[XmlAttribute("propertyAccessControl")]
		public string PropertyAccessControl { get; set; }

		[XmlAttribute("useAutolayout")]
		public string UseAutolayout { get; set; }

		[XmlAttribute("useTraitCollections")]
		public string UseTraitCollections { get; set; }

		[XmlAttribute("colorMatched")]
		public string ColorMatched { get; set; }

		[XmlIgnore]
		public ObjectId InitialControllerId => Scenes?.First()?.Objects?.First()?.Id ?? ObjectId.Empty;

		[XmlAttribute("initialViewController")]
		public string InitialControllerIdString
		{
			get { return InitialControllerId.ToString(); }
			// Incoming values are discarded on deserialization because the id is always recomputed
			// from the scenes.
			set { }
		}

		[XmlElement("device", IsNullable = false)]
		public Device Device { get; set; }

		/// <summary>
		/// Each item's element name follows its runtime type: a PlugIn is written as plugIn, a
		/// Deployment as deployment.
		/// </summary>
		[XmlArray("dependencies", IsNullable = false)]
		[XmlArrayItem("plugIn", Type = typeof(PlugIn))]
		[XmlArrayItem("deployment", Type = typeof(Deployment))]
		public List<Dependency> Dependencies { get; set; }

		public void AddDependency(Dependency dependency)
		{
			// The list is created on first use, so a storyboard without dependencies omits the
			// dependencies element. Insertion order and duplicates are kept.
			if (Dependencies == null)
				Dependencies = new List<Dependency>();

			Dependencies.Add(dependency);
		}

		[XmlArray("scenes", IsNullable = false)]
		[XmlArrayItem("scene", Type = typeof(Scene))]
		public List<Scene> Scenes { get; set; }

		public void AddScene(Scene scene)
		{
			if (Scenes == null)
				Scenes = new List<Scene>();

			Scenes.Add(scene);
		}

		[XmlElement("color", IsNullable = false)]
		public Color GlobalTintColor { get; set; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Storyboard()
		{
		}

		public static Storyboard CreateWatchKitStoryboard()
		{
			var storyboard = new Storyboard
			{
				Type = "com.apple.InterfaceBuilder3.CocoaTouch.Storyboard.XIB",
				Version = "3.0",
				ToolsVersion = "13196",
				TargetRuntime = "iOS.CocoaTouch",
				PropertyAccessControl = "none",
				UseAutolayout = "YES",
				UseTraitCollections = "YES",
				ColorMatched = "YES",
				Device = Device.CreateWatch38Device(),
			};
			// Dependencies are written in the order they are added: deployment first, then the two
			// plug-ins.
			storyboard.AddDependency(Deployment.CreateWatchOSDeployment());
			storyboard.AddDependency(PlugIn.CreateIBCocoaTouchPlugin());
			storyboard.AddDependency(PlugIn.CreateIBWatchKitPlugin());

			return storyboard;
		}

		public void Serialize(string filename)
		{
			XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(this.GetType());
			// StreamWriter creates or overwrites the file, and the using block disposes it even if
			// serialization throws.
			using (StreamWriter stream = new StreamWriter(filename))
			{
				XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
				ns.Add("", ""); // Prevent adding namespaces to root element
				serializer.Serialize(stream, this, ns);
				stream.Close();
			}
		}
	}
}
