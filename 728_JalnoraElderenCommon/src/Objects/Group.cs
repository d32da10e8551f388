/*
 * Defines the knowledge-base object type for subtype groups, whose content lives in a group
 * structure part, along with static lookups for it. Lookups by attribute start from the references
 * pointing at one attribute and keep only the referrers that are groups. Each candidate group's
 * primary key is then mapped to its members' subtypes and compared with the caller's attribute
 * list. The id, name, guid, key and module finders delegate to the model's typed collection of
 * groups.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Collections;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using Jalnora.Architecture.Common.Descriptors;
using System.Runtime.InteropServices;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common;

namespace Jalnora.Elderen.Common.Objects
{
	[Guid("87313F43-5EB2-41d7-9B8C-E8D9F5BF9588")]
	[KBObjectDescriptor(
		"{891BBB19-97F9-43F9-9EEA-ADF978B28C90}",
		"Group", "Group",
		"Jalnora.Elderen.Common.Resources.Images, Group",
		Namespace = "SubtypeGroups",
		Flags = ObjectTypeFlags.None,
		Description = "Subtype Group",
		ModuleAssociation = ModuleAssociation.OneOrSameAsParent
		)]
	[KBObjectComposition(true, typeof (GroupStructurePart))]
	[ObjectPropertyDefinition("GRP", DefinitionLoader = "Jalnora.Elderen.Resolvers.GRPDefinitionLoader, Jalnora.Elderen.Resolvers")]
	public class Group : KBObject, IAttributeContainer
	{
		/// <summary>
		/// Builds the candidate list by walking references that point at the attribute, resolving
		/// each group referrer through its id in the attribute's model.
		/// </summary>
		public static List<Group> GetWithAttribute(Attribute att)
		{
			List<Group> result = new List<Group>();
			foreach (EntityReference r in att.GetReferencesTo())
			{
				if (r.From.Type == ObjClass.Group)
				{
					result.Add(Group.Get(att.Model, r.From.Id));
				}
			}
			return result;
		}

		public static IList<Group> GetWithPrimaryAttributes(IList<Attribute> atts)
		{
			List<Group> groups = new List<Group>();
			if (atts != null && atts.Count > 0)
			{
				// Only groups referencing the first attribute can have a key containing all of
				// them, so that attribute narrows the search; e.g. atts [A,B] matches a key with
				// subtypes [A,B,C].
				foreach (Group group in Group.GetWithAttribute(atts[0]))
				{
					if (ListUtils.ContainsAll(GroupMember.SubtypesOf(group.GroupStructure.PrimaryKey), atts))
						groups.Add(group);
				}
			}
			return groups;
		}

		/// <summary>
		/// Lazily yields groups whose whole primary key lies inside the structure's attributes; a
		/// group referencing several key attributes can be yielded once per such attribute.
		/// </summary>
		public static IEnumerable<Group> GetFromStructure(IList<Attribute> keyAtts, IList<Attribute> allStructureAtts)
		{
			if (keyAtts != null && keyAtts.Count > 0)
			{
				// With no structure attributes given, the key attributes themselves become the
				// containment set.
				if (allStructureAtts == null || allStructureAtts.Count == 0)
					allStructureAtts = keyAtts;

				foreach (Attribute keyAtt in keyAtts)
				{
					foreach (Group group in Group.GetWithAttribute(keyAtt))
					{
						IList<Attribute> pk = GroupMember.SubtypesOf(group.GroupStructure.PrimaryKey);
						if (ListUtils.ContainsAll(allStructureAtts, pk))
							yield return group;
					}
				}
			}			
		}

		public static Group GetWithPrimaryKey(IList<Attribute> atts)
		{
			if (atts != null && atts.Count > 0)
			{
				foreach (Group group in Group.GetWithAttribute(atts[0]))
				{
					// Requires the key subtypes and atts to hold the same elements, not just
					// overlap; the first such group wins, and null or empty input yields null.
					if (ListUtils.SameElements(GroupMember.SubtypesOf(group.GroupStructure.PrimaryKey), atts))
						return group;
				}
			}
			return null;
		}

		/// <summary>
		/// Each member contributes its subtype and then its supertype, so the list holds two
		/// entries per member.
		/// </summary>
		public List<IKBObject> GetAttributes()
		{
			List<IKBObject> atts = new List<IKBObject>();
			foreach (GroupMember member in GroupStructure.Members)
			{
				atts.Add(member.Subtype);
				atts.Add(member.Supertype);
			}
			return atts;
		}

		public Group(KBModel model)
			: base(model, typeof(Group).GUID)
		{
		}

		public static Group Create(KBModel model)
		{
			return KBObject.Create<Group>(model);
		}

		public static Group Get(KBModel model, int id)
		{
			return model.GetObjects<Group>().Get(id);
		}

		public static Group Get(KBModel model, QualifiedName name)
		{
			return model.GetObjects<Group>().Get(name);
		}

		public static EntityKey GetKey(KBModel model, QualifiedName name)
		{
			return model.GetObjects<Group>().GetKey(name);
		}

		public static Group ResolveName(Module fromModule, string name)
		{
			ResolveResult result;
			// A name that does not resolve from this module gives null rather than throwing.
			if (fromModule.Model.GetObjects<Group>().ResolveName(fromModule, name, out result))
				return (Group)result.Match;
			return null;
		}

		public static EntityKey ResolveNameKey(Module fromModule, string name)
		{
			ResolveKeyResult result;
			if (fromModule.Model.GetObjects<Group>().ResolveName(fromModule, name, out result))
				return result.Match;
			return null;
		}

		public static Group Get(KBModel model, System.Guid guid)
		{
			return model.GetObjects<Group>().Get(guid);
		}

		public static IEnumerable<EntityKey> GetKeys(KBModel model)
		{
			return model.GetObjects<Group>().GetKeys();
		}

		public static IEnumerable<Group> GetAll(KBModel model)
		{
			return model.GetObjects<Group>();
		}

		public static IEnumerable<Group> GetAll(Module module)
		{
			return module.Model.GetObjects<Group>().GetAll(module);
		}

		public GroupStructurePart GroupStructure
		{
			get
			{
				// The as-cast gives null if the part is absent or of another type.
				return this.Parts[PartType.GroupStructure] as GroupStructurePart;
			}
		}
	}
}
