/*
 * Converts a list of object references to and from one text value in which a semicolon follows
 * each reference. Each direction passes single items to whatever converter TypeDescriptor returns
 * for KBObjectReference. Plain string, KMString and StringStorage are the only forms accepted,
 * both as input and as output.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;

namespace Jalnora.Aldanix.Common.CustomTypes
{
  public class KBObjectReferenceListConverter : TypeConverter
  {
    const char SEPARATOR = ';';

    /// <summary>
    /// Wraps the piece in the same kind of value the caller first passed in, so the item converter
    /// sees a matching source type. For example, KMString input becomes new KMString(piece); any
    /// other type leaves the result null.
    /// </summary>
    static KBObjectReference DeserializeKBObjectReference(TypeConverter converter, ITypeDescriptorContext context, CultureInfo culture, Type type, string value)
    {
      KBObjectReference reference = null;
      if (type == typeof(KMString))
      {
        reference = converter.ConvertFrom(context, culture, new KMString(value)) as KBObjectReference;
      }
      if (type == typeof(StringStorage))
      {
        reference = converter.ConvertFrom(context, culture, new StringStorage(value)) as KBObjectReference;
      }
      if (type == typeof(string))
      {
        reference = converter.ConvertFrom(context, culture, value) as KBObjectReference;
      }
      return reference;
    }

    public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
    {
      return ((sourceType == typeof(string)) || (sourceType == typeof(KMString)) || (sourceType == typeof(StringStorage)));
    }

    public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
    {
      return ((destinationType == typeof(string)) || (destinationType == typeof(KMString)) || (destinationType == typeof(StringStorage)));
    }

    public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
    {
      // Null or blank input returns null rather than an empty list.
      if ((value == null) ||(value.ToString().Trim().Length == 0))
      {
        return null;
      }

      KBObjectReferenceList list = new KBObjectReferenceList();      
      TypeConverter objectRefListConverter = TypeDescriptor.GetConverter(typeof(KBObjectReference));
      // Empty entries are dropped, so the trailing separator that ConvertTo writes adds no item:
      // "a;b;" gives two pieces. Pieces are not trimmed one by one.
      string[] references = value.ToString().Trim().Split(new char[] { SEPARATOR }, StringSplitOptions.RemoveEmptyEntries);
      for(int i = 0; i<references.Length;i++)
      {
        // value.GetType() is the type of the whole input, not of the piece. Any piece that the
        // item converter does not turn into a reference is skipped without error.
        KBObjectReference reference = DeserializeKBObjectReference(objectRefListConverter, context, culture, value.GetType(), references[i]);
        if (reference != null)
        {
          list.Add(reference);
        }
      }
      return list;
    }    

    public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
    {
      // Any value that is not a KBObjectReferenceList, including null, returns null.
      KBObjectReferenceList objRefCol = value as KBObjectReferenceList;
      if (objRefCol == null)
      {
        return null;
      }


      TypeConverter objectRefListConverter = TypeDescriptor.GetConverter(typeof(KBObjectReference));
      StringBuilder builder = new StringBuilder();
      foreach (KBObjectReference objRef in objRefCol)
      {
        builder.Append(objectRefListConverter.ConvertTo(context, culture, objRef, destinationType).ToString());
        // A separator is written after every item, so two items give "a;b;" and an empty list
        // gives an empty string.
        builder.Append(SEPARATOR);
      }
      // build and return the string
      if (destinationType == typeof(StringStorage))
      {
        return new StringStorage(builder.ToString());
      }

      if (destinationType == typeof(KMString))
      {
        return new KMString(builder.ToString());
      }

      return builder.ToString();
    }
  }

}
