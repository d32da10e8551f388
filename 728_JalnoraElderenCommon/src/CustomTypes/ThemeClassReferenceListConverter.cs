/*
 * Converts a class-reference property between its stored text forms (StringStorage, KMString,
 * KMGuidString, SpecString or plain string) and a ThemeClassReferenceList, and supplies the
 * drop-down of offered values. Each conversion first finds the style context: GetStyleObject
 * yields either a Theme or a DesignSystem, and that choice decides whether each token becomes a
 * ThemeClassReference or a DesignSystemClassReference. Text is split into tokens by
 * ParseClassNames, which keeps "internal(...)" tokens whole and returns only the first token
 * unless the object is web or a design system. The allowed base classes come from
 * GetBaseClassNames and narrow which theme classes a name may resolve to. Names that cannot be
 * resolved are kept as missing-entity references, so they survive a round trip.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Jalnora.Common.Collections;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Converters;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Collections;
using Jalnora.Elderen.Common.Interface;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Services;

namespace Jalnora.Elderen.Common.CustomTypes
{
	/// <summary>
	/// Property-grid converter for ThemeClassReferenceList values. The "(none)" and "(default)"
	/// markers and the "internal(name)" token syntax are handled before any lookup in the model.
	/// </summary>
	public class ThemeClassReferenceListConverter : TypeConverter
	{
        /// <summary>
        /// Text that converts to an empty list; the check ignores case.
        /// </summary>
        internal const string NONE = "(none)";
		/// <summary>
		/// Marker for the default class. It is honored only when GetBaseClassNames also returns
		/// this marker.
		/// </summary>
		internal const string DEFAULT = "(default)";
		/// <summary>
		/// Matches "internal(" followed by one or more characters other than ")" and then ")", and
		/// captures the inner text as "name". The pattern is not anchored, so it can match inside a
		/// longer token.
		/// </summary>
		private const string INTERNAL_CLASS_REGEX_STR = @"internal\((?<name>[^\)]+)\)";

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

		public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
		{
			// Not exclusive, so the grid also accepts typed text that is not in the offered list;
			// ConvertFrom then parses that text.
			return false;
		}

		public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
            BaseCollection<ThemeClassReferenceList> validValues = new BaseCollection<ThemeClassReferenceList>();

            // A design-system context offers its own and inherited design-system classes. Any
            // other context offers theme classes filtered by base class.
            if (GetStyleObject(context) is DesignSystem dso)
            {
                CalculateStandardValuesDSO(dso, validValues);
            }
            else
            {
                CalculateStandardValues(context, validValues);
            }
         
			return new StandardValuesCollection(validValues);
		}

		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			// SpecString is accepted only as a target type, not as a source; see CanConvertTo.
			return sourceType == typeof(string) ||
                sourceType == typeof(StringStorage) ||
				sourceType == typeof(KMString) ||
				sourceType == typeof(KMGuidString);
		}

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(string) ||
                destinationType == typeof(StringStorage) ||
                destinationType == typeof(KMString) ||
                destinationType == typeof(KMGuidString) ||
                destinationType == typeof(SpecString);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			// Null input yields a null list, not an empty one.
			if (value == null)
			{
				return null;
			}

            // The "(none)" check runs before the default check, so "(none)" always gives an empty,
            // non-default list.
            if (String.Equals(value.ToString(), NONE, StringComparison.InvariantCultureIgnoreCase))
            {
                return CreateInstance();
            }

            ThemeClassReferenceList instance = CreateInstance();
            // "(default)" never reaches the type-specific parsers. For example, if
            // GetBaseClassNames yields "(default)", the result is an empty list with IsDefault
            // true; otherwise it is a plain empty list.
            if (IsDefaultValue(value.ToString()))
            {
                //Verify if  the control supports the default value
                if (new List<string>(GetBaseClassNames(context)).Contains(value.ToString(), StringComparer.InvariantCultureIgnoreCase))
                {
                    instance.IsDefault = true;
                }
                return instance;
            }

            // Dispatch is on the exact runtime type. KMGuidString is accepted by CanConvertFrom
            // but has no branch here, so it falls through to the base TypeConverter
            // implementation.
            if (value.GetType() == typeof(StringStorage))
            {
				return ConvertFromStringStorage(context, value.ToString());
			}
            else if (value.GetType() == typeof(KMString))
            {
                return ConvertFromKMString(context, value.ToString());
            }
            else if (value is string)
            {
                return ConvertFromString(context, value.ToString());
            }
            return base.ConvertFrom(context, culture, value);
        }

        /// <summary>
        /// Parses the stored form, whose tokens may be serialized entity keys or plain names.
        /// Returns null when the context has no model, and an empty list when the style object is
        /// neither a Theme nor a DesignSystem.
        /// </summary>
        private ThemeClassReferenceList ConvertFromStringStorage(ITypeDescriptorContext context, string value)
        {
            var model = PropertyContextHelper.GetModel(context);

            if (model == null)
            {
                return null;
            }

            ThemeClassReferenceList result = CreateInstance();
            KBObject kbObject = GetStyleObject(context);
            var baseClassNames = new List<string>(GetBaseClassNames(context));

            // The Theme and DesignSystem branches below test a single Type value, so each token
            // adds at most one reference.
            foreach (string name in ParseClassNames(IsWeb(context), kbObject is DesignSystem, value))
            {
                if (kbObject?.Type == ObjClass.Theme)
                {
                    // A token that parses as an EntityKey is taken as a stored key rather than a
                    // name.
                    if (EntityKey.TryParse(name, out EntityKey key))
                    {
                        // A key that is not a ThemeClass key is read as a design-system class id.
                        // Its name is then mapped to the theme class of the same name, or kept as
                        // a missing name if no such theme class exists.
                        if (key.Type == typeof(ThemeClass).GUID)
                        {
                            result.Add(new ThemeClassReference(key));
                        }
                        else
                        {
                            string themeClassName = DesignSystemClass.Get(model.KB, key.Id).Name;
                            ThemeClass themeClass = ThemeClass.Get(model, themeClassName);
                            if (themeClass != null)
                            {
                                result.Add(new ThemeClassReference(themeClass.Key));
                            }
                            else
                            {
                                result.Add(new ThemeClassReference(themeClassName));
                            }
                        }
                    }
                    else if (!IsInternal(name))
                    {
                        EntityKey themeClassKey = ResolveThemeClassKeyFromName<StringStorage>(model, PropertyContextHelper.GetObject(context), baseClassNames, name);
                        if (!EntityKey.IsNullOrEmpty(themeClassKey))
                        {
                            result.Add(new ThemeClassReference(themeClassKey));
                        }
                        else
                        {
                            result.Add(new ThemeClassReference(name));
                        }
                    }
                    else
                    {
                        // Internal tokens are stored by their raw text and are not looked up.
                        result.Add(new ThemeClassReference(name));
                    }
                }

                //Filled this way only when kbObject is a DesignSystem
                if (kbObject?.Type == ObjClass.DesignSystem)
                {
                    if (EntityKey.TryParse(name, out EntityKey key))
                    {
                        if (key.Type == typeof(DesignSystemClass).GUID)
                        {
                            result.Add(new DesignSystemClassReference(key));
                        }
                        else
                        {
                            // A key of another type is loaded as a KB object, and its name is
                            // mapped to the design-system class of that name. If that object is
                            // not found, the token adds nothing.
                            KBObject obj = KBObject.Get(model, key);
                            if (obj != null)
                            {
                                string dsClassName = obj.Name;
                                DesignSystemClass dsClass = DesignSystemClass.Get(model.KB, dsClassName);
                                if (dsClass != null)
                                {
                                    result.Add(new DesignSystemClassReference(dsClass.Key));
                                }
                                else
                                {
                                    result.Add(new DesignSystemClassReference(dsClassName));
                                }
                            }
                        }
                    }
                    else if (!IsInternal(name))
                    {
                        DesignSystemClass dsClass = DesignSystemClass.Get(model.KB, name);
                        if (dsClass != null)
                        {
                            result.Add(new DesignSystemClassReference(dsClass.Key));
                        }
                        else
                        {
                            result.Add(new DesignSystemClassReference(name));
                        }
                    }
                    else
                    {
                        result.Add(new DesignSystemClassReference(name));
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Parses the KMString form, whose tokens are always names. Unlike the stored form, no
        /// token is parsed as an EntityKey. Apart from that, the rules match
        /// ConvertFromStringStorage.
        /// </summary>
        private ThemeClassReferenceList ConvertFromKMString(ITypeDescriptorContext context, string value)
        {
            var model = PropertyContextHelper.GetModel(context);

            if (model == null)
            {
                return null;
            }

            // The import query is made only when the knowledge manager service is present; its
            // return value is not used here.
            if (BLServices.IsKnowledgeManagerAvailable)
            {
                BLServices.KnowledgeManager.GetCurrentImport(model.KB);
            }

            ThemeClassReferenceList result = CreateInstance();
            KBObject kbObject = GetStyleObject(context);
            var baseClassNames = new List<string>(GetBaseClassNames(context));

            foreach (string name in ParseClassNames(IsWeb(context), kbObject is DesignSystem, value))
            {
                if (kbObject?.Type == ObjClass.Theme)
                {
                    {
                        if (!IsInternal(name))
                        {
                            EntityKey themeClassKey = ResolveThemeClassKeyFromName<StringStorage>(model, PropertyContextHelper.GetObject(context), baseClassNames, name);
                            if (!EntityKey.IsNullOrEmpty(themeClassKey))
                            {
                                result.Add(new ThemeClassReference(themeClassKey));
                            }
                            else
                            {
                                result.Add(new ThemeClassReference(name));
                            }
                        }
                        else
                        {
                            result.Add(new ThemeClassReference(name));
                        }
                    }
                }

                //Filled this way only when kbObject is a DesignSystem
                if (kbObject?.Type == ObjClass.DesignSystem)
                {
                    if (!IsInternal(name))
                    {
                        DesignSystemClass dsClass = DesignSystemClass.Get(model.KB, name);
                        if (dsClass != null)
                        {
                            result.Add(new DesignSystemClassReference(dsClass.Key));
                        }
                        else
                        {
                            result.Add(new DesignSystemClassReference(name));
                        }
                    }
                    else
                    {
                        result.Add(new DesignSystemClassReference(name));
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// The edited object is used directly when it is a Theme. Otherwise the style object comes
        /// from StyleHelper, which may give a Theme, a DesignSystem or null.
        /// </summary>
        protected virtual KBObject GetStyleObject(ITypeDescriptorContext context)
        {
            KBObject obj = PropertyContextHelper.GetObject(context);
            if (obj != null && obj.Type == ObjClass.Theme)
            {
                return obj;
            }
            return StyleHelper.GetObjectStyle(obj, context);
        }

        /// <summary>
        /// Drives ParseClassNames: only web objects (or design systems) may hold several class
        /// tokens.
        /// </summary>
        protected virtual bool IsWeb(ITypeDescriptorContext context)
        {
            KBObject obj = PropertyContextHelper.GetObject(context);
            return obj != null && ObjClass.IsWebType(obj.Type);
        }
     
        /// <summary>
        /// Parses plain text typed in the grid. Names are looked up directly by name, with no
        /// base-class resolution. Tokens matching the internal pattern add nothing on this path.
        /// </summary>
        private ThemeClassReferenceList ConvertFromString(ITypeDescriptorContext context, string value)
        {
            var model = PropertyContextHelper.GetModel(context);
            
            if (model == null)
            {
                return null;
            }
            
			List<string> validThemeClassNames = new List<string>();
            KBObject kbObject = GetStyleObject(context);
            
            if (kbObject?.Type == ObjClass.Theme)
            {
                // Collects the referenceable style names of the theme that sit under the allowed
                // base classes. This list is not read again in this method.
                validThemeClassNames.AddRange(GetValidThemeClassNames((Theme)kbObject, GetBaseClassNames(context).ToLazy()));
            }

            ThemeClassReferenceList result = CreateInstance();
            
            foreach (string name in ParseClassNames(IsWeb(context), kbObject is DesignSystem, value))
            {
                if (!IsInternal(name))
                {
                    if (kbObject?.Type == ObjClass.Theme)
                    {
                        ThemeClass themeClass = ThemeClass.Get(model, name);

                        if (themeClass != null)
                        {
                            result.Add(new ThemeClassReference(themeClass.Key));
                        }
                        else
                        {
                            result.Add(new ThemeClassReference(name));
                        }
                    }

                    if (kbObject?.Type == ObjClass.DesignSystem)
                    {
                        DesignSystemClass dsClass = DesignSystemClass.Get(model.KB, name);

                        if (dsClass != null)
                        {
                            result.Add(new DesignSystemClassReference(dsClass.Key));
                        }
                        else
                        {
                            result.Add(new DesignSystemClassReference(name));
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Returns null for anything that is not a ThemeClassReferenceList. An empty list gives an
        /// empty value of the target type, with plain string as the fallback.
        /// </summary>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            ThemeClassReferenceList classRefList = value as ThemeClassReferenceList;

            if (classRefList == null)
            {
                return null;
            }

            if (classRefList.Count == 0)
            {
                if (destinationType == typeof(StringStorage)) 
                {
                    return new StringStorage(string.Empty);
                }
                else if (destinationType == typeof(KMString))
                {
                    return new KMString(string.Empty);
                }
                else if (destinationType == typeof(KMGuidString))
                {
                    return new KMGuidString(string.Empty);
                }
                else if (destinationType == typeof(SpecString))
                {
                    return new SpecString(string.Empty);
                }
                else // string
                {
                    return string.Empty;
                }
            }

            // Non-default lists are serialized item by item. A default list yields "(default)"
            // only when the base class names include that marker.
            if (!classRefList.IsDefault)
            {
                var model = PropertyContextHelper.GetModel(context);
                var kbObject = PropertyContextHelper.GetObject(context);

                // The stored form writes entity keys where possible. Missing names are resolved
                // once more, so a class created after the value was stored is saved by key. For
                // example, two resolved items are written as "key1 key2", with a single space
                // between them and none at the end.
                if (destinationType == typeof(StringStorage))
                {
                    var baseClassNames = new List<string>(GetBaseClassNames(context));
                    StringBuilder sb = new StringBuilder();

                    for (int i = 0; i < classRefList.Count; i++)
                    {
                        if (classRefList[i].IsMissingEntity)
                        {
                            if (!IsInternal(classRefList[i].MissingEntityName))
                            {
                                EntityKey themeClassKey = ResolveThemeClassKeyFromName<StringStorage>(model, kbObject, baseClassNames, classRefList[i].MissingEntityName);
                                if (!EntityKey.IsNullOrEmpty(themeClassKey))
                                {
                                    sb.Append(themeClassKey);
                                }
                                else
                                {
                                    sb.Append(classRefList[i].MissingEntityName);
                                }
                            }
                            else
                            {
                                sb.Append(classRefList[i].MissingEntityName);
                            }
                        }
                        else
                        {
                            sb.Append(classRefList[i].EntityKey);
                        }
                        if (i < (classRefList.Count - 1))
                        {
                            sb.Append(' ');
                        }
                    }
                    return new StringStorage(sb.ToString());
                }
                else if (destinationType == typeof(SpecString))
                {
                    // SpecString output depends on the "theme" property of the edited object. If
                    // it refers to a DesignSystem, each class name is written in the spelling
                    // returned by the design system's DesignStyles. Otherwise the names are
                    // written as ConvertToStrings produces them.
                    var themeRef = (KBObjectReference)kbObject.GetProperty("theme")?.Value;
                    if (themeRef is KBObjectReference themeReference && themeReference.EntityKey.Type == ObjClass.DesignSystem)
                    {
                        DesignSystem dso = (DesignSystem)themeReference.GetKBObject(model);
                        StringBuilder sb = new StringBuilder();
                        for (int i = 0; i < classRefList.Count; i++)
                        {
                            if (!classRefList[i].IsMissingEntity)
                            {
                                IStyleClass styleClass = GetStyleClass(model, classRefList[i].EntityKey);
                                if (styleClass != null)
                                {
                                    string dsoClassName = dso.DesignStyles.GetClassRespectingCase(styleClass.Name);
                                    sb.Append(dsoClassName);
                                }
                            }
                            else
                            {
                                string internalValue;
                                // Missing internal names are unwrapped here, so "internal(Foo)" is
                                // written as "Foo".
                                sb.Append(TryGetInternalName(classRefList[i].MissingEntityName, out internalValue) ? internalValue : classRefList[i].MissingEntityName);
                            }
                            if (i < (classRefList.Count - 1))
                            {
                                sb.Append(' ');
                            }
                        }
                        return new SpecString(sb.ToString());
                    }
                    return ConvertToStrings(destinationType, classRefList, model);
                }
                else if (destinationType == typeof(KMString) || destinationType == typeof(string) || destinationType == typeof(KMGuidString))
                {
                    return ConvertToStrings(destinationType, classRefList, model);
                }
            }
            else if (new List<string>(GetBaseClassNames(context)).Contains(DEFAULT, StringComparer.InvariantCultureIgnoreCase))
            {
                if (destinationType == typeof(StringStorage))
                {
                    return new StringStorage(DEFAULT);
                }
                else if (destinationType == typeof(KMString))
                {
                    return new StringStorage(DEFAULT);
                }
                else if (destinationType == typeof(string))
                {
                    return DEFAULT;
                }
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }

        /// <summary>
        /// Writes space-separated class names, or Guids for KMGuidString, and wraps them in the
        /// requested type. Resolved entries are found through GetStyleClass, which throws for keys
        /// that are neither theme-class nor design-system-class keys.
        /// </summary>
        private object ConvertToStrings(Type destinationType, ThemeClassReferenceList classRefList, KBModel model)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < classRefList.Count; i++)
            {
                if (!classRefList[i].IsMissingEntity)
                {
                    IStyleClass styleClass = GetStyleClass(model, classRefList[i].EntityKey);
                    if (styleClass != null)
                    {
                        if (destinationType == typeof(KMGuidString))
                        {
                            sb.Append(styleClass.Guid.ToString());
                        }
                        else
                        {
                            sb.Append(styleClass.Name);
                        }
                    }
                }
                else if (destinationType == typeof(string) || destinationType == typeof(SpecString))
                {
                    string internalValue;
                    sb.Append(TryGetInternalName(classRefList[i].MissingEntityName, out internalValue) ? internalValue : classRefList[i].MissingEntityName);
                }
                else
                {
                    sb.Append(classRefList[i].MissingEntityName);
                }

                if (i < (classRefList.Count - 1))
                {
                    sb.Append(' ');
                }
            }
            if (destinationType == typeof(SpecString))
            {
                return new SpecString(sb.ToString());
            }
            if (destinationType == typeof(KMString))
            {
                return new KMString(sb.ToString());
            }
            if (destinationType == typeof(KMGuidString))
            {
                return new KMGuidString(sb.ToString());
            }
            return sb.ToString();
        }

        /// <summary>
        /// Picks the lookup by key type: a theme-class key reads the model, and a
        /// design-system-class key reads the KB. Any other key type raises
        /// InvalidOperationException.
        /// </summary>
        private IStyleClass GetStyleClass(KBModel model, EntityKey key)
        {
            if (key.Type == ObjClass.ThemeClass)
            {
                return ThemeClass.Get(model, key.Id);
            }
            if (key.Type == typeof(DesignSystemClass).GUID)
            {
                return DesignSystemClass.Get(model.KB, key.Id);
            }
            throw new InvalidOperationException();
        }

        /// <summary>
        /// Gives code outside the class hierarchy access to the virtual GetBaseClassNames,
        /// including any override.
        /// </summary>
        internal IEnumerable<string> InternalGetBaseClassNames(ITypeDescriptorContext context)
		{
            return GetBaseClassNames(context);
		}

		/// <summary>
		/// Yields at most one base class name. The "BaseClass" property is used, but a user-control
		/// type replaces it with that control's BaseThemeClass. If the result is empty,
		/// "AttBaseClass" is tried, then the BaseClassName of a GxClassThemeStyle. As an iterator,
		/// it reads the properties only when enumerated.
		/// </summary>
		protected virtual IEnumerable<string> GetBaseClassNames(ITypeDescriptorContext context)
		{
			var props = PropertiesObject.GetFrom(context.Instance);

			if (props != null)
			{
				string baseClass = props.GetPropertyValueString("BaseClass");
				int cType = props.GetPropertyValue<int>("ControlType");
				KBModel model = ConverterHelper.GetModelFromContext(context);

                if (CalroRaServices.IsUserControlsManagerAvailable && CalroRaServices.UserControlsManager.IsUserControlType(model, cType))
                {
                    baseClass = CalroRaServices.UserControlsManager.GetControlInfoById(model, cType).BaseThemeClass;
                }
                if (string.IsNullOrEmpty(baseClass))
				{
					baseClass = props.GetPropertyValueString("AttBaseClass");
				}
				if (string.IsNullOrEmpty(baseClass) && props is Objects.Themes.GxClassThemeStyle)
				{
					baseClass = ((Objects.Themes.GxClassThemeStyle)props).BaseClassName;
				}
				if (!string.IsNullOrEmpty(baseClass))
				{
					yield return baseClass;
				}
			}
		}

		protected virtual ThemeClassReferenceList CreateInstance()
		{ 
			return new ThemeClassReferenceList(); 
		}

		/// <summary>
		/// Offers single-class lists under the base classes. When none are known, every root theme
		/// class valid for the object's theme types is used. The SortedDictionary removes duplicate
		/// names and orders the entries by its default string comparer.
		/// </summary>
		private void CalculateStandardValues(ITypeDescriptorContext context, BaseCollection<ThemeClassReferenceList> values)
		{
			PropertiesObject props = PropertiesObject.GetFrom(context.Instance);
			KBModel model = PropertyContextHelper.GetModel(context);
			KBObject kbObject = PropertyContextHelper.GetObject(context);

			if (props != null && model != null)
			{
				var baseClassNames = new List<string>(GetBaseClassNames(context));
				if (baseClassNames.Count == 0)
				{
					baseClassNames.AddRange(GetValidBaseClasses(model, kbObject).Select(baseThemeClass => baseThemeClass.Name));
				}

				SortedDictionary<string, ThemeClass> sortedList = new SortedDictionary<string, ThemeClass>();
                // Inside a Theme, the offered names come from the theme's own referenceable
                // styles. The dictionary value is null for these, so they become name-only
                // references.
                if (kbObject is Theme theme)
                {
                    var validValues = GetValidThemeClassNames(theme, baseClassNames);
                    foreach (string name in validValues)
					{
						if (!sortedList.ContainsKey(name))
						{
							sortedList[name] = null;
						}
					}
				}
				else
				{
					foreach (string baseClassName in baseClassNames)
					{
						// A "(default)" base entry adds a default list at once, so it appears
						// ahead of all the sorted entries added after the loop.
						if (!IsDefaultValue(baseClassName))
						{
							foreach (ThemeClass themeClass in GetThemeClasses(model, baseClassName))
							{
								// A base class and all its descendants are offered. If two classes
								// share a name, the later one replaces the earlier.
								sortedList[themeClass.Name] = themeClass;
							}
						}
						else
						{
							values.Add(new ThemeClassReferenceList(true));
						}
					}
				}

				foreach (var pair in sortedList)
				{
					ThemeClassReferenceList classRefList = CreateInstance();

					if (pair.Value != null)
					{
						classRefList.Add(new ThemeClassReference(pair.Value.Key));
					}
					else
					{
						classRefList.Add(new ThemeClassReference(pair.Key));
					}
					values.Add(classRefList);
				}
			}
		}

        /// <summary>
        /// Offers one single-class list per design-system class: first the part's own classes, then
        /// the inherited ones.
        /// </summary>
        private void CalculateStandardValuesDSO(DesignSystem dso, BaseCollection<ThemeClassReferenceList> validValues)
        {
            var dsoDStylesPart = (DesignStylesPart)dso.Parts[PartType.DesignStyles];

            foreach (var dsClass in (dsoDStylesPart.Classes.ToList()).Concat(dsoDStylesPart.InheritedClasses).ToList())
            {
                ThemeClassReferenceList instance = CreateInstance();
                instance.Add(new DesignSystemClassReference(dsClass.Key));
                validValues.Add(instance);
            }
        }

        /// <summary>
        /// Resolves each reference to a ThemeClass, by key when it has one and by name when it is
        /// missing. References that do not resolve are skipped.
        /// </summary>
        internal static IEnumerable<ThemeClass> GetThemeClasses(KBModel model, ThemeClassReferenceList clsRefs)
		{
			foreach (ThemeClassReference clsRef in clsRefs)
			{
				ThemeClass themeClass;
				if (!clsRef.IsMissingEntity)
				{
					themeClass = (ThemeClass)KBObject.Get(model, clsRef.EntityKey);
				}
				else
				{
					themeClass = ThemeClass.Get(model, clsRef.MissingEntityName);
				}
				if (themeClass != null)
				{
					yield return themeClass;
				}
			}
		}

        /// <summary>
        /// Same resolution for design-system references. Each element is cast to
        /// DesignSystemClassReference as it is enumerated.
        /// </summary>
        internal static IEnumerable<DesignSystemClass> GetDesignSystemClasses(KBModel model, ThemeClassReferenceList clsRefs)
        {
            foreach (DesignSystemClassReference clsRef in clsRefs)
            {
                DesignSystemClass designSystemClass;
                if (!clsRef.IsMissingEntity)
                {
                    designSystemClass = clsRef.GetEntity(model);
                }
                else
                {
                    designSystemClass = DesignSystemClass.Get(model.KB, clsRef.MissingEntityName);
                }
                if (designSystemClass != null)
                {
                    yield return designSystemClass;
                }
            }
        }

        internal static bool IsInternal(string value)
        {
            return s_InternalClassRegex.IsMatch(value);
        }

        /// <summary>
        /// Trims the value and extracts the text inside "internal(...)". For example, "
        /// internal(Foo) " gives "Foo" and returns true. A null, empty or non-matching value sets
        /// name to null.
        /// </summary>
        internal static bool TryGetInternalName(string value, out string name)
        {
            if (!string.IsNullOrEmpty(value))
            {
                var match = s_InternalClassRegex.Match(value.Trim());
                if (match.Success)
                {
                    name = match.Groups["name"].Value;
                    return true;
                }
            }
            name = null;
            return false;

        }

        /// <summary>
        /// Resolves a class name in three steps. An exact-name match is accepted when its root is
        /// one of the base classes and its theme types overlap the object's. The theme types
        /// checked are the class's own for predefined classes and its root's otherwise. Failing
        /// that, each base class is tried for a mapping of the name to a predefined class, and the
        /// first that exists wins. Last, the exact match is returned, except in the version case
        /// below.
        /// </summary>
        private static EntityKey ResolveThemeClassKeyFromName<TStorage>(KBModel model, KBObject kbObject, IEnumerable<string> baseClassNames, string name) where TStorage : IStringInitialize
        {
            var themeClassInfo = ThemeClassesInfo.GetInstance(model);

            var targetThemeTypes = Theme.GetThemeTypes(kbObject);

			ThemeClass foundThemeClass = ThemeClass.Get(model, name);
            if (foundThemeClass != null)
            {
                string rootClassName = foundThemeClass.Root.Name;
                var currenThemeTypes = foundThemeClass.IsPredefined ? foundThemeClass.ThemeTypes : foundThemeClass.Root.ThemeTypes;
                if (baseClassNames.Any(baseClassName => StringComparer.OrdinalIgnoreCase.Equals(baseClassName, rootClassName)) && (targetThemeTypes.Intersect(currenThemeTypes).Any()))
                {
                    return foundThemeClass.Key;
                }
            }

            // Try mapping short names to predefined theme classes
            foreach (string baseClassName in baseClassNames)
            {
                string predefName = themeClassInfo.GetNewClassName(baseClassName, name);
                if (predefName != null)
                {
                    ThemeClass predefClass = ThemeClass.Get(model, predefName);
                    if (predefClass != null)
                    {
                        return predefClass.Key;
                    }
                }
            }

            // Inside a Theme whose stored schema is older (TypeVersionId below 4 for
            // StringStorage, KmwSchemaVersion below 3 for KMString), the unchecked match is
            // rejected. Null is returned so that callers keep the plain name.
            if (foundThemeClass != null && kbObject is Theme theme)
            {
                if ((typeof(TStorage) == typeof(StringStorage) && theme.ThemeStyles.TypeVersionId < 4) ||
                    (typeof(TStorage) == typeof(KMString) && theme.ThemeStyles.KmwSchemaVersion < 3))
                {
                    return null;
                }
            }

            return foundThemeClass?.Key;
        }

        /// <summary>
        /// The filter uses the default string equality, so base class names must match exactly,
        /// case included. The query is lazy and reads the theme styles each time it is enumerated.
        /// </summary>
        private static IEnumerable<string> GetValidThemeClassNames(Theme theme, IEnumerable<string> baseClassNames)
        {
            return theme.ThemeStyles.GetAllStyles()
                .Where(style => style.IsReferenceable() && baseClassNames.Contains(style.BaseClassName))
                .Select(style => style.Name);
        }

        /// <summary>
        /// Keeps each root that carries at least one of the object's theme types. A root with
        /// several matching types appears once for each of them.
        /// </summary>
        private static IEnumerable<ThemeClass> GetValidBaseClasses(KBModel model, KBObject kbObject)
		{
            IEnumerable<string> themeTypes = Theme.GetThemeTypes(kbObject).ToList();
			return ThemeClass.GetRoots(model)
				.SelectMany(baseClass => themeTypes, (baseClass, themeType) => new
				                                                               {
					                                                               baseClass,
					                                                               themeType
				                                                               })
				.Where(a => a.baseClass.HasThemeType(a.themeType))
				.Select(a => a.baseClass);
		}

		/// <summary>
		/// A null base name yields every root class. A known name yields that class followed by all
		/// its descendants. An unknown name yields nothing.
		/// </summary>
		public static IEnumerable<ThemeClass> GetThemeClasses(KBModel model, string baseClassName)
		{
			if (baseClassName == null)
			{
				foreach (ThemeClass root in ThemeClass.GetRoots(model))
				{
					yield return root;
				}
			}
			else
			{
				ThemeClass baseClass = ThemeClass.Get(model, baseClassName);
				if (baseClass != null)
				{
					yield return baseClass;
					foreach (ThemeClass item in baseClass.GetAllDecendants())
					{
						yield return item;
					}
				}
			}
		}

		private static bool IsDefaultValue(string value)
		{
			return value.Equals(DEFAULT, StringComparison.InvariantCultureIgnoreCase);
		}

        private static readonly Regex s_InternalClassRegex = new Regex(INTERNAL_CLASS_REGEX_STR, RegexOptions.IgnoreCase);
		/// <summary>
		/// The internal pattern is tried first, so "internal(a b)" stays one token even though it
		/// contains a space. Any other run of non-whitespace characters is its own token.
		/// </summary>
		private static readonly Regex s_ClassRegex = new Regex(INTERNAL_CLASS_REGEX_STR + @"|[^\s]+", RegexOptions.IgnoreCase);
		/// <summary>
		/// Splits text into class tokens and removes every ".", so ".Title" becomes "Title". For
		/// example, "internal(X Y) .A B" gives "internal(X Y)", "A" and "B" for web or
		/// design-system objects. Any other object gets only the first token, "internal(X Y)".
		/// </summary>
		private static IEnumerable<string> ParseClassNames(bool isWeb, bool isDesignSystem, string classNames)
		{
			MatchCollection matches = s_ClassRegex.Matches(classNames);

			foreach (Match match in matches)
			{
				yield return match.Value.Replace(".", "");
				if (!isWeb && !isDesignSystem)
				{
					break;
				}
			}
		}
	}
}
