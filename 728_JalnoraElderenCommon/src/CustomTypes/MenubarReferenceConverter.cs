/*
 * Converts menubar references to and from text for property editors. Besides real menubars it
 * handles three special choices: default, none and caller's. These appear as fixed display strings
 * in the editor list and map to keys on MenubarReference when parsed. Any other text goes to the
 * base object-reference converter and is wrapped as a MenubarReference. When writing a SpecString,
 * the special choices get their own tokens, and a reference to a missing object is resolved to the
 * reference it wraps.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Helpers;

namespace Jalnora.Elderen.Common.CustomTypes
{
	public class MenubarReferenceConverter : KBObjectReferenceConverter
	{
		public const string CALLERS_OPTION_DISPLAY =	"(Caller's)";
		public const string DEFAULT_OPTION_DISPLAY =	"(Default)";
		public const string NONE_OPTION_DISPLAY =		"(None)";

		/// <summary>
		/// Lists the three special choices first, then the name of every menubar in the design
		/// model of the context's model. With no model in the context, null is passed to
		/// Menubar.GetAll.
		/// </summary>
		public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			ArrayList res = new ArrayList(); 

			//If there is any model defined in this context, only show items that will be acceptable as valid options
			KBModel location = PropertyContextHelper.GetModel(context);
			KBModel validOpsLoc = null;
			if (location != null)
			{ validOpsLoc = location.GetDesignModel(); }

			res.Add(DEFAULT_OPTION_DISPLAY);
			res.Add(NONE_OPTION_DISPLAY);
			res.Add(CALLERS_OPTION_DISPLAY);

			foreach (Menubar menubar in Menubar.GetAll(validOpsLoc))
			{
				res.Add(menubar.Name);
			}

			return new StandardValuesCollection(res);
		}

		private bool CanConvertFromSupportedTypes(ITypeDescriptorContext context, Type sourceType)
		{
			return (sourceType == typeof(string) ||
					sourceType == typeof(KMString) ||
					sourceType == typeof(StringStorage));
		}

		/// <summary>
		/// Special strings match ignoring case, so "(none)" gives NoneOptionKey. Unsupported source
		/// types and any other text go to the base converter, and if that yields no
		/// KBObjectReference the result is null.
		/// </summary>
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			if (value != null && CanConvertFromSupportedTypes(context, value.GetType()))
			{
				string convertedRef = value.ToString();
				if (string.Compare(convertedRef, DEFAULT_OPTION_DISPLAY, true) == 0)
				{ return MenubarReference.DefaultOptionKey; }

				if (string.Compare(convertedRef, NONE_OPTION_DISPLAY, true) == 0)
				{ return MenubarReference.NoneOptionKey; }

				if (string.Compare(convertedRef, CALLERS_OPTION_DISPLAY, true) == 0)
				{ return MenubarReference.CallersOptionKey; }
			}


			KBObjectReference kboref = base.ConvertFrom(context, culture, value) as KBObjectReference;
			if (kboref == null)
			{ return null; }

			return new MenubarReference(kboref.EntityKey);
		}

		private bool CanConvertToSupportedTypes(ITypeDescriptorContext context, Type destinationType)
		{
			return (destinationType == typeof(string) ||
					destinationType == typeof(KMString) ||
					destinationType == typeof(StringStorage) ||
					destinationType == typeof(SpecString));
		}
		
		/// <summary>
		/// Special options become their display string, or a SpecString token such as "*Previous"
		/// for caller's. Those early returns skip the PropTypeName step at the end.
		/// </summary>
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			MenubarReference menuRef = value as MenubarReference;

			if (CanConvertToSupportedTypes(context, destinationType) && menuRef != null)
			{
				string convertValue = null;

				switch (((MenubarReference)value).Option)
				{
					case MenubarReference.MenubarOptions.Default:
						{ convertValue = DEFAULT_OPTION_DISPLAY; break; }

					case MenubarReference.MenubarOptions.None:
						{ convertValue = NONE_OPTION_DISPLAY; break; }
	
					case MenubarReference.MenubarOptions.Callers:
						{ convertValue = CALLERS_OPTION_DISPLAY; break; }
				}

				if (!string.IsNullOrEmpty(convertValue))
				{ 
					if (string.Compare(convertValue, DEFAULT_OPTION_DISPLAY, true) == 0)
					{ 
						if (destinationType == typeof(string)) { return DEFAULT_OPTION_DISPLAY; }
						if (destinationType == typeof(KMString)) { return new KMString(DEFAULT_OPTION_DISPLAY); }
						if (destinationType == typeof(StringStorage)) { return new StringStorage(DEFAULT_OPTION_DISPLAY); }
						if (destinationType == typeof(SpecString)) { return new SpecString("Default"); }
					}
					else if (string.Compare(convertValue, NONE_OPTION_DISPLAY, true) == 0)
					{
						if (destinationType == typeof(string)) { return NONE_OPTION_DISPLAY; }
						if (destinationType == typeof(KMString)) { return new KMString(NONE_OPTION_DISPLAY); }
						if (destinationType == typeof(StringStorage)) { return new StringStorage(NONE_OPTION_DISPLAY); }
						if (destinationType == typeof(SpecString)) { return new SpecString("*None"); }
					}
					else if (string.Compare(convertValue, CALLERS_OPTION_DISPLAY, true) == 0)
					{
						if (destinationType == typeof(string)) { return CALLERS_OPTION_DISPLAY; }
						if (destinationType == typeof(KMString)) { return new KMString(CALLERS_OPTION_DISPLAY); }
						if (destinationType == typeof(StringStorage)) { return new StringStorage(CALLERS_OPTION_DISPLAY); }
						if (destinationType == typeof(SpecString)) { return new SpecString("*Previous"); }
					}
				}
			}



			// For a SpecString, a reference whose key names a MissingKBObject is swapped for that
			// object's inner reference. If the object or its inner reference cannot be had, the
			// result is "*None".
			if (menuRef != null && destinationType == typeof(SpecString) && menuRef.EntityKey != null && menuRef.EntityKey.Type == typeof(MissingKBObject).GUID)
			{
				KBModel model = PropertyContextHelper.GetModel(context);
				MissingKBObject miss = menuRef.GetKBObject(model) as MissingKBObject;
				if (miss != null && miss.InnerReference != null)
				{ value = miss.InnerReference; }
				else
				{ return new SpecString("*None"); }
			}


			// Real references use the base conversion, and a SpecString result is then tagged with
			// the property type name "object".
			object toReturn = base.ConvertTo(context, culture, value, destinationType);

			if (toReturn != null && destinationType == typeof(SpecString))
			{ ((SpecString)toReturn).PropTypeName = "object"; }

			return toReturn;

		}
	}
}
