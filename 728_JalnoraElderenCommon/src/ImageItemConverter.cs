/*
 * Converts ImageItem values to and from a three-field comma-separated text and back, using the
 * model that PropertyContextHelper takes from the descriptor context. The string and KMString
 * forms carry language and theme names, while the StringStorage form carries their numeric entity
 * ids. The third field is always written empty and is ignored on reading. Input that does not
 * split into exactly three fields, and any other source or destination type, yields null.
 */
using System;
using System.ComponentModel;
using System.Globalization;

using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Helpers;

namespace Jalnora.Elderen.Common
{
	public class ImageItemConverter : TypeConverter
	{
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return (sourceType == typeof(string) ||
				sourceType == typeof(KMString) ||
				sourceType == typeof(StringStorage));
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return (destinationType == typeof(string) ||
				destinationType == typeof(KMString) ||
				destinationType == typeof(StringStorage));
		}

		/// <summary>
		/// Both branches build a fresh ImageItem for the model and set a reference only when the
		/// lookup finds an object; for example "English,Modern," looks up the language "English"
		/// and the theme "Modern".
		/// </summary>
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			KBModel model = PropertyContextHelper.GetModel(context);

			if (value is string || value is KMString)
			{
				// A KMString is read through its StringStorage form's Data, so both text kinds
				// take the same name-based path.
				string valueToString = (value is KMString) ? ((StringStorage)(KMString)value).Data : value.ToString();

				string[] names = valueToString.Split(',');

				// Exactly two commas are required: "a,b" or "a,b,c,d" return null rather than a
				// partial item.
				if (names.Length != 3)
					return null;

				// An empty field skips the lookup, and a lookup that returns null also leaves that
				// reference unset.
				KBObject language = (names[0].Length > 0) ? Objects.Language.Get(model, names[0]) : null;
				KBObject theme = (names[1].Length > 0) ? Objects.Theme.Get(model, names[1]) : null;

				ImageItem iitem = new ImageItem(model);
				if (language != null)
					iitem.LanguageReference = new KBObjectReference(language);

				if (theme != null)
					iitem.ThemeReference = new KBObjectReference(theme);

				return iitem;
			}
			else if (value is StringStorage)
			{
				string[] ids = ((StringStorage)value).Data.Split(',');

				if (ids.Length != 3)
					return null;

				int id;
				// An empty or non-numeric id fails TryParse and leaves that reference unset; for
				// example ",12," sets only the theme with id 12. The same id variable is reused
				// for both parses.
				KBObject language = int.TryParse(ids[0], out id) ? Objects.Language.Get(model, id) : null;
				KBObject theme = int.TryParse(ids[1], out id) ? Objects.Theme.Get(model, id) : null;

				ImageItem iitem = new ImageItem(model);
				if (language != null)
					iitem.LanguageReference = new KBObjectReference(language);

				if (theme != null)
					iitem.ThemeReference = new KBObjectReference(theme);

				return iitem;
			}

			return null;
		}

		/// <summary>
		/// Any value that is not an ImageItem gives null. Names suit the string forms and entity
		/// ids suit StringStorage, matching the two branches of ConvertFrom.
		/// </summary>
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			ImageItem imageItem = value as ImageItem;
			if (imageItem == null)
				return null;

			KBModel model = PropertyContextHelper.GetModel(context);

			if (destinationType == typeof(string) || destinationType == typeof(KMString))
			{
				string strValue = string.Format("{0},{1},{2}",
					imageItem.LanguageReference != null ? imageItem.LanguageReference.GetName(model) : "",
					imageItem.ThemeReference != null ? imageItem.ThemeReference.GetName(model) : "",
					"");

				// KMString wraps exactly the text returned for string.
				if (destinationType == typeof(KMString))
					return new KMString(strValue);

				return strValue;
			}
			else if (destinationType == typeof(StringStorage))
			{

				StringStorage storageValue = new StringStorage(
					string.Format("{0},{1},{2}",
					imageItem.LanguageReference != null ? imageItem.LanguageReference.EntityKey.Id.ToString() : "",
					imageItem.ThemeReference != null && imageItem.ThemeReference.EntityKey != null ? imageItem.ThemeReference.EntityKey.Id.ToString() : "",
					""));

				return storageValue;
			}

			return null;
		}
	}
}
