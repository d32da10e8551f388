using System.Linq;
using System.Xml.Serialization;

namespace SolneTo.SmartDevices.ApplePlatforms.WatchOS.StoryboardModel
{
	/// <summary>
	///  It is not reused from ".../Model/Items/Image.cs" because only these kinds of UI elements are available in the corresponding IB for watch storyboards: https://www.objc.io/issues/12-ibdesignable/userinterface-elements/
	/// </summary>
	public class ImageItem : Item
	{
		#region Enums
		#endregion

		#region Properties

		#region Visible properties
		// File name of the single image, created by Native code and with the same name in the resources of the containing bundle of the .storyboard file.
		[XmlAttribute("image")]
		public string Image { get; set; }
        [XmlIgnore]
        public ContentMode ContentMode { get; set; }
        /// <summary>
        /// The conversion in both directions goes through Helpers, so the attribute text and the
        /// fallback for an unknown value are decided there.
        /// </summary>
        [XmlAttribute("contentMode")]
        public string ContentModeString { get { return Helpers.ContentModeToString(this.ContentMode); } set { this.ContentMode = Helpers.ContentModeFromString(value); } }

        #endregion
        #region Non visible properties
		#endregion
		#endregion

		#region Constructors
		/// <summary>
		/// A new image starts as ScaleAspectFit, so that mode is what the getter hands to Helpers
		/// unless a caller changes it.
		/// </summary>
		public ImageItem()
			: base()
		{
			ContentMode = ContentMode.ScaleAspectFit;
		}
		#endregion

		#region Methods
		#endregion
	}
}
