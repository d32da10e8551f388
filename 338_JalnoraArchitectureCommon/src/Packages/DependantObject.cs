using System;
using Jalnora.Common.Helpers.Kmw;
namespace Jalnora.Architecture.Common.Packages
{
	/// <summary>
	/// Represents an object associated with a non existing tag in the XML dependency.
	/// </summary>
	[KmwElement(Name = KM_NAME)]
	public sealed class DependantObject
	{
		/// <summary>
		/// Name of KM
		/// </summary>
		public const string KM_NAME = "DependantObject";

		/// <summary>
		/// Name of KM Guid
		/// </summary>
		public const string KM_GUID = "GUID";

		/// <summary>
		/// Name of KM for Object Name
		/// </summary>
		public const string KM_OBJECT_NAME = "Name";

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="guid">GUID of the dependant object.</param>
		/// <param name="name">Name of the dependant object.</param>
		public DependantObject(Guid guid, string name)
		{
			// No validation: an empty GUID or a null name is stored as given.
			m_Guid = guid;
			m_Name = name;
		}

		/// <summary>
		/// The GUID of the dependant object
		/// </summary>
		[KmwElement(Name = KM_GUID, Type = KmwElementType.Attribute)]
		public Guid Guid
		{
			get { return m_Guid; }
			set { m_Guid = value; }
		}

		/// <summary>
		/// The name of the dependant object
		/// </summary>
		[KmwElement(Name = KM_OBJECT_NAME, Type = KmwElementType.Attribute)]
		public string Name
		{
			get { return m_Name; }
			set { m_Name = value; }
		}

		private Guid m_Guid;

		private string m_Name;
	}
}
