/*
 * Holds an ordered list of style class references that point either at theme classes or at
 * design-system classes, and keeps the knowledge base in step with the names stored in such lists.
 * Lists are built from entities, from entity keys or by parsing a space-separated name string
 * against a model. String and StringStorage forms go through the TypeConverter bound to the
 * runtime type. The static EnsureThemeClassReferencesConsistency overloads visit every property of
 * this type or a subclass, create the theme or design-system classes that their names refer to but
 * that do not exist yet, and report whether the knowledge base changed. The subclasses below add
 * only constructors and their own converter and validator attributes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Guids;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Common.Location;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Udm.Framework.References;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.CustomTypes
{
	#region CLOSED GENERICS

	/// <summary>
	/// The converter, validator and suggest/autocomplete attributes are read through the type
	/// system, so each subclass can swap in its own converter while sharing all list logic here.
	/// </summary>
	[TypeConverter(typeof(ThemeClassReferenceListConverter))]
	[UIValidator(typeof(ThemeClassReferenceListUIValidator))]
	[CustomPropertyFeel(Suggest = true, AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource)]
	public class ThemeClassReferenceList : List<IStyleClassReference>, IHasEntityReferences
	{
		/// <summary>
		/// Splits names in the string constructor and joins them in ToString, so a single class
		/// name cannot contain a space: "A B" always becomes two references.
		/// </summary>
		internal const char SEPARATOR = ' ';

		public ThemeClassReferenceList()
		{ }

		/// <summary>
		/// Delegates to the enumerable overload; because that overload filters with OfType, a null
		/// themeClass gives an empty list rather than an exception.
		/// </summary>
		public ThemeClassReferenceList(ThemeClass themeClass) : this(new[] { themeClass }) { }

		public ThemeClassReferenceList(DesignSystemClass dsClass) : this(new[] { dsClass }) { }

		/// <summary>
		/// Stores each class by entity key; null elements are dropped by OfType, so the count can
		/// be lower than the input's.
		/// </summary>
		public ThemeClassReferenceList(IEnumerable<ThemeClass> themeClasses)
		{
			if (themeClasses == null)
				throw new ArgumentNullException("themeClasses");

			foreach (ThemeClass tc in themeClasses.OfType<ThemeClass>())
				Add(new ThemeClassReference(tc.Key));
		}

		/// <summary>
		/// Same as the theme-class overload, but every entry becomes a DesignSystemClassReference,
		/// which makes OwnerType report DesignSystem.
		/// </summary>
		public ThemeClassReferenceList(IEnumerable<DesignSystemClass> dsClasses)
		{
			if (dsClasses == null)
				throw new ArgumentNullException("dsClasses");

			foreach (var dsClass in dsClasses.OfType<DesignSystemClass>())
				Add(new DesignSystemClassReference(dsClass.Key));
		}

		/// <summary>
		/// Parses names and resolves each against the model: "Title  Button" yields two entries,
		/// and empty pieces from repeated spaces are dropped. A name the model resolves becomes a
		/// key reference; any other name is kept as a raw-name reference.
		/// </summary>
		public ThemeClassReferenceList(KBModel model, string themeClassNames)
		{
			if (model == null)
				throw new ArgumentNullException("model");

			if (themeClassNames == null)
				throw new ArgumentNullException("themeClassNames");

			string[] classReferences = themeClassNames.Split(new char[] { SEPARATOR }, StringSplitOptions.RemoveEmptyEntries);
			foreach (string themeClassReference in classReferences)
			{
				ThemeClass themeClass = ThemeClass.Get(model, themeClassReference);
				if (themeClass != null)
				{
					this.Add(new ThemeClassReference(themeClass.Key));
				}
				else
				{
					// Unresolved names are kept rather than dropped, so
					// EnsureThemeClassReferencesConsistency can later find them through
					// IsMissingEntity and create the class.
					this.Add(new ThemeClassReference(themeClassReference));
				}
			}
		}

		/// <summary>
		/// Copies the same reference objects into a new list; IsDefault is not copied and stays
		/// false.
		/// </summary>
		public ThemeClassReferenceList(ThemeClassReferenceList themeClassRef)
		{
			if (themeClassRef == null)
				throw new ArgumentNullException("themeClassRef");

			AddRange(themeClassRef);
		}

		/// <summary>
		/// Produces an empty list whose only state is the flag.
		/// </summary>
		public ThemeClassReferenceList(bool isDefault)
		{
			IsDefault = isDefault;
		}

		/// <summary>
		/// The internal constructors wrap existing reference objects directly, with no lookup or
		/// null filtering.
		/// </summary>
		internal ThemeClassReferenceList(ThemeClassReference themeClassReference) : base(new[] { themeClassReference })	{ }

		internal ThemeClassReferenceList(DesignSystemClassReference dsClassReference) : base(new[] { dsClassReference }) { }

		internal ThemeClassReferenceList(IEnumerable<ThemeClassReference> classRefs) : base(classRefs)
		{ }

		internal ThemeClassReferenceList(IEnumerable<DesignSystemClassReference> classRefs) : base(classRefs)
		{ }

		/// <summary>
		/// Not part of Equals or GetHashCode, so two lists differing only in this flag compare
		/// equal.
		/// </summary>
		public bool IsDefault { get; internal set; }

		/// <summary>
		/// Decided from the first element alone. An empty list gives Guid.Empty, and any other
		/// IStyleClassReference implementation as first element throws InvalidOperationException.
		/// </summary>
		public Guid OwnerType
		{
			get
			{
				if (this.Count == 0)
					return Guid.Empty;

				if (this[0] is ThemeClassReference)
					return ObjClass.Theme;

				if (this[0] is DesignSystemClassReference)
					return ObjClass.DesignSystem;

				throw new InvalidOperationException();
			}
		}

		public bool IsThemeClassesList
		{
			get
			{
				return CheckOwner(ObjClass.Theme);
			}
		}

		public bool IsDesignSystemClassesList
		{
			get
			{
				return CheckOwner(ObjClass.DesignSystem);
			}
		}

		/// <summary>
		/// An empty list matches any owner, so IsThemeClassesList and IsDesignSystemClassesList are
		/// both true when Count is 0.
		/// </summary>
		private bool CheckOwner(Guid expectedOwner)
		{
			Guid ownerType = OwnerType;
			return ownerType == Guid.Empty || ownerType == expectedOwner;
		}

		/// <summary>
		/// Resolution is left to the converter; this and GetDesignSystemClasses only pass the list
		/// and model through.
		/// </summary>
		public IEnumerable<ThemeClass> GetThemeClasses(KBModel model)
		{
			return ThemeClassReferenceListConverter.GetThemeClasses(model, this);
		}

		public IEnumerable<DesignSystemClass> GetDesignSystemClasses(KBModel model)
		{
			return ThemeClassReferenceListConverter.GetDesignSystemClasses(model, this);
		}

		/// <summary>
		/// Formats with the invariant culture through a fresh converter and a context built over
		/// the model, and returns null if the converter gives back something other than a string.
		/// </summary>
		public string ToString(KBModel model)
		{
			TypeConverter instance = new ThemeClassReferenceListConverter();
			TypeDescriptorContext propContext = new TypeDescriptorContext(null, model);
			return instance.ConvertTo(propContext, System.Globalization.CultureInfo.InvariantCulture, this, typeof(string)) as string;
		}

		/// <summary>
		/// Converts to StringStorage and back using the converter registered for the runtime type,
		/// so a subclass uses its own converter, then reads references from the rebuilt list rather
		/// than from this one. Entries that remain missing are skipped. As an iterator, nothing
		/// runs until enumeration.
		/// </summary>
		public IEnumerable<EntityReferenceTo> GetReferences(ITypeDescriptorContext context)
		{
			TypeConverter converter = TypeDescriptor.GetConverter(this.GetType());

			StringStorage strStorage = (StringStorage)converter.ConvertTo(context, System.Globalization.CultureInfo.InvariantCulture, this, typeof(StringStorage));
			ThemeClassReferenceList list = (ThemeClassReferenceList)converter.ConvertFrom(context, System.Globalization.CultureInfo.InvariantCulture, strStorage);
			if (list != null)
			{
				foreach (IStyleClassReference classRef in list.Where(r => !r.IsMissingEntity))
				{
					foreach (EntityReferenceTo r in classRef.GetReferences(context))
						yield return r;
				}
			}
		}

		/// <summary>
		/// Makes sure every theme class reference in the given list actually exists,
		/// by creating missing ThemeClass objects if necessary.
		/// </summary>
		/// <param name="props">Properties</param>
		/// <returns>True if the KB was changed (in this case, the KB will have to be saved), False if no changes were required.</returns>
		public static bool EnsureThemeClassReferencesConsistency(PropertiesObject props)
		{
			return EnsureThemeClassReferencesConsistency(props, null, (IPosition)null);
		}

		/// <summary>
		/// Makes sure every theme class reference in the given list actually exists,
		/// by creating missing ThemeClass objects if necessary.
		/// </summary>
		/// <param name="props">Properties</param>
		/// <returns>True if the KB was changed (in this case, the KB will have to be saved), False if no changes were required.</returns>
		public static bool EnsureThemeClassReferencesConsistency(PropertiesObject props, OutputMessages output, IPosition position)
		{
			return EnsureThemeClassReferencesConsistency(props, output, null, position);
		}

		/// <summary>
		/// Make sures every theme class reference in the given list actually exists, by creating missing ThemeClass objects if necessary
		/// </summary>
		/// <param name="props">Properties</param>
		/// <returns>True if the KB was changed (in this case, the KB will have to be saved), False if no changes were required.</returns>
		public static bool EnsureThemeClassReferencesConsistency(PropertiesObject props, OutputMessages output, string propObjDescription, IPosition position)
		{
			// A null object counts as no change.
			if (props == null)
				return false;

			bool changed = false;
			foreach (Property property in GetStyleClassReferenceListProperties(props))
			{
				// Uses |= so every property is processed even after one reports a change.
				changed |= EnsureThemeClassReferencesConsistency(property, output, propObjDescription, position);
			}

			return changed;
		}

		public static bool EnsureThemeClassReferencesConsistency(Property prop, OutputMessages output, IPosition position)
		{
			return EnsureThemeClassReferencesConsistency(prop, output, null, position);
		}

		public static bool EnsureThemeClassReferencesConsistency(Property prop, OutputMessages output, string propObjDescription, IPosition position)
		{
			// Properties still at their default value are left alone, as are null properties.
			if (prop == null || prop.IsDefault)
				return false;

			var model = PropertyContextHelper.GetModel(prop.Context);
			// Only the design model is updated; any other model returns false without touching
			// anything.
			if (model == null || model != model.GetDesignModel())
				return false;

			if (KBPropertiesHelper.IsHostedKB(model.KB))
				return false;

			bool changed = false;
			// Theme types come from the object that owns the property and are passed to every
			// class created below.
			List<string> themeTypes = Theme.GetThemeTypes(PropertyContextHelper.GetObject(prop.Context)).ToList();
			ThemeClassReferenceList themeClassReferences = prop.Value as ThemeClassReferenceList;
			if (themeClassReferences != null)
			{
				// Theme-class and design-system branches are independent ifs; an empty list enters
				// both but has no missing names, so neither changes anything.
				if (themeClassReferences.IsThemeClassesList)
				{
					// Deferred query over names that did not resolve when the references were
					// built.
					IEnumerable<string> notFoundReferenceNames = themeClassReferences.Where(r => r.IsMissingEntity).Select(r => r.MissingEntityName);
					foreach (string themeClassRef in notFoundReferenceNames)
					{
						// Re-checks the model because the reference may have been unresolved only
						// when it was built; names the converter treats as internal are never
						// created.
						if (!ThemeClassReferenceListConverter.IsInternal(themeClassRef) && ThemeClass.Get(model, themeClassRef) == null)
						{
							// A new class needs an existing base from the converter; if none of
							// the base names exists, the name is skipped and changed is not set.
							ThemeClass topBaseClass = GetFirstBaseClass(model, prop);
							if (topBaseClass != null)  // Create a new custom class
							{
								ThemeClass createdClass = ThemeClass.Create(model, themeTypes, "GxClass", themeClassRef);
								createdClass.Parent = topBaseClass;
								createdClass.ExternalClass = true;

								// The GUID is assigned before Save so an import identity map or
								// the name-derived GUID is used when available.
								createdClass.Guid = GetMissingClassGuid(model, themeClassRef);
								createdClass.Save();

								changed = true;
							}
						}
					}

					// Save used-in-Structure class hierarchy
					if (themeTypes.Count == 1 )
					{
						foreach (ThemeClass tc in themeClassReferences.GetThemeClasses(model))
						{
							ThemeClass root = tc.Root as ThemeClass;
							if (root != null && root.HasThemeType(themeTypes[0]))
							{
								// Walks from the referenced class up through Parent until null, so
								// every ancestor is visited once per referenced class.
								for (ThemeClass c = tc; c != null; c = c.Parent )
								{
									if (!c.IsPredefined && !c.HasThemeType(themeTypes[0]))
									{
										c.AddThemeType(themeTypes[0]);
										c.Save();
									}
								}
							}
						}
					}
				}

				// Every missing design-system name is passed to GetOrCreate and sets changed,
				// without checking first whether the class already exists.
				if (themeClassReferences.IsDesignSystemClassesList)
				{
					IEnumerable<string> notFoundReferenceNames = themeClassReferences.Where(r => r.IsMissingEntity).Select(r => r.MissingEntityName);
					foreach (string dsClassRef in notFoundReferenceNames)
					{
						DesignSystemClass.GetOrCreate(model.KB, dsClassRef, true);
						changed = true;
					}
				}
			}

			return changed;
		}

		/// <summary>
		/// Appends each reference's ToString plus a separator; Trim removes the trailing one. An
		/// empty list gives an empty string, and [a, b] gives "a b".
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			foreach (IStyleClassReference c in this)
			{
				sb.Append(c);
				sb.Append(SEPARATOR);
			}
			return sb.ToString().Trim();
		}

		/// <summary>
		/// Order matters: [a, b] is not equal to [b, a]. Only the argument being a
		/// ThemeClassReferenceList is checked, so a subclass instance can equal a base instance
		/// with the same items.
		/// </summary>
		public override bool Equals(object obj)
		{
			ThemeClassReferenceList other = obj as ThemeClassReferenceList;
			if (other == null)
				return false;

			return this.SequenceEqual(other);
		}

		public override int GetHashCode()
		{
			// XOR of item hashes ignores order, which stays consistent with Equals because equal
			// sequences always hash alike. An empty list hashes to 0, and a pair of equal items
			// cancels out, so [a, a] also hashes to 0.
			return this.Aggregate(0, (acc, c2) => acc ^ c2.GetHashCode());
		}

		/// <summary>
		/// Looks up the converter for the property's declared type; if it is not a
		/// ThemeClassReferenceListConverter, no base class is found and nothing is created.
		/// </summary>
		private static ThemeClass GetFirstBaseClass(KBModel model, Property prop)
		{
			ThemeClassReferenceListConverter converter = TypeDescriptor.GetConverter(prop.Context.PropertyDescriptor.PropertyType) as ThemeClassReferenceListConverter;
			if (converter != null)
			{
				// Base names are tried in converter order, and the first that resolves to an
				// existing ThemeClass wins.
				return converter.InternalGetBaseClassNames(prop.Context)
					.Select(baseClassName => new { baseClassName, themeClass = ThemeClass.Get(model, baseClassName) })
					.Where(a => a.themeClass != null)
					.Select(a => a.themeClass)
					.FirstOrDefault();
			}

			return null;
		}

		private static IEnumerable<Property> GetStyleClassReferenceListProperties(PropertiesObject props)
		{
			// Matches properties declared as this type or any subclass, so each closed list type
			// below is covered.
			return props.PropDefinitionCollection
				.Where(propDesc => propDesc.PropertyType == typeof(ThemeClassReferenceList) || propDesc.PropertyType.IsSubclassOf(typeof(ThemeClassReferenceList)))
				.Select(propDesc => props.GetProperty(propDesc.Name));
		}

		private static Guid GetMissingClassGuid(KBModel model, string className)
		{
			// During an import, a GUID recorded in the import's identity maps for a theme class of
			// this name, compared case-insensitively, takes precedence.
			if (BLServices.KnowledgeManager.GetIsImporting(model.KB))
			{
				IKnowledgeManagerImport import = BLServices.KnowledgeManager.GetCurrentImport(model.KB);

				// IdentityMaps supported since KBImport V3.2
				if (import != null && import.ImportFileInfo.MajorVersion >= 3 && (import.ImportFileInfo.MinorVersion >= 2 || import.ImportFileInfo.MajorVersion != 3))
				{
					foreach (Jalnora.Architecture.Common.Services.KMW.IdentityMapItem item in import.IdentityMaps)
					{
						if (item.Type == ObjClass.ThemeClass && String.Equals(item.Name, className, StringComparison.InvariantCultureIgnoreCase))
						{
							return item.Guid;
						}
					}
				}
			}

			// Outside an import, or with no identity-map match, the GUID from GuidHelper.Create
			// over the class type and name is used unless the model already has a key for it, in
			// which case a new random GUID is used.
			Guid nameBasedGuid = GuidHelper.Create(ObjClass.ThemeClass, className, false);
			return EntityKey.IsNullOrEmpty(model.Objects.GetKey(nameBasedGuid)) ? nameBasedGuid : Guid.NewGuid();
		}
	}

	/// <summary>
	/// Each closed type below only binds its own converter and forwards its constructors to
	/// ThemeClassReferenceList. Unlike the base, they take only theme classes, so lists built
	/// through them report Theme as owner.
	/// </summary>
	[TypeConverter(typeof(GenericThemeClassReferenceConverter))]
	public class GenericThemeClassReference : ThemeClassReferenceList
	{
		public GenericThemeClassReference()
		{ }

		/// <summary>
		/// Chains to the enumerable overload here, which forwards to the base, so a null themeClass
		/// again gives an empty list.
		/// </summary>
		public GenericThemeClassReference(ThemeClass themeClass) : this(new[] { themeClass }) { }

		public GenericThemeClassReference(IEnumerable<ThemeClass> themeClasses)
			:
			base(themeClasses)
		{ }

		internal GenericThemeClassReference(ThemeClassReference themeClassReference) : base(new[] { themeClassReference })	{ }

		internal GenericThemeClassReference(IEnumerable<ThemeClassReference> classRefs)
			:
			base(classRefs)
		{ }
	}

	/// <summary>
	/// Same shape as GenericThemeClassReference; only the converter attribute differs.
	/// </summary>
	[TypeConverter(typeof(TextBlockThemeClassReferenceConverter))]
	public class TextBlockThemeClassReference : ThemeClassReferenceList
	{
		public TextBlockThemeClassReference()
		{ }

		public TextBlockThemeClassReference(ThemeClass themeClass) : this(new[] { themeClass }) { }

		public TextBlockThemeClassReference(IEnumerable<ThemeClass> themeClasses)
			:
			base(themeClasses)
		{ }

		internal TextBlockThemeClassReference(ThemeClassReference themeClassReference) : base(new[] { themeClassReference })	{ }

		internal TextBlockThemeClassReference(IEnumerable<ThemeClassReference> classRefs)
			:
			base(classRefs)
		{ }
	}

	[TypeConverter(typeof(GroupSeparatorThemeClassReferenceConverter))]
	public class GroupSeparatorThemeClassReference : ThemeClassReferenceList
	{
		public GroupSeparatorThemeClassReference()
		{ }

		public GroupSeparatorThemeClassReference(ThemeClass themeClass) : this(new[] { themeClass }) { }

		public GroupSeparatorThemeClassReference(IEnumerable<ThemeClass> themeClasses)
			:
			base(themeClasses)
		{ }

		internal GroupSeparatorThemeClassReference(ThemeClassReference themeClassReference) : base(new[] { themeClassReference })	{ }

		internal GroupSeparatorThemeClassReference(IEnumerable<ThemeClassReference> classRefs)
			:
			base(classRefs)
		{ }
	}

	[TypeConverter(typeof(HorizontalLineThemeClassReferenceConverter))]
	public class HorizontalLineThemeClassReference : ThemeClassReferenceList
	{
		public HorizontalLineThemeClassReference()
		{ }

		public HorizontalLineThemeClassReference(ThemeClass themeClass) : this(new[] { themeClass }) { }

		public HorizontalLineThemeClassReference(IEnumerable<ThemeClass> themeClasses)
			:
			base(themeClasses)
		{ }

		internal HorizontalLineThemeClassReference(ThemeClassReference themeClassReference) : base(new[] { themeClassReference })	{ }

		internal HorizontalLineThemeClassReference(IEnumerable<ThemeClassReference> classRefs)
			:
			base(classRefs)
		{ }
	}

	/// <summary>
	/// Only the converter attribute sets this type apart; GetFirstBaseClass and GetReferences reach
	/// it through the declared or runtime type.
	/// </summary>
	[TypeConverter(typeof(GridClassThemeClassReferenceConverter))]
	public class GridThemeClassReference : ThemeClassReferenceList
	{
		public GridThemeClassReference()
		{ }

		public GridThemeClassReference(ThemeClass themeClass) : this(new[] { themeClass }) { }

		public GridThemeClassReference(IEnumerable<ThemeClass> themeClasses)
			:
			base(themeClasses)
		{ }

		internal GridThemeClassReference(ThemeClassReference themeClassReference) : base(new[] { themeClassReference })	{ }

		internal GridThemeClassReference(IEnumerable<ThemeClassReference> classRefs)
			:
			base(classRefs)
		{ }
	}

	/// <summary>
	/// Despite the ThemeStyle suffix, this is a theme-class reference list like the others, picked
	/// up by GetStyleClassReferenceListProperties as a subclass.
	/// </summary>
	[TypeConverter(typeof(GridColumnClassThemeClassReferenceConverter))]
	public class GridColumnClassThemeStyle : ThemeClassReferenceList
	{
		public GridColumnClassThemeStyle()
		{ }

		public GridColumnClassThemeStyle(ThemeClass themeClass) : this(new[] { themeClass }) { }

		public GridColumnClassThemeStyle(IEnumerable<ThemeClass> themeClasses)
			:
			base(themeClasses)
		{ }

		internal GridColumnClassThemeStyle(ThemeClassReference themeClassReference) : base(new[] { themeClassReference })	{ }

		internal GridColumnClassThemeStyle(IEnumerable<ThemeClassReference> classRefs)
			:
			base(classRefs)
		{ }
	}

	/// <summary>
	/// Same pattern again, bound to its own converter.
	/// </summary>
	[TypeConverter(typeof(EmbeddedPageClassThemeClassReferenceConverter))]
	public class EmbeddedPageClassThemeStyle : ThemeClassReferenceList
	{
		public EmbeddedPageClassThemeStyle()
		{ }

		public EmbeddedPageClassThemeStyle(ThemeClass themeClass) : this(new[] { themeClass }) { }

		public EmbeddedPageClassThemeStyle(IEnumerable<ThemeClass> themeClasses)
			:
			base(themeClasses)
		{ }

		internal EmbeddedPageClassThemeStyle(ThemeClassReference themeClassReference) : base(new[] { themeClassReference })	{ }

		internal EmbeddedPageClassThemeStyle(IEnumerable<ThemeClassReference> classRefs)
			:
			base(classRefs)
		{ }
	}

	/// <summary>
	/// Same pattern again, bound to its own converter.
	/// </summary>
	[TypeConverter(typeof(GridRowThemeClassReferenceConverter))]
	public class GridRowThemeClassReference : ThemeClassReferenceList
	{
		public GridRowThemeClassReference()
		{ }

		public GridRowThemeClassReference(ThemeClass themeClass) : this(new[] { themeClass }) { }

		public GridRowThemeClassReference(IEnumerable<ThemeClass> themeClasses)
			:
			base(themeClasses)
		{ }

		internal GridRowThemeClassReference(ThemeClassReference themeClassReference) : base(new[] { themeClassReference })	{ }

		internal GridRowThemeClassReference(IEnumerable<ThemeClassReference> classRefs)
			:
			base(classRefs)
		{ }
	}

	/// <summary>
	/// Same pattern again, bound to its own converter.
	/// </summary>
	[TypeConverter(typeof(AttributeThemeClassReferenceConverter))]
	public class AttributeThemeClassReference : ThemeClassReferenceList
	{
		public AttributeThemeClassReference()
		{ }

		public AttributeThemeClassReference(ThemeClass themeClass) : this(new[] { themeClass }) { }

		public AttributeThemeClassReference(IEnumerable<ThemeClass> themeClasses)
			:
			base(themeClasses)
		{ }

		internal AttributeThemeClassReference(ThemeClassReference themeClassReference) : base(new[] { themeClassReference })	{ }

		internal AttributeThemeClassReference(IEnumerable<ThemeClassReference> classRefs)
			:
			base(classRefs)
		{ }
	}

	/// <summary>
	/// Same pattern again, bound to its own converter.
	/// </summary>
	[TypeConverter(typeof(ErrorViewerThemeClassReferenceConverter))]
	public class ErrorViewerThemeClassReference : ThemeClassReferenceList
	{
		public ErrorViewerThemeClassReference()
		{ }

		public ErrorViewerThemeClassReference(ThemeClass themeClass) : this(new[] { themeClass }) { }

		public ErrorViewerThemeClassReference(IEnumerable<ThemeClass> themeClasses)
			:
			base(themeClasses)
		{ }

		internal ErrorViewerThemeClassReference(ThemeClassReference themeClassReference) : base(new[] { themeClassReference })	{ }

		internal ErrorViewerThemeClassReference(IEnumerable<ThemeClassReference> classRefs)
			:
			base(classRefs)
		{ }
	}

	[TypeConverter(typeof(ErrorViewerLineThemeClassReferenceConverter))]
	public class ErrorViewerLineThemeClassReference : ThemeClassReferenceList
	{
		public ErrorViewerLineThemeClassReference()
		{ }

		public ErrorViewerLineThemeClassReference(ThemeClass themeClass) : this(new[] { themeClass }) { }

		public ErrorViewerLineThemeClassReference(IEnumerable<ThemeClass> themeClasses)
			:
			base(themeClasses)
		{ }

		internal ErrorViewerLineThemeClassReference(ThemeClassReference themeClassReference) : base(new[] { themeClassReference })	{ }

		internal ErrorViewerLineThemeClassReference(IEnumerable<ThemeClassReference> classRefs)
			:
			base(classRefs)
		{ }
	}

	/// <summary>
	/// Same pattern again, bound to its own converter.
	/// </summary>
	[TypeConverter(typeof(ActionGroupThemeClassReferenceConverter))]
	public class ActionGroupThemeClassReference : ThemeClassReferenceList
	{
		public ActionGroupThemeClassReference()
		{ }

		public ActionGroupThemeClassReference(ThemeClass themeClass) : this(new[] { themeClass }) { }

		public ActionGroupThemeClassReference(IEnumerable<ThemeClass> themeClasses)
			:
			base(themeClasses)
		{ }

		internal ActionGroupThemeClassReference(ThemeClassReference themeClassReference) : base(new[] { themeClassReference })	{ }

		internal ActionGroupThemeClassReference(IEnumerable<ThemeClassReference> classRefs)
			:
			base(classRefs)
		{ }
	}

	/// <summary>
	/// Same pattern as the other closed lists; the internal constructors keep the given reference
	/// objects without lookup.
	/// </summary>
	[TypeConverter(typeof(ActionGroupItemThemeClassReferenceConverter))]
	public class ActionGroupItemThemeClassReference : ThemeClassReferenceList
	{
		public ActionGroupItemThemeClassReference()
		{ }

		public ActionGroupItemThemeClassReference(ThemeClass themeClass) : this(new[] { themeClass }) { }

		public ActionGroupItemThemeClassReference(IEnumerable<ThemeClass> themeClasses)
			:
			base(themeClasses)
		{ }

		internal ActionGroupItemThemeClassReference(ThemeClassReference themeClassReference) : base(new[] { themeClassReference })	{ }

		internal ActionGroupItemThemeClassReference(IEnumerable<ThemeClassReference> classRefs)
			:
			base(classRefs)
		{ }
	}

	#endregion
}
