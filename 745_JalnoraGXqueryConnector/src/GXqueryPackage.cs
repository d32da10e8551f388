/*
 * Registers the GXquery connector package. Initialization adds the command handler and defines six
 * GXquery properties on the KB model. The properties share a GXquery subcategory under the model
 * category and are named by the constants declared here. Of the load steps run by Initialize, only
 * the command-target and property steps have bodies.
 */
using System;
using System.Runtime.InteropServices;
using System.Resources;
using Jalnora.Common.Framework;
using Jalnora.Architecture.Common.Properties;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Common.Framework.Services;
using System.ComponentModel;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.GXquery.Connector
{
    [Guid("3D11808C-280F-4460-8800-AA0BBB7F2CFE")]
    public class GXqueryPackage : AbstractPackageUI
    {
        /// <summary>
        /// Read from the type's Guid attribute, so it always matches the value declared on the
        /// class.
        /// </summary>
        public static Guid guid = typeof(GXqueryPackage).GUID;

        #region Constants
        /// <summary>
        /// Each constant is passed as both the property's name and its second name argument in
        /// PropDefinition, so the two always match.
        /// </summary>
        internal const string propGXqueryURL = "GXqueryURL";
        internal const string propGXqueryAdmUser = "GXqueryAdmUser";
        internal const string propGXqueryAdmPwd = "GXqueryAdmPwd";
        internal const string propGXqueryCreDate = "GXqueryCreDate";
        internal const string propGXqueryUpdDate = "GXqueryUpdDate";
        internal const string propGXqueryMetaId = "GXqueryMetaId";
        #endregion
        #region Overrides
        public override string Name
        {
            get
            {
                return "GXquery";
            }
        }
        #endregion
        #region Methods
        public override void Initialize(Jalnora.Architecture.Common.Services.IGxServiceProvider services)
        {
            // Base initialization runs first, before the package adds its own command target and
            // property definitions.
            base.Initialize(services);
            LoadCategories();
            LoadObjectTypes();
            LoadPartTypes();
            LoadEditors();
            LoadCommandTargets();
            AddGXqueryKBModelProperties();
        }

        private void LoadCategories()
        {
        }

        private void LoadObjectTypes()
        {
        }

        private void LoadPartTypes()
        {
        }

        private void LoadEditors()
        {
        }

        private void LoadCommandTargets()
        {
            // Registers a new CommandManager, which binds the four GXquery command keys to their
            // exec and query handlers.
            AddCommandTarget(new CommandManager());
        }

        private void AddGXqueryKBModelProperties()
        {
            // The key is derived from the KBModel type, so these definitions apply to KB model
            // properties rather than to any object type.
            string key = DefinitionsHelper.GetPropertiesDefinitionKey<Jalnora.Architecture.Common.Objects.KBModel>();
            PropertiesDefinition definition = new PropertiesDefinition(key);

            // Each attribute array is built once; the read-only array instance is shared by both
            // date definitions.
            Attribute[] ROAttrs = new Attribute[] { ReadOnlyAttribute.Yes };
            Attribute[] PasswordAttrs = new Attribute[] { new IsPasswordAttribute() };
            Attribute[] HiddenAttrs = new Attribute[] { BrowsableAttribute.No };

            // All six definitions use the same category path, which is the model category name
            // followed by a GXquery subfolder. Each starts from an empty string or the default
            // DateTime.
            PropDefinition defURL = new PropDefinition(propGXqueryURL, typeof(string), CATEGORIES.Model.Name + "\\GXquery", propGXqueryURL, Resources.URL, "");
            PropDefinition defAdmUser = new PropDefinition(propGXqueryAdmUser, typeof(string), CATEGORIES.Model.Name + "\\GXquery", propGXqueryAdmUser, Resources.User, "");
            PropDefinition defAdmPwd = new PropDefinition(propGXqueryAdmPwd, typeof(string), CATEGORIES.Model.Name + "\\GXquery", propGXqueryAdmPwd, Resources.Password, "");
            // Only the administrator password definition carries IsPasswordAttribute.
            defAdmPwd.Attributes = PasswordAttrs;
            // Both date properties are read-only and start at the default DateTime value rather
            // than the current time.
            PropDefinition defCreDate = new PropDefinition(propGXqueryCreDate, typeof(DateTime), CATEGORIES.Model.Name + "\\GXquery", propGXqueryCreDate, Resources.MetadataCreateDate, (DateTime)new DateTime());
            defCreDate.Attributes = ROAttrs;
            PropDefinition defUpdDate = new PropDefinition(propGXqueryUpdDate, typeof(DateTime), CATEGORIES.Model.Name + "\\GXquery", propGXqueryUpdDate, Resources.MetadataUpdateDate, (DateTime)new DateTime());
            defUpdDate.Attributes = ROAttrs;
            PropDefinition defIdModel = new PropDefinition(propGXqueryMetaId, typeof(string), CATEGORIES.Model.Name + "\\GXquery", propGXqueryMetaId, Resources.MetadataId, "");
            // BrowsableAttribute.No hides the metadata id from browsing, though it is still
            // defined and registered like the other five properties.
            defIdModel.Attributes = HiddenAttrs;

            definition.Add(defURL);
            definition.Add(defAdmUser);
            definition.Add(defAdmPwd);
            definition.Add(defCreDate);
            definition.Add(defUpdDate);
            definition.Add(defIdModel);

            // Registers the six definitions together under the KBModel key, after every
            // definition's attributes have been assigned.
            AddPropertiesDefinition(key, definition);
        }
        #endregion
    }
}
