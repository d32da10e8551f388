/*
 * Gives pattern theme-class properties their own list type and converter, so that the theme
 * object, the web flag and the base classes come from the pattern. The converter gathers element
 * attributes from the context and asks the pattern implementation's reference helper first. It
 * falls back to pattern settings or to the base converter when no helper decides.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Packages.Patterns.Specification
{
	[TypeConverter(typeof(PatternThemeClassReferenceConverter))]
	public class PatternThemeClassReference : ThemeClassReferenceList
	{
		public PatternThemeClassReference()
			: base()
		{
		}

		public PatternThemeClassReference(ThemeClass themeClass)
			: base(themeClass)
		{
		}
		public PatternThemeClassReference(IEnumerable<ThemeClass> themeClasses)
			: base(themeClasses)
		{
		}
		public PatternThemeClassReference(KBModel model, string classNames)
			: base(model, classNames)
		{
		}
		public PatternThemeClassReference(bool isDefault)
			: base(isDefault)
		{
		}

		public PatternThemeClassReference(ThemeClassReferenceList themeClassRef)
			: base(themeClassRef)
		{
		}
	}

	public class PatternThemeClassReferenceConverter : ThemeClassReferenceListConverter
	{
		/// <summary>
		/// The base converter builds new lists through this method, so converted values stay
		/// PatternThemeClassReference.
		/// </summary>
		protected override ThemeClassReferenceList CreateInstance()
		{
			return new PatternThemeClassReference();
		}
		protected override KBObject GetStyleObject(ITypeDescriptorContext context)
		{
			// The first non-null theme from any element's IPatternReferenceHelper2 wins; helpers
			// that lack that interface are skipped here.
			foreach (PatternInstanceElementAttributes att in GetInstanceElementAttributes(context))
			{
				PatternInstanceElement element = att.Element;

				IPatternReferenceHelper2 helper = element.InstancePart.PatternInstance.Definition.PatternImplementation?.GetReferenceHelper() as IPatternReferenceHelper2;				

				if (helper != null)
				{
					SpecificationAttribute attribute = context.PropertyDescriptor != null ? element.Specification.TryFindAttribute(context.PropertyDescriptor.Name) : null;
					KBObject theme = helper.GetStyleObject(element, attribute);

					if (theme != null)
						return theme;
				}
			}

			KBObject kbObject = PropertyContextHelper.GetObject(context);

			// For the pattern settings object, the theme comes from the design model's "Theme"
			// property and is resolved in the settings object's own model.
			if (kbObject?.Type == typeof(PatternSettings).GUID)
			{
				KBObjectReference themeRef = ((PropertiesObject)kbObject.Model.GetDesignModel()).GetPropertyValue<KBObjectReference>("Theme");
				return themeRef?.GetKBObject(kbObject.Model);
			}

			return base.GetStyleObject(context);
		}

		/// <summary>
		/// Gives outside callers access to the protected lookup through a throwaway converter
		/// instance.
		/// </summary>
		public static KBObject GetStyleObjectFromContext(ITypeDescriptorContext context)
		{
			return new PatternThemeClassReferenceConverter().GetStyleObject(context);
		}


		protected override bool IsWeb(ITypeDescriptorContext context)
		{
			foreach (PatternInstanceElementAttributes att in GetInstanceElementAttributes(context))
			{
				PatternInstanceElement element = att.Element;

				IPatternReferenceHelper2 helper = element.InstancePart.PatternInstance.Definition.PatternImplementation?.GetReferenceHelper() as IPatternReferenceHelper2;
				if (helper != null)
				{
					// The first element whose implementation offers an IPatternReferenceHelper2
					// decides the result, even when it returns false.
					return helper.IsWebElement(element);
				}
			}

			return base.IsWeb(context);
		}

		protected override IEnumerable<string> GetBaseClassNames(ITypeDescriptorContext context)
		{
			foreach (PatternInstanceElementAttributes att in GetInstanceElementAttributes(context))
			{
				PatternInstanceElement element = att.Element;

				SpecificationAttribute attribute = element.Specification.TryFindAttribute(context.PropertyDescriptor.Name);
				// Attributes that are missing or not theme-class typed contribute nothing.
				if (attribute == null || !attribute.IsThemeClassType())
					continue;

				SpecificationThemeClassInfo themeClassInfo = attribute.GetThemeClassInfo();

				// Base classes listed in the specification take priority; otherwise the helper's
				// classes are used, and with no helper every root theme class of the model is
				// offered.
				if (themeClassInfo.BaseClasses.Any())
				{
					foreach (string baseClass in themeClassInfo.BaseClasses)
						yield return baseClass;
				}
				else
				{				
					IPatternReferenceHelper helper = element.InstancePart.PatternInstance.Definition.PatternImplementation?.GetReferenceHelper();
					if (helper != null)
					{
						foreach (string baseClassName in helper.GetThemeClassBaseClasses(element, attribute))
							yield return baseClassName;
					}
					else
					{
						foreach (ThemeClass it in ThemeClass.GetRoots(element.InstancePart.Model))
							yield return it.Name;
					}					
				}
			}
		}
		private static IEnumerable<PatternInstanceElementAttributes> GetInstanceElementAttributes(ITypeDescriptorContext context)
		{
			// Yields attributes in this order: the instance itself, then each matching extender of
			// a multiple-extender instance, then a property manager's owner.
			PatternInstanceElementAttributes attr = context.Instance as PatternInstanceElementAttributes;
			if (attr != null)
			{
				yield return attr;
			}

			IExtendsPropertiesMultiple extProps = context.Instance as IExtendsPropertiesMultiple;
			if (extProps != null)
			{
				foreach (PatternInstanceElementAttributes att in extProps.GetPropertiesExtenders().OfType<PatternInstanceElementAttributes>())
				{
					yield return att;
				}
			}

			PropertyManager prop = context.Instance as PropertyManager;
			if (prop != null)
			{
				PatternInstanceElementAttributes attr2 = prop.Owner as PatternInstanceElementAttributes;
				if (attr2 != null)
				{
					yield return attr2;
				}
			}
		}
	}
}
