using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Resources;
using Jalnora.Architecture.Interfaces;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using System;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;

namespace Jalnora.Architecture.Common.Objects
{
	[KBObjectDescriptor("00000000-0000-0000-0000-000000000000", "Category", "Category", "Jalnora.Architecture.Common.Resources.Icons,Category",
						ObjectTypeFlags.NoCreatable | ObjectTypeFlags.NoFolder,
						Namespace = "Categories",
						ModuleAssociation = ModuleAssociation.NoModule)]
	[Guid("00000000-0000-0000-0000-000000000006")]
	public class KBCategory : KBObject, IDescriptive, ICategoryVisitable
	{
		// Auto properties names.
		const string ShowInModelTreeProperty = "ShowInModelTree";
		const string QueryProperty = "Query";
		const string PropertiesProperty = "Properties";

		/// <summary>
		/// Shared by every category in the process; providers added here apply to all categories
		/// and cannot be removed.
		/// </summary>
		static readonly List<IDynamicMemberProvider> s_DynamicMemberProviders = new List<IDynamicMemberProvider>();

		public KBCategory(KBModel model) : base(model, EntityType.BuiltInType.Category)
		{
		}

		public static void AddDynamicMemberProvider(IDynamicMemberProvider provider)
		{
			s_DynamicMemberProviders.Add(provider);
		}

		#region Static Methods

		public static KBCategory Create(KBModel model)
		{
			return Create<KBCategory>(model);
		}

		public static KBCategory Get(KBModel model, int id)
		{
			return model.GetObjects<KBCategory>().Get(id);
		}

		public static KBCategory Get(KBModel model, string name)
		{
			return model.GetObjects<KBCategory>().Get(new QualifiedName(EntityType.BuiltInType.Category, name));
		}

		public static IEnumerable<KBCategory> GetAll(KBModel model)
		{
			return model.GetObjects<KBCategory>();
		}


		#endregion	//#region Static Methods

		protected override void ExtendObjectPropertyDefinition(PropertiesDefinition propDefinition)
		{
			base.ExtendObjectPropertyDefinition(propDefinition);

			propDefinition.Add(new PropDefinition(ShowInModelTreeProperty, typeof(bool), "UI", Messages.ShowThisCategoryintheModelTree, false));
			propDefinition.Add(new PropDefinition(QueryProperty, typeof(string)));
			propDefinition.Add(new PropDefinition(PropertiesProperty, typeof(string)));
		}

		public string PropertiesFilter
		{
			get { return GetPropertyValue<string>(PropertiesProperty) ?? string.Empty; }
			set { SetPropertyValue(PropertiesProperty, value); }
		}

		public string Query
		{
			get { return GetPropertyValue<string>(QueryProperty) ?? string.Empty; }
			set { SetPropertyValue(QueryProperty, value); }
		}

		public bool ShowInModelTree
		{
			get { return GetPropertyValue<bool>(ShowInModelTreeProperty); }
			set { SetPropertyValue(ShowInModelTreeProperty, value); }
		}

		/// <summary>
		/// Determines if the category is a dynamic category containing elements defined by a query or filter.
		/// </summary>
		/// <returns>True if the category is dynamic; false otherwise.</returns>
		public bool IsDynamic
		{
			// A category counts as dynamic if either the properties filter or the query is
			// non-empty; the getters map null to empty.
			get { return !string.IsNullOrEmpty(PropertiesFilter) || !string.IsNullOrEmpty(Query); }
		}

		/// <summary>
		/// Determines if the category is one of the built-in categories.
		/// </summary>
		/// <returns>True if the category is built in; false otherwise.</returns>
		public bool IsBuiltIn
		{
			get { return IsReservedName(Name); }
		}

		public static bool IsReservedName(string name)
		{
			return Array.Exists(BuiltInCategories.BuiltInNames, delegate(string reservedName)
			{
				// Case-insensitive match, so "category" and "CATEGORY" are both reserved if
				// "Category" is a built-in name.
				return reservedName.Equals(name, StringComparison.InvariantCultureIgnoreCase);
			});
		}

		protected override Regex RegexValidateName { get { return s_RegexValidateName; } }
		/// <summary>
		/// Names must start with an ASCII letter; any characters may follow. A name such as "1abc"
		/// fails.
		/// </summary>
		static readonly Regex s_RegexValidateName = new Regex(string.Concat("^", "[a-zA-Z]", ".*$"), RegexOptions.IgnoreCase | RegexOptions.Compiled);

		#region Hierarchy management

		// Subcategories
		public IEnumerable<KBCategory> SubCategories
		{
			get
			{
				foreach (Udm.Framework.References.EntityReference member in GetReferencesTo())
				{
					// Only incoming references from categories are kept, so these are the
					// categories that list this one as a member.
					if (member.From.Type == EntityType.BuiltInType.Category)
						yield return KBCategory.Get(Model, member.From.Id);
				}
			}
		}

		/// <summary>
		/// Retrieve all the members (standard and dynamic) of the category.
		/// </summary>
		public IEnumerable<KBObject> AllMembers
		{
			get
			{
				// Dynamic members come first; an object that is both dynamic and standard is
				// yielded twice.
				foreach (KBObject member in DynamicMembers)
					yield return member;

				foreach (KBObject member in Members)
					yield return member;
			}
		}

		/// <summary>
		/// Retrieve all the dynamic members of the category. 
		/// </summary>
		public IEnumerable<KBObject> DynamicMembers
		{
			get
			{
				// Providers are queried lazily at enumeration time, so providers added later are
				// included in later enumerations.
				foreach (IDynamicMemberProvider provider in s_DynamicMemberProviders)
				{
					foreach (KBObject member in provider.GetDynamicMembers(this))
						yield return member;
				}
			}
		}

		/// <summary>
		/// Retrieve all the standard members of the category.
		/// </summary>
		public IEnumerable<KBObject> Members
		{
			get
			{
				foreach (Udm.Framework.References.EntityReference member in GetReferencesTo(LinkType.Category))
				{
					KBObject obj = Model.Objects.Get(member.From);
					// References whose source object cannot be resolved are skipped rather than
					// yielded as null.
					if (obj != null)
						yield return obj;
				}
			}
		}

		/// <summary>
		/// Return true if the object is a member of the category.
		/// </summary>
		/// <param name="kbObject">The object which membership is tested.</param>
		/// <returns>True if the which is a member; false otherwise.</returns>
		public bool ContainsMember(KBObject kbObject)
		{
			MemberType unused;
			return ContainsMember(kbObject, out unused);
		}

		/// <summary>
		/// Return true if the object is a member of the category.
		/// </summary>
		/// <param name="kbObject">The object  which membership is tested.</param>
		/// <param name="memberType">Type of <paramref name="kbObject"/> in this category.</param>
		/// <returns>True if the which is a member; false otherwise and the type of the member.</returns>
		public bool ContainsMember(KBObject kbObject, out MemberType memberType)
		{
			foreach (KBObject member in Members)
			{
				// Standard membership is checked before dynamic, so an object in both is reported
				// as Standard.
				if (member == kbObject)
				{
					memberType = MemberType.Standard;
					return true;
				}
			}

			foreach (IDynamicMemberProvider provider in s_DynamicMemberProviders)
			{
				// Dynamic membership is left to each provider, without enumerating its members.
				if (provider.ContainsMember(this, kbObject))
				{
					memberType = MemberType.Dynamic;
					return true;
				}
			}

			memberType = MemberType.None;
			return false;
		}

		/// <summary>
		/// The type of a member.
		/// </summary>
		public enum MemberType
		{
			/// <summary>
			/// No type.
			/// </summary>
			None,
			/// <summary>
			/// A standard member, <see cref="KBCategory.Members"/>.
			/// </summary>
			Standard,
			/// <summary>
			/// A dynamic member, <see cref="KBCategory.DynamicMembers"/>.
			/// </summary>
			Dynamic
		}

		#endregion

		#region IDescriptive Members

		string IDescriptive.Type { get { return "Category"; } }
		/// <summary>
		/// Reads the Name property through the indexer; a null value would throw here.
		/// </summary>
		string IDescriptive.Description { get { return this["Name"].ToString(); } }
		bool IDescriptive.IsReadOnly { get { return IsReadOnly; } }

		#endregion

		public void Accept(ICategoriesVisitor visitor)
		{
			foreach (KBObject member in Members)
			{
				// Standard members that are categories go to VisitCategory and are not recursed
				// into here; the visitor decides whether to descend.
				if (member is KBCategory)
				{
					visitor.VisitCategory(member as KBCategory);
				}
				else
				{
					visitor.VisitObject(member, MemberType.Standard);
				}
			}

			foreach (KBObject member in DynamicMembers)
			{
				// Dynamic members always go to VisitObject, even when they are categories.
				visitor.VisitObject(member, MemberType.Dynamic);
			}
		}
	}
}
