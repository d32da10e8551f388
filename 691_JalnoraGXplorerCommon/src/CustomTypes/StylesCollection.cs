/*
 * Wraps a GeneXus GxObjectCollectionBase of style items together with the item type, and persists
 * it as JSON. The item type is worked out from the JSON text by searching for property names, and
 * the collection is built for that type before it is filled. The binding-list methods copy items
 * into typed lists for editing and write a list back. The converter serializes to JSON and
 * rebuilds from JSON; empty text or "[]" gives an empty GenericGxUserType collection.
 */
using System;

using Jalnora.Common.Helpers.Kmw;

using System.ComponentModel;
using System.Globalization;
using Jalnora.Common.Properties;
using GeneXus.Utils;
using Jalnora.GXplorer.Common.UserTypes;
using GeneXus.Application;

namespace Jalnora.GXplorer.Common.CustomTypes
{
	[KmwElement(Name = "StylesCollection"),
	 Serializable,
	 CustomPropertyFeel(Suggest = true),
	 TypeConverter(typeof(StylesCollectionConverter))]
	public class StylesCollection
	{

		private GxObjectCollectionBase my_col;
		private Type my_type;

		public static StylesCollection NewCollection(Type type)
		{
			return new StylesCollection (NewBaseCollection(type), type);
		}

		public static GxObjectCollectionBase NewBaseCollection(Type type)
		{
			// The type's Name and Namespace are passed to the collection so it can create items of
			// that type.
			return new GxObjectCollectionBase(null, type.Name, "", type.Name, type.Namespace);
		}

		public static Type GetTypeFromString(string s)
		{
			// Checks run in order, so text with both "Value" and "Operator" keys counts as
			// ValueStyle. "\"Value1\":" does not contain "\"Value\":", because there the quote
			// must follow "Value" directly.
			if (s.IndexOf("\"Value\":") >= 0 || s.IndexOf("\"Propagate\":") >= 0)
				return typeof(ValueStyle);
			if (s.IndexOf("\"Operator\":") >= 0 || s.IndexOf("\"Value1\":") >= 0 || s.IndexOf("\"Value2\":") >= 0)
				return typeof(ConditionalStyle);
			return typeof(GenericGxUserType);
		}

		public StylesCollection(GxObjectCollectionBase col, Type type)
		{
			my_col = col;
			my_type = type;
		}

		public GxObjectCollectionBase Collection
		{
			get
			{
				return my_col;
			}
		}

		public Type Type
		{
			get
			{
				return my_type;
			}
		}

		public StylesCollection Clone()
		{
			// The copy goes through JSON, so the clone holds separate item objects, not shared
			// ones.
			string json = my_col.ToJSonString();
			GxObjectCollectionBase new_col = NewBaseCollection(my_type);
			new_col.FromJSonString(json);
			return new StylesCollection(new_col, my_type);
		}

		public string ConvertToString()
		{
			return my_col.ToJSonString();
		}

		#region Conversion BindingList / GxObjectCollection
		public BindingList<ValueStyle> ToBindingList_VS()
		{
			BindingList<ValueStyle> list = new BindingList<ValueStyle>();
			// The collection is 1-based, so i runs from 1 to Count inclusive.
			for (int i = 1; i <= my_col.Count; i++)
			{
				// An item that is not a ValueStyle is added as null, because of the as cast.
				ValueStyle item = my_col.Item(i) as ValueStyle;
				list.Add(item);
			}
			return list;
		}

		public void FromBindingList_VS(BindingList<ValueStyle> list)
		{
			// Cleared first, so afterwards the collection holds exactly the list's items in list
			// order.
			my_col.Clear();
			foreach (object o in list)
			{
				my_col.Add(o);
			}
		}

		public BindingList<ConditionalStyle> ToBindingList_CS()
		{
			BindingList<ConditionalStyle> list = new BindingList<ConditionalStyle>();
			for (int i = 1; i <= my_col.Count; i++)
			{
				// As in ToBindingList_VS, an item of another type becomes a null entry.
				ConditionalStyle item = my_col.Item(i) as ConditionalStyle;
				list.Add(item);
			}
			return list;
		}

		public void FromBindingList_CS(BindingList<ConditionalStyle> list)
		{
			my_col.Clear();
			foreach (object o in list)
			{
				my_col.Add(o);
			}
		}

		#endregion



	}

	public class StylesCollectionConverter : TypeConverter
	{

		public StylesCollectionConverter()
		{
		}

		public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return false;
		}

		public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
		{
			return false;
		}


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

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			StylesCollection todocol= value as StylesCollection;
			if (todocol == null)
			{
				// Null, or another type of value, serializes as an empty GenericGxUserType
				// collection.
				todocol = StylesCollection.NewCollection(typeof(GenericGxUserType));
			}

			if (destinationType == typeof(string))
			{
				return todocol.ConvertToString();
			}
			if (destinationType == typeof(KMString))
			{
				return new KMString(todocol.ConvertToString());
			}
			if (destinationType == typeof(StringStorage))
			{
				return new StringStorage(todocol.ConvertToString());
			}

			return null;
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			// "[]" has no property names to infer a type from, so it is treated like empty text.
			if (value == null || value.ToString().Trim().Length == 0 || value.ToString().Trim() == "[]")
			{
				return StylesCollection.NewCollection(typeof(GenericGxUserType));
			}
			// The type is chosen from the raw text before parsing, so the items are deserialized
			// into that type.
			Type new_type = StylesCollection.GetTypeFromString(value.ToString());
			GxObjectCollectionBase col = StylesCollection.NewBaseCollection(new_type);
			col.FromJSonString(value.ToString());
			return new StylesCollection(col, new_type);
		}
	}
}
