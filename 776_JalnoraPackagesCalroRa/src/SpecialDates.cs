/*
 * Registers two read-only DateTime properties, each with a resolver that computes its value. "Date
 * Specified" is visible and added to six object types: Report, Procedure, Transaction, WebPanel,
 * WorkPanel and Language. "Date Imported" is hidden and registered under the "KBObject" key. It is
 * also added to the cache properties of every object descriptor the package manager returns when
 * Initialize runs.
 */
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;
using System;
using System.ComponentModel;

namespace Jalnora.Packages.CalroRa
{
	internal static class SpecialDates
	{
		private const string DATE_SPECIFIED = "Date Specified";
		private const string DATE_IMPORTED = "Date Imported";

		public static void Initialize()
		{
			// One definition instance is shared by all six types it is registered for.
			PropertiesDefinition specificationDateDefinition = CreateDateProperty(DATE_SPECIFIED, true, new SpecificationDateDefaultResolver());
			Package.My.AddPropertiesDefinition(DefinitionsHelper.GetPropertiesDefinitionKey<Report>(), specificationDateDefinition);
			Package.My.AddPropertiesDefinition(DefinitionsHelper.GetPropertiesDefinitionKey<Procedure>(), specificationDateDefinition);
			Package.My.AddPropertiesDefinition(DefinitionsHelper.GetPropertiesDefinitionKey<Transaction>(), specificationDateDefinition);
			Package.My.AddPropertiesDefinition(DefinitionsHelper.GetPropertiesDefinitionKey<WebPanel>(), specificationDateDefinition);
			Package.My.AddPropertiesDefinition(DefinitionsHelper.GetPropertiesDefinitionKey<WorkPanel>(), specificationDateDefinition);
			Package.My.AddPropertiesDefinition(DefinitionsHelper.GetPropertiesDefinitionKey<Language>(), specificationDateDefinition);

			PropertiesDefinition importDateDefinition = CreateDateProperty(DATE_IMPORTED, false, new ImportDateDefaultResolver());
			Package.My.AddPropertiesDefinition("KBObject", importDateDefinition);
			foreach (KBObjectDescriptor kbObjectDescriptor in PackageManager.Manager.GetKBObjectDescriptors())
			{
				// Only descriptors that exist at this moment get the property added to their cache
				// list.
				kbObjectDescriptor.CacheProperties.Add(DATE_IMPORTED);
			}
		}

		/// <summary>
		/// Wraps a single property in an unnamed definition. The property goes in the
		/// General\Miscellaneous category and is read-only, is flagged not to export and not to
		/// specify, and takes its value from the given resolver.
		/// </summary>
		private static PropertiesDefinition CreateDateProperty(string name, bool isVisible, IDefaultResolver defaultResolver)
		{
			PropDefinition propDefinition = new PropDefinition(name, typeof(DateTime), @"General\Miscellaneous");
			// isVisible only controls whether the property browser shows it; the property is
			// read-only either way.
			propDefinition.Attributes = new System.Attribute[]{
				isVisible ? BrowsableAttribute.Yes : BrowsableAttribute.No,
				ReadOnlyAttribute.Yes
			};
#pragma warning disable CS0618 // Type or member is obsolete
			propDefinition.AddFlag("FlagExport", "false");
#pragma warning restore CS0618 // Type or member is obsolete
			propDefinition.AddFlag("NoSpecify", string.Empty);
			propDefinition.Resolvers.Add(defaultResolver);
			PropertiesDefinition propDefinitions = new PropertiesDefinition("");
			propDefinitions.Add(propDefinition);
			return propDefinitions;
		}
	}
}
