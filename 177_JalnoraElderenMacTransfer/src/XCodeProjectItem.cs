/*
 * Base of the Xcode project item hierarchy, holding only the name set at construction.
 */
namespace Jalnora.Elderen.MacTransfer
{
	public class XCodeProjectItem
	{
		#region Members

		private string m_Name;

		#endregion

		#region Constructors

		public XCodeProjectItem(string name)
		{
			m_Name = name;
		}

		#endregion

		#region Public_Methods

		public string Name
		{
			get { return m_Name; }
		}

		#endregion
	}
}
