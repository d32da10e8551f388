using System;
namespace Jalnora.Architecture.Common.Packages
{
	/// <summary>
	/// Contains information about a package installed at startup
	/// (such as its name, its description, etc).
	/// </summary>
	public struct ExtensionDescriptor
	{
		#region Variables

		/// <summary>
		/// The identity fields are readonly; only Enabled and StatusMessage can change after
		/// construction.
		/// </summary>
		private readonly Guid m_Id;
		private readonly string m_Name;
		private readonly string m_Manufacturer;
		private readonly string m_Description;
		private readonly Version m_Version;

		private bool m_Enabled;
		private string m_StatusMessage;

		#endregion
		
		#region Constructors

		/// <summary>
		/// Creates a new installed package.
		/// </summary>
		/// <param name="id">Package id from the deployment.</param>
		/// <param name="name">Package name.</param>
		/// <param name="manufacturer">Manufacturer name.</param>
		/// <param name="description">Package description.</param>
		/// <param name="version">Package version.</param>
		public ExtensionDescriptor(Guid id, string name, string manufacturer, string description, Version version)
		{
			m_Id = id;
			m_Name = name;
			m_Manufacturer = manufacturer;
			m_Description = description;
			m_Version = version;
			// A new descriptor always starts disabled and with no status message, so it must be
			// enabled explicitly.
			m_Enabled = false;
			m_StatusMessage = null;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets the identifier of this package.
		/// </summary>
		public Guid Id { get { return m_Id; } }

		/// <summary>
		/// Gets the name of the package.
		/// </summary>
		public string Name { get { return m_Name; } }
		
		/// <summary>
		/// Gets the manufacturer name for the package.
		/// </summary>
		public string Manufacturer { get { return m_Manufacturer; } }

		/// <summary>
		/// Gets the description of the package.
		/// </summary>
		public string Description { get { return m_Description; } }

		/// <summary>
		/// Gets the version of the package.
		/// </summary>
		public Version Version { get { return m_Version; } }

		/// <summary>
		/// Gets if the package is enabled.
		/// </summary>
		public bool Enabled
		{
			get { return m_Enabled; }
			// Because this is a struct, setting Enabled on a copy, such as an element read from a
			// collection or a returned value, does not change the stored descriptor.
			set { m_Enabled = value; }
		}

		/// <summary>
		/// Gets a message appropriate to present in the Packages Manager UI,
		/// informing if the package is registered, not registered or requires a restart.
		/// </summary>
		public string StatusMessage
		{
			// Null means no status has been set yet; the setter has the same struct copy caveat as
			// Enabled.
			get { return m_StatusMessage; }
			set { m_StatusMessage = value; }
		}

		#endregion
	}
}
