/*
 * Supplies extra property definitions for attributes and transactions and forwards every other
 * object type to a wrapped provider. The constructor computes the two definition keys once, and
 * HasExtendedProperties and GetDefinition compare the requested type string against them.
 * Attribute definitions add security enable flags, their functionality keys and date picker
 * options, each with resolvers for visibility, defaults and applicability. Transaction definitions
 * add a single import-procedure flag.
 */
using System;
using Jalnora.Architecture.BL.Framework.Packages;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using GeneXus.Extensions.FioriPackagesCommon.PropertiesResolvers;

namespace GeneXus.Extensions.FioriPackagesCommon
{
	class FioriPropertiesProvider : IPropertiesProvider
	{
		/// <summary>
		/// May be null; both members then answer only for the attribute and transaction types
		/// handled here.
		/// </summary>
		private IPropertiesProvider mBaseProvider;
		private string mAttPropertiesKey;
		private string mTrnPropertiesKey;

		public FioriPropertiesProvider(IPropertiesProvider baseProvider)
		{
			this.mBaseProvider = baseProvider;
			// The keys are computed once. Later lookups are plain string equality against them, so
			// a type string in any other form is not matched.
			this.mAttPropertiesKey = Jalnora.Common.Properties.DefinitionsHelper.GetPropertiesDefinitionKey<Jalnora.Elderen.Common.Objects.Attribute>();
			this.mTrnPropertiesKey = Jalnora.Common.Properties.DefinitionsHelper.GetPropertiesDefinitionKey<Jalnora.Elderen.Common.Objects.Transaction>();
		}

		#region IPropertiesProvider Members

		public bool HasExtendedProperties(string type)
		{
			// Attribute and transaction keys return true without consulting the base provider.
			// Other types defer to it, and with no base provider the answer is false.
			return type == mAttPropertiesKey // Attribute
				|| type == mTrnPropertiesKey // Transaction
				|| (mBaseProvider != null && mBaseProvider.HasExtendedProperties(type));
		}

		public Jalnora.Common.Properties.PropertiesDefinition GetDefinition(string objectType)
		{
			if (objectType == this.mAttPropertiesKey)
			{
				// A new definition set is built on every call; nothing is cached between calls.
				PropertiesDefinition definitions = new PropertiesDefinition(mAttPropertiesKey);
				PropDefinition def = null;
				// The functionality key's visible resolver reads this flag by its literal name
				// "FioriSecEditEnabled", so renaming one means renaming the other.
				def = new PropDefinition("FioriSecEditEnabled", typeof(bool), "General\\Fiori\\Security");
				def.DisplayName = "Enable Edit/ReadOnly Security";
				def.Resolvers.Add(new PropertiesResolvers.AttributeEnableSecurityVisibleResolver());
				// true selects the edit/read-only default; the show/hide twin below passes false
				// to the same resolver class.
				def.Resolvers.Add(new PropertiesResolvers.AttributeEnableSecurityDefaultResolver(true));
				// Limits the property to objects that are an Attribute, checked against the object
				// behind the bag.
				def.Resolvers.Add(new PropertiesResolvers.OnlyAttributeApplyResolver());
				definitions.Add(def);
				def = new PropDefinition("FioriSecEditFunctionalityKey", typeof(string), "General\\Fiori\\Security");
				def.DisplayName = "Edit/ReadOnly Security Functionality Key";
				// true makes this key follow FioriSecEditEnabled; the show/hide key below passes
				// false and follows FioriSecShowEnabled.
				def.Resolvers.Add(new PropertiesResolvers.AttributeSecurityFunctionalityVisibleResolver(true));
				def.Resolvers.Add(new PropertiesResolvers.AttributeSecurityFuncionalityDefaultResolver(true));
				def.Resolvers.Add(new PropertiesResolvers.OnlyAttributeApplyResolver());
				definitions.Add(def);
				def = new PropDefinition("FioriSecShowEnabled", typeof(bool), "General\\Fiori\\Security");
				def.DisplayName = "Enable Show/Hide Security";
				def.Resolvers.Add(new PropertiesResolvers.AttributeEnableSecurityVisibleResolver());
				def.Resolvers.Add(new PropertiesResolvers.AttributeEnableSecurityDefaultResolver(false));
				def.Resolvers.Add(new PropertiesResolvers.OnlyAttributeApplyResolver());
				definitions.Add(def);
				def = new PropDefinition("FioriSecShowFunctionalityKey", typeof(string), "General\\Fiori\\Security");
				def.DisplayName = "Show/Hide Security Functionality Key";
				def.Resolvers.Add(new PropertiesResolvers.AttributeSecurityFunctionalityVisibleResolver(false));
				def.Resolvers.Add(new PropertiesResolvers.AttributeSecurityFuncionalityDefaultResolver(false));
				def.Resolvers.Add(new PropertiesResolvers.OnlyAttributeApplyResolver());
				definitions.Add(def);
				// The date options use a fixed DefaultValue instead of a default resolver. The
				// flat-display property below reads this one by the name "Fiori_USE_DATE_PICKER".
				def = new PropDefinition("Fiori_USE_DATE_PICKER", typeof(bool), "General\\Fiori");
				def.DisplayName = "Use Date Picker";
				def.Resolvers.Add(new PropertiesResolvers.AttributeUseDatePickerVisibleResolver());
				def.DefaultValue = true;
				definitions.Add(def);
				def = new PropDefinition("Fiori_DATE_DISPLAY_FLAT", typeof(bool), "General\\Fiori");
				def.DisplayName = "Date Display Flat";
				// Visible only for date or datetime types while the date picker flag is on. With
				// the default above of true, a date attribute shows it at once.
				def.Resolvers.Add(new PropertiesResolvers.AttributeDateDisplayFlatVisibleResolver());
				def.DefaultValue = false;
				definitions.Add(def);

				return definitions;
			}
			else if (objectType == this.mTrnPropertiesKey)
			{
				PropertiesDefinition definitions = new PropertiesDefinition(mTrnPropertiesKey);

				PropDefinition def = new PropDefinition("GenerateImportProcessProcedure", typeof(bool), "General\\Fiori", null, false);
				def.DisplayName = "Generate Import Process Procedure";
				// Shown only when the model settings report transaction import as visible.
				def.Resolvers.Add(new PropertiesResolvers.TransactionImportVisibleResolver());
				definitions.Add(def);

				return definitions;
			}
			// Any other type is delegated; without a base provider the result is null.
			return (mBaseProvider != null ? mBaseProvider.GetDefinition(objectType) : null);
		}
        #endregion
    }

}
