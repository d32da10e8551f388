using Jalnora.Udm.Framework;
namespace Jalnora.Architecture.Common.Packages
{
	/// <summary>
	/// Provides the location of a KB component that does not exist anymore.
	/// </summary>
	public class KBMissingDescriptor
	{
		/// <summary>
		/// Both fields stay null until set, and nothing here checks that they are filled in.
		/// </summary>
		private string m_KBLocation;
		private IEntityDescriptor m_MissingDescriptor;
		/// <summary>
		/// Folder where the missing component was supposed to be.
		/// </summary>
		public string KBLocation
		{
			get { return m_KBLocation; }
			set { m_KBLocation = value; }
		}

		/// <summary>
		/// Missing component descriptor.
		/// </summary>
		public IEntityDescriptor MissingDescriptor
		{
			get { return m_MissingDescriptor; }
			set { m_MissingDescriptor = value; }
		}
	}
}
