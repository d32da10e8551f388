/*
 * Xcode project reference: a named item plus the location of its .xcodeproj bundle.
 */
namespace Jalnora.Elderen.MacTransfer
{
	public class XCodeProjectReference : XCodeProjectItem
	{
		#region Members

		private string m_Location;

		#endregion

		#region Constructors

		public XCodeProjectReference(string name, string location)
			: base(name)
		{
			m_Location = location;
		}

		#endregion

		#region Public_Methods

		public string Location
		{
			get { return m_Location; }
		}

		public string FullPath
		{
			// Location is joined to the name with no separator, so it must end with one: "/tmp/"
			// and "App" give "/tmp/App.xcodeproj".
			get { return string.Format("{0}{1}.xcodeproj", m_Location, Name); }
		}

		#endregion
	}
}
