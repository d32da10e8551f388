/*
 * Models the entries of a storyboard's dependencies list. An abstract base holds the shared
 * identifier attribute, and subclasses represent the deployment target and the Interface Builder
 * plug-ins. Each subclass has factory methods that return preset instances.
 */
namespace SolneTo.SmartDevices.ApplePlatforms.WatchOS.StoryboardModel
{
	using System;
	using System.Xml.Serialization;
	using System.Runtime.CompilerServices;
	
	public abstract class Dependency
	{
		/// <summary>
		/// Written as the identifier XML attribute on both deployment and plugIn elements.
		/// Storyboard's array mapping picks the element name from the subclass.
		/// </summary>
		[XmlAttribute("identifier")]
		public string Identifier { get; set; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected Dependency()
		{
		}
	}

	public class Deployment : Dependency
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Deployment()
		{
		}

		public static Deployment CreateWatchOSDeployment()
		{
			return new Deployment
			{
				Identifier = "watchOS"
			};
		}
	}

	public class PlugIn : Dependency
	{
		[XmlAttribute("version")]
		public string Version { get; set; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public PlugIn()
		{
		}

		public static PlugIn CreateIBCocoaTouchPlugin()
		{
			return new PlugIn
			{
				Identifier = "com.apple.InterfaceBuilder.IBCocoaTouchPlugin",
				Version = "13156"
			};
		}

		public static PlugIn CreateIBWatchKitPlugin()
		{
			return new PlugIn
			{
				Identifier = "com.apple.InterfaceBuilder.IBWatchKitPlugin",
				Version = "13051"
			};
		}
	}
}
