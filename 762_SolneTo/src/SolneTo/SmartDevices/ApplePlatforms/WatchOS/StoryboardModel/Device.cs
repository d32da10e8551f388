/*
 * Describes a storyboard's device element: an id and orientation attribute plus a nested
 * adaptation element. Factory methods build a portrait watch38 device with a fullscreen
 * adaptation.
 */
namespace SolneTo.SmartDevices.ApplePlatforms.WatchOS.StoryboardModel
{
	using System.Xml.Serialization;
	using System.Runtime.CompilerServices;
	
	public class Device
	{
		[XmlAttribute("id")]
		public string Id { get; set; }

		[XmlAttribute("orientation")]
		public string OrientationString { get; set; }

		/// <summary>
		/// Because IsNullable is false, a null adaptation is left out of the XML instead of being
		/// written as a nil element.
		/// </summary>
		[XmlElement("adaptation", IsNullable = false)]
		public Adaptation AdaptationElement { get; set; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Device()
		{
		}

		public static Device CreateWatch38Device()
		{
			return new Device
			{
				Id = "watch38",
				OrientationString = "portrait",
				AdaptationElement = Adaptation.CreateFullscreenAdaptation()
			};
		}

		public class Adaptation
		{
			[XmlAttribute("id")]
			public string Id { get; set; }

			[MethodImpl(MethodImplOptions.NoInlining)]
			public Adaptation()
			{
			}

			public static Adaptation CreateFullscreenAdaptation()
			{
				return new Adaptation
				{
					Id = "fullscreen"
				};
			}
		}

	}
}
