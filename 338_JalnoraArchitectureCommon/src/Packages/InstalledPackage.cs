using System;
namespace Jalnora.Architecture.Common.Packages
{
	/// <summary>
	/// Describes an installed package.
	/// </summary>
	[Serializable()]
	public class InstalledPackage : MarshalByRefObject
	{
		/// <summary>
		/// Gets or sets if the package is a User Interface package.
		/// </summary>
		public bool IsUIPackage { get; set; }

		/// <summary>
		/// Gets or sets the name of the assembly file that must be loaded.
		/// </summary>
		public string Assembly { get; set; }

		/// <summary>
		/// Gets or sets the name of the type that must be loaded.
		/// </summary>
		public string Type { get; set; }

		/// <summary>
		/// Gets or sets if the package is enabled.
		/// </summary>
		public bool Enabled { get; set; }

		/// <summary>
		/// Gets or sets if the package is disabled manually
		/// </summary>
		public bool ManualDisabled { get; set; }

		/// <summary>
		/// Gets or sets the compatibility version for the package.
		/// </summary>
		public int CompatibilityVersion { get; set; }
	}
}
