/*
 * Base for theme knowledge-base objects. It keeps a list of theme types and a predefined flag as
 * hidden properties, makes Name read-only, and marks the object dirty on any property change. The
 * theme type list is copied on write: Add and Remove copy the stored list, change the copy and
 * store it back, and the setter wraps the value in yet another new list. That way a new value
 * always passes through SetPropertyValue and the change handler. Generic static helpers give
 * derived types their listing and lookup by name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using System.Text.RegularExpressions;
using Jalnora.Common.Properties.Resolvers;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Objects
{
	public abstract class ThemeElementKBObject : KBObject
	{
		internal const string PROP_THEME_TYPES = "ThemeElementThemeTypes";
		protected const string PROP_IS_PREDEFINED = "ThemeElementIsPredefined";

		protected ThemeElementKBObject(KBModel model, Guid type)
			: base(model, type)
		{
		}

		#region Public

		public bool IsPredefined
		{
			get
			{
				// When properties are not yet deserialized, the flag is read from the model's
				// object store instead of loading the object; a missing stored value counts as
				// false.
				if (ShouldDeserializeProperties())
				{
					bool isPredefined;
					return Model.Objects.GetPropertyValue<bool>(Key, PROP_IS_PREDEFINED, out isPredefined) && isPredefined;
				}
				else
				{
					return this.GetPropertyValue<bool>(PROP_IS_PREDEFINED);
				}
			}
			internal set
			{
				this.SetPropertyValue(PROP_IS_PREDEFINED, value);
			}
		}

		public IEnumerable<string> ThemeTypes
		{
			get
			{
				return this.InternalThemeTypes;
			}
		}

		#endregion

		#region Internal

		/// <summary>
		/// Supplies no regular expression for validating names.
		/// </summary>
		protected override Regex RegexValidateName
		{
			get { return null; }
		}

		private ThemeTypeList InternalThemeTypes
		{
			get
			{
				return this.GetPropertyValue<ThemeTypeList>(PROP_THEME_TYPES);
			}

			set
			{
				// Stores a fresh copy, so a later change to the caller's list does not reach the
				// stored property.
				this.SetPropertyValue(PROP_THEME_TYPES, new ThemeTypeList(value));
			}
		}

		public bool HasThemeType(string themeType)
		{
			// Guards against a null list and returns false in that case.
			return this.InternalThemeTypes != null && this.InternalThemeTypes.Contains(themeType);
		}

		public void AddThemeType(string themeType)
		{
			ThemeTypeList themeTypes = this.InternalThemeTypes;
			// Adding a type already in the list changes nothing and does not mark the object
			// dirty.
			if (!themeTypes.Contains(themeType))
			{
				themeTypes = new ThemeTypeList(themeTypes);
				themeTypes.Add(themeType);
				this.InternalThemeTypes = themeTypes;
			}
		}

		public void RemoveThemeType(string themeType)
		{
			ThemeTypeList themeTypes = this.InternalThemeTypes;
			// Removing a type that is not in the list leaves the property untouched.
			if (themeTypes.Contains(themeType))
			{
				themeTypes = new ThemeTypeList(themeTypes);
				themeTypes.Remove(themeType);
				this.InternalThemeTypes = themeTypes;
			}
		}

		internal void ClearThemeTypes()
		{
			this.InternalThemeTypes = new ThemeTypeList();
		}

		protected override void ExtendObjectPropertyDefinition(PropertiesDefinition propDefinition)
		{
			base.ExtendObjectPropertyDefinition(propDefinition);

			// Makes Name always read-only in the property grid for every theme element.
			propDefinition.GetPropDefinition("Name").Resolvers.Add(ReadOnlyResolver.AlwaysReadOnly);

			// Default is an empty list, so a new element starts with no theme types.
			PropDefinition themeTypes = new PropDefinition(PROP_THEME_TYPES, typeof(ThemeTypeList))
			{
				DisplayName = "Theme types",
				Attributes = new System.Attribute[]
				{
					BrowsableAttribute.No
				},
				DefaultValue = new ThemeTypeList()
			};
			propDefinition.Add(themeTypes);

			PropDefinition isPredefined = new PropDefinition(PROP_IS_PREDEFINED, typeof(bool))
			{
				DisplayName = "Is predefined",
				Attributes = new System.Attribute[]
				{
					BrowsableAttribute.No
				},
				DefaultValue = false
			};
			propDefinition.Add(isPredefined);
		}

		protected override void OnPropertyValueChanged(PropertyValueChangedArgs args)
		{
			base.OnPropertyValueChanged(args);
			// Any property change, including one to a theme type list or the predefined flag,
			// flags the object for saving.
			this.Dirty = true;
		}

		/// <summary>
		/// Evicts every Theme of the model from the model's caches, and does nothing when the model
		/// is null or its object store does not offer cache configuration.
		/// </summary>
		protected void RemoveThemesFromCaches(KBModel model)
		{
			if (model != null)
			{
				IKBModelObjectsConfiguration modelObjectConfiguration = model.Objects as IKBModelObjectsConfiguration;
				if (modelObjectConfiguration != null)
				{
					foreach (Theme theme in Theme.GetAll(model))
					{
						modelObjectConfiguration.RemoveFromCaches(theme);
					}
				}
			}
		}

		protected static IEnumerable<T> GetAll<T>(KBModel model) where T : ThemeElementKBObject
		{
			return model.GetObjects<T>();
		}

		protected static T GetByName<T>(KBModel model, string name) where T : ThemeElementKBObject
		{
			// First object with that name, or null; GetKeyByName below does the same with keys.
			return model.GetObjects<T>().GetByName(name).FirstOrDefault();
		}

		protected static EntityKey GetKeyByName<T>(KBModel model, string name) where T : ThemeElementKBObject
		{
			return model.GetObjects<T>().GetKeysByName(name).FirstOrDefault();
		}

		/// <summary>
		/// A null own name sorts first even against a null other; otherwise a null other sorts
		/// after this object, and names compare by string CompareTo, so "Blue" comes before "Red".
		/// </summary>
		public int CompareTo(ThemeElementKBObject other)
		{
			if (Name == null)
				return -1;

			if (other == null)
				return 1;

			return Name.CompareTo(other.Name);
		}

		#endregion
	}
}
