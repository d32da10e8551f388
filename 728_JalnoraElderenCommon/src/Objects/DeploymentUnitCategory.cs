/*
 * Defines the deployment unit category object, which must be associated with a module. It adds two
 * hidden Boolean properties, IsDefault (default false) and IsMain (default true). A resolver on
 * IsDefault resets the property whenever it is set to false, so the property is only ever stored
 * explicitly as true. The name "Default" is rejected in any letter case. Lookups by plain string
 * wrap the name in a QualifiedName of the DeploymentUnitCategory class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using Jalnora.Common.Helpers;
using Jalnora.Common.Collections;
using Jalnora.Common.Properties;
using Jalnora.Common.Diagnostics;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Parts;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Elderen.Common.Objects
{
	[Guid("BF08DFB1-361C-4E7E-AD54-391E56E60B49")]
#pragma warning disable CS0618 // Type or member is obsolete
	[KBObjectDescriptor("{FD2A3CE5-F8F8-42E2-8336-216DB3103E76}", "DeploymentUnitCategory", "DeploymentUnitCategory",
		"Jalnora.Elderen.Common.Resources.Images, DeploymentUnitCategory",
		Namespace = "DeploymentUnitCategories",
		Flags = ObjectTypeFlags.None,
		Description = "Deployment Unit",
		DefaultName = "DeploymentUnit",
		ModuleAssociation= ModuleAssociation.Mandatory, SupportDefault = false)]
	[KBObjectComposition(true, new Type[] { typeof(DeploymentUnitDefinitionPart), typeof(DocumentationPart) })]
#pragma warning restore CS0618 // Type or member is obsolete
	public class DeploymentUnitCategory : KBObject
	{
		// The same key is used to define the property and to read it in IsDefault, so the two
		// always match.
		private const string IS_DEFAULT = "IsDefault";

		// Calls the base first, then appends both definitions. They share one attribute array
		// holding BrowsableAttribute.No, which hides them from property browsers.
		protected override void ExtendObjectPropertyDefinition(PropertiesDefinition props)
		{
			base.ExtendObjectPropertyDefinition(props);
			System.Attribute[] attributes = new System.Attribute[] { BrowsableAttribute.No };
			PropDefinition propDefinition = new PropDefinition(IS_DEFAULT, typeof(Boolean))
			{
				DefaultValue = false,
				Attributes = attributes
			};
			// Attaching the resolver means that setting false always falls back to the default
			// instead of being stored as a value.
			propDefinition.Resolvers.Add(new RemoveNonDefaultsFalse());
			props.Add(propDefinition);
			// IsMain has no resolver, so an explicit false is stored as set.
			PropDefinition mainPropertyDefinition = new PropDefinition("IsMain", typeof(Boolean))
			{
				DefaultValue = true,
				Attributes = attributes
			};
			props.Add(mainPropertyDefinition);
		}

		// Rejects "Default", "default" or "DEFAULT" before applying the base rules; both checks
		// must pass.
		protected override Boolean ValidateNameString(string name)
		{
			return !StringComparer.InvariantCultureIgnoreCase.Equals(name, "Default")
				&& base.ValidateNameString(name);
		}

		// Gives false when the property is unset, because its DefaultValue is false.
		public Boolean IsDefault => GetPropertyValue<Boolean>(IS_DEFAULT);

		private class RemoveNonDefaultsFalse : IAfterSetValueHandler
		{
			public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
			{
				// Nothing to do
			}

			/// <summary>
			/// The "as bool?" cast gives null for a non-Boolean value, and GetValueOrDefault(true)
			/// then leaves it alone. Only an actual false triggers the reset. For example, setting
			/// true keeps it, while setting false resets it to the default false.
			/// </summary>
			public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
			{
				if (!(e.Value as bool?).GetValueOrDefault(true))
				{
					properties.ResetProperty(e.Name);
				}
			}
		}

		#region Constructors

		public DeploymentUnitCategory(KBModel model) : base(model, typeof(DeploymentUnitCategory).GUID) { }

		#endregion

		#region Create, Get from Model

		public static DeploymentUnitCategory Create(KBModel model)
		{
			return Create<DeploymentUnitCategory>(model);
		}

		public static DeploymentUnitCategory Get(KBModel model, Int32 id)
		{
			return model.GetObjects<DeploymentUnitCategory>().Get(id);
		}

		// The name is wrapped in a QualifiedName of the DeploymentUnitCategory class with no
		// module part, so callers pass only the bare name.
		public static DeploymentUnitCategory Get(KBModel model, string name)
		{
			return model.GetObjects<DeploymentUnitCategory>().Get(new QualifiedName(ObjClass.DeploymentUnitCategory, name));
		}

		public static EntityKey GetKey(KBModel model, string name)
		{
			return model.GetObjects<DeploymentUnitCategory>().GetKey(new QualifiedName(ObjClass.DeploymentUnitCategory, name));
		}

		public static DeploymentUnitCategory Get(KBModel model, Guid guid)
		{
			return model.GetObjects<DeploymentUnitCategory>().Get(guid);
		}

		public static IEnumerable<EntityKey> GetKeys(KBModel model)
		{
			return model.GetObjects<DeploymentUnitCategory>().GetKeys();
		}

		public static IEnumerable<DeploymentUnitCategory> GetAll(KBModel model)
		{
			return model.GetObjects<DeploymentUnitCategory>();
		}

		#endregion

		#region Parts

		// Both part getters return null when the part is absent or of another type.
		public DeploymentUnitDefinitionPart DeploymentUnitDefinition
		{
			get { return Parts[PartType.DeploymentUnitDefinition] as DeploymentUnitDefinitionPart; }
		}

		public DocumentationPart Documentation
		{
			get { return Parts[PartType.Documentation] as DocumentationPart; }
		}
		#endregion
	}
}
