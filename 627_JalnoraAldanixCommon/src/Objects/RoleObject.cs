/*
 * Models a workflow role as a knowledge-base object in the WorkflowRoles namespace, with static
 * helpers to create roles and find them in a model. Roles form a hierarchy through the
 * PWFRoleParent property, which holds a reference to the parent role; ParentRole resolves that
 * reference to an object, while ParentRoleKey returns only its key.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using System.Diagnostics.CodeAnalysis;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Events;
using Jalnora.Aldanix.Common.Resources;
using Jalnora.Common.Diagnostics;
using Jalnora.Common;
using Jalnora.Aldanix.Common.Services;
using Jalnora.Udm.Framework;

namespace Jalnora.Aldanix.Common.Objects
{
	[Guid("3E62F22C-A0DB-476e-915B-9F06DDE83F4D")]
	[KBObjectDescriptor("F007F47A-72C4-4e29-B073-77D6F0E9A8EF", "RoleObject", "RoleObject", "Jalnora.Aldanix.Common.Resources.Images, Role1", 
        Namespace = "WorkflowRoles", Flags = ObjectTypeFlags.DefaultForVAS | ObjectTypeFlags.NotExportable, ModuleAssociation=ModuleAssociation.Required,
        Description = "Role")]
	[Jalnora.Common.Properties.ObjectPropertyDefinition("Role", DefinitionLoader = "Jalnora.Elderen.Resolvers.RoleDefinitionLoader, Jalnora.Aldanix.Resolvers")]
	public class RoleObject : KBObject
	{
		public RoleObject(KBModel model) : base(model, typeof(RoleObject).GUID) { }

		public static RoleObject Create(KBModel model)
		{
			return Create<RoleObject>(model);
		}

		public static RoleObject Get(KBModel model, int id)
		{
			return model.GetObjects<RoleObject>().Get(id);
		}

		public static RoleObject Get(KBModel model, QualifiedName name)
		{
			return model.GetObjects<RoleObject>().Get(name);
		}

		public static IEnumerable<RoleObject> GetAll(KBModel model)
		{
			return model.GetObjects<RoleObject>();
		}

		public RoleObject ParentRole
		{
			get
			{
				KBObjectReference parentRoleRef = GetPropertyValue<KBObjectReference>("PWFRoleParent");
				// A reference pointing back to this role counts as no parent, so this getter never
				// returns the role itself.
				if (parentRoleRef != null && parentRoleRef.EntityKey != Key)
				{
					// The cast gives null when the referenced object is missing or is not a role.
					return KBObject.Get(Model, parentRoleRef.EntityKey) as RoleObject;
				}
				return null;
			}
			set
			{
                // Null clears the parent reference.
                if(value == null)
                {
                    SetPropertyValue("PWFRoleParent", null);
                    return;
                }

				// Assigning the role to itself is ignored and leaves any existing parent
				// unchanged.
				if (Key != value.Key)
				{
					SetPropertyValue("PWFRoleParent", new KBObjectReference(value));
				}
			}
		}

		public EntityKey ParentRoleKey
		{
			get
			{
				KBObjectReference parentRoleRef = GetPropertyValue<KBObjectReference>("PWFRoleParent");
				// Applies the same self-reference rule as ParentRole but returns the key without
				// loading the parent object.
				if (parentRoleRef != null && parentRoleRef.EntityKey != Key)
				{
					return parentRoleRef.EntityKey;
				}
				return null;
			}
		}

		public override string ToString()
		{
			return Name;
		}

		protected override System.Text.RegularExpressions.Regex RegexValidateName
		{
			get { return null; }
		}
	}
}
