using System.Collections.Generic;
using System.Xml;
using Jalnora.Common;
using Jalnora.Architecture.Common.Defaults;

namespace Jalnora.Architecture.Common.Defaults
{
	/// <summary>
	/// Interface for elements that can be targeted for the defaults.
	/// </summary>
	public interface IApplyDefaultTarget
	{
		/// <summary>
		/// Indicates if the object is using the default version of the entity.
		/// </summary>
		bool IsDefault { get; set; }

		/// <summary>
		/// Indicates if the entity is calculating defaults.
		/// </summary>
		bool IsCalculatingDefault { get; set; }

		/// <summary>
		/// Indicates if the entity default has been calculated.
		/// </summary>
		bool IsDefaultCalculated { get; set; }

		/// <summary>
		/// Indicates if the object is dirty.
		/// </summary>
		bool Dirty { get; set; }

		/// <summary>
		/// Gets or sets the current file provider.
		/// </summary>
		/// <value>The current provider id.</value>
		string CurrentProvider { get; set; }

		/// <summary>
		/// Gets the lock object.
		/// </summary>
		/// <value>The lock object.</value>
		object LockObject { get; }

		/// <summary>
		/// Gets the target part, or null when the target is the object itself.
		/// </summary>
		Jalnora.Architecture.Common.Objects.KBObjectPart Part { get; }

		/// <summary>
		/// Gets or sets the entity mode.
		/// </summary>
		/// <value>The entity mode.</value>
		Mode EntityMode { get; set; }

		/// <summary>
		/// Gets the default providers list.
		/// </summary>
		/// <returns>Default providers names.</returns>
		IList<string> GetProviders();

		/// <summary>
		/// Gets the provider data.
		/// </summary>
		/// <param name="provider">The provider id.</param>
		/// <returns>The provider data.</returns>
		string GetProviderData(string provider);

		/// <summary>
		/// Sets the provider data.
		/// </summary>
		/// <param name="provider">The provider id.</param>
		/// <param name="data">The provider data.</param>
		void SetProviderData(string provider, string data);

		/// <summary>
		/// Removes the provider data of the specified provider
		/// </summary>
		/// <param name="provider">The provider id.</param>
		void RemoveProviderData(string provider);

		/// <summary>
		/// Sets the is default.
		/// </summary>
		/// <param name="value">The value.</param>
		void SilentSetIsDefault(bool value);

		/// <summary>
		/// Determines whether this instance can calculate default.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if this instance can calculate default; otherwise, <c>false</c>.
		/// </returns>
		bool CanCalculateDefault();

		/// <summary>
		/// Calculates the default.
		/// </summary>
		void CalculateDefault();

		/// <summary>
		/// Preserves the default lock.
		/// </summary>
		void PreserveDefaultLock();

		/// <summary>
		/// Preserves the default unlock.
		/// </summary>
		void PreserveDefaultUnlock();

		/// <summary>
		/// Imports the specified stream reader.
		/// </summary>
		/// <param name="streamReader">The stream reader.</param>
		void Import(XmlReader streamReader);
		Jalnora.Architecture.Common.Objects.KBObject Object { get; }

		/// <summary>
		/// Gets or sets why the default is being applied.
		/// </summary>
		ApplyDefaultMode Mode { get; set; }

		/// <summary>
		/// Gets or sets the part that receives the template.
		/// </summary>
		Jalnora.Architecture.Common.Objects.KBObjectPart UpdateTemplatePart { get; set; }

		/// <summary>
		/// Gets or sets the part whose source is swapped with the entry part's while a template is applied.
		/// </summary>
		Jalnora.Architecture.Common.Objects.KBObjectPart SourceEntryPart { get; set; }

		/// <summary>
		/// Gets the parameters the template is processed with.
		/// </summary>
		Jalnora.Common.Helpers.Templates.Generator.GeneratorParameters TemplateParameters { get; }
	}
}
