using System;
namespace Jalnora.Architecture.Common.Packages
{
	/// <summary>
	/// Defines a class as a <see cref="IPackage"/>, for the usage of Packages Manager
	/// to suggest a class when the user demands it.
	/// </summary>
	public sealed class PackageAttribute : Attribute
	{
		private bool m_IsUIPackage;
		private Type m_PackageClassType;
		private string m_Description;
		private string m_Manufacturer;
		private string m_Author;
		private bool m_IsCore;
		#region Constructors
		/// <summary>
		/// Creates a new instance of the <see cref="PackageAttribute"/>, referencing
		/// the type that should be loaded.
		/// </summary>
		/// <param name="packageClass">Type of the package class.</param>
		public PackageAttribute(Type packageClass)
		{
			// The type is stored as given, with no check that it implements IPackage or is
			// non-null.
			m_PackageClassType = packageClass;
		}

		/// <summary>
		/// Retrieves the type of the package class intialized on the attribute.
		/// </summary>
		public Type PackageClassType
		{
			get { return m_PackageClassType; }
		}
		#endregion

		#region Properties
		/// <summary>
		/// Gets or sets if this an UI Package.
		/// </summary>
		public bool IsUIPackage
		{
			// IsUIPackage and IsCore default to false, and the string properties default to null
			// when not named in the attribute usage.
			get { return m_IsUIPackage; }
			set { m_IsUIPackage = value; }
		}

		/// <summary>
		/// Gets or sets the description of the package.
		/// </summary>
		public string Description
		{
			get { return m_Description; }
			set { m_Description = value; }
		}

		/// <summary>
		/// Gets or sets the name of the manufacturer.
		/// </summary>
		public string Manufacturer
		{
			get { return m_Manufacturer; }
			set { m_Manufacturer = value; }
		}

		/// <summary>
		/// Gets or sets the author of the package.
		/// </summary>
		public string Author
		{
			get { return m_Author; }
			set { m_Author = value; }
		}

		/// <summary>
		/// Gets or sets if the package is a core package.
		/// </summary>
		public bool IsCore
		{
			get { return m_IsCore; }
			set { m_IsCore = value; }
		}
		#endregion
	}
}
