/*
 * Registers the package under the fixed name GAM. After base initialization it registers six
 * numbered output types and adds two property definitions keyed to the model type: a hidden string
 * property, and a boolean property that carries two resolvers and a stored-per-user flag. The
 * constructor stores each new instance in a static field exposed through My. The static
 * DefineModelProperties reads My, so a Package must already have been constructed before that
 * method is called.
 */
using System;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Objects;
using System.Runtime.InteropServices;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Common.Helpers;
using Jalnora.Architecture.BL.Framework.Packages;
using Jalnora.Packages.GAM.Resources;
using Jalnora.Packages.GAM.Resolvers;

namespace Jalnora.Packages.GAM
{
    [Guid("98F08FD6-EC0F-4596-BA91-EE8AAB34BD57")]
	public class Package : AbstractPackage, IGxPackageBL
	{
        private const string GAM_PACKAGE_NAME = "GAM";
		/// <summary>
		/// Holds the most recently constructed instance and stays null until the constructor runs.
		/// </summary>
		private static Package _MyPackage;
		public Package()
		{
			_MyPackage = this;
		}

        public override string Name
        {
            get { return GAM_PACKAGE_NAME; }
        }

        /// <summary>
        /// Base initialization runs first, then the output types are registered, then both property
        /// definition sets are added.
        /// </summary>
        public override void PostInitialize()
        {
            base.PostInitialize();
            RegisterOutputType(1550, CopyToTarget.OnBuildAll, true);
            RegisterOutputType(1551, CopyToTarget.OnBuildAll, true);
            RegisterOutputType(1552, CopyToTarget.OnBuildAll, true);
            RegisterOutputType(1553, CopyToTarget.OnBuildAll, true);
            RegisterOutputType(1554, CopyToTarget.OnBuildAll, true);
            RegisterOutputType(1555, CopyToTarget.OnBuildAll, true);
            DefineModelProperties();
            LoadEnvironmentProperties();
		}

		internal static Package My
		{
			get { return _MyPackage; }
		}

        private void LoadEnvironmentProperties()
        {
            string propertiesDefinitionKey = DefinitionsHelper.GetPropertiesDefinitionKey<KBModel>();
            PropDefinition serviceDefinition = new PropDefinition("ReorganizeGamDatabase", typeof(bool),"\\MODEL\\Integrated Security", Messages.GAMReorganizeDBPropertyDescription, "Keep GAM database updated", true);
            serviceDefinition.AddFlag("StoreValueByUser", string.Empty);
            serviceDefinition.Resolvers.Add(new ModelApplyResolver());
            serviceDefinition.Resolvers.Add(new ModelVisibleResolver());

            PropertiesDefinition other = new PropertiesDefinition(propertiesDefinitionKey);
            other.Add(serviceDefinition);
            AddPropertiesDefinition(propertiesDefinitionKey, other);
        }

        /// <summary>
        /// Because this method is static it goes through My rather than this; if no Package has
        /// been created yet, My is null and the call fails.
        /// </summary>
        public static void DefineModelProperties()
        {
            string propertiesDefinitionKey = DefinitionsHelper.GetPropertiesDefinitionKey<KBModel>();
            PropertiesDefinition other = new PropertiesDefinition(propertiesDefinitionKey);
            PropDefinition serviceDefinition = new PropDefinition("ApiFiles", typeof(string));
            // Browsable(false) keeps ApiFiles out of property browsers; SecurityInfoEntity reads
            // and writes this same model property to track file timestamps.
            serviceDefinition.Attributes = new Attribute[] { new System.ComponentModel.BrowsableAttribute(false) };
            other.Add(serviceDefinition);
            My.AddPropertiesDefinition(propertiesDefinitionKey, other);
        }
	}
}
