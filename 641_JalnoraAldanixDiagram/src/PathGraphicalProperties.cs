/*
 * Adds two point-array properties for link routes on top of the base graphical properties.
 * PointsTypeConverter turns an array into semicolon-separated text and back, and handles each
 * point with PointFConverter. PathGraphicalPropertiesDefinitionCollection registers both arrays
 * with that converter. PointFConverter converts a single point to and from culture-formatted text.
 * It also describes the point as an InstanceDescriptor and builds a point from X and Y values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Drawing;
using System.Drawing.Drawing2D;
using Jalnora.Common.Properties;

namespace Jalnora.Aldanix.Diagram
{
	[Serializable]
	public class PathGraphicalProperties: GraphicalProperties
	{
		public const string PROP_PATH_POINTS = "PathPoints";
		public const string PROP_SAVED_PATH_POINTS = "SavedPathPoints";

		/// <summary>
		/// The derived definition collection holds fourteen entries: the twelve base entries, then
		/// the two path entries.
		/// </summary>
		public PathGraphicalProperties()
			:
			base(new PathGraphicalPropertiesDefinitionCollection())
		{
		}

		public PathGraphicalProperties(System.Runtime.Serialization.SerializationInfo information, System.Runtime.Serialization.StreamingContext context)
			:
			base(information, context)
		{
		}

		public PointF[] Points
		{
			get
			{
				return GetPropertyValue<PointF[]>(PROP_PATH_POINTS);
			}
			set
			{
				SetPropertyValue(PROP_PATH_POINTS, value);
			}
		}

		/// <summary>
		/// ExpandedPoints reads and writes the saved path points entry, while Points uses the path
		/// points entry.
		/// </summary>
		public PointF[] ExpandedPoints
		{
			get
			{
				return GetPropertyValue<PointF[]>(PROP_SAVED_PATH_POINTS);
			}
			set
			{
				SetPropertyValue(PROP_SAVED_PATH_POINTS, value);
			}
		}
	}

	public class PointsTypeConverter : TypeConverter
	{
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return sourceType == typeof(string);
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return destinationType == typeof(string);
		}

		/// <summary>
		/// The text is split on ';' with empty parts dropped, so "1, 2;3, 4;" gives two points and
		/// the trailing separator is ignored. Any value that is not a string gives null.
		/// </summary>
		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			string valueText = value as string;
			if (valueText != null)
			{
				PointFConverter converter = new PointFConverter();
				return valueText.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries).
					Select(valuePart => (PointF)converter.ConvertFrom(context, culture, valuePart)).
					ToArray();
			}

			return null;
		}

		/// <summary>
		/// Each point is followed by ';'. For example, (1, 2) and (3, 4) become "1, 2;3, 4;" when
		/// the list separator is a comma. The points are written with the current culture, not the
		/// culture argument.
		/// </summary>
		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
		{
			PointF[] points = value as PointF[];
			if (points != null && destinationType == typeof(String))
			{
				PointFConverter converter = new PointFConverter();
				StringBuilder builder = new StringBuilder();
				foreach (PointF point in points)
				{
					builder.Append(converter.ConvertTo(point, typeof(String)));
					builder.Append(";");
				}
				return builder.ToString();
			}

			return null;
		}

	}

	public class PathGraphicalPropertiesDefinitionCollection : GraphicalPropertiesDefinitionCollection
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="PathGraphicalPropertiesDefinitionCollection"/> class.
		/// </summary>
		public PathGraphicalPropertiesDefinitionCollection()
		{
			Initialize();
		}


		/// <summary>
		/// Initializes a new instance of the <see cref="PathGraphicalPropertiesDefinitionCollection"/> class.
		/// </summary>
		/// <param name="objClass">The obj class.</param>
		public PathGraphicalPropertiesDefinitionCollection(string objClass)
			: base(objClass)
		{
			Initialize();
		}

		private void Initialize()
		{
			PropDefinition propDefinition;
			// The converter attribute makes both path entries convert to and from text through
			// PointsTypeConverter.
			propDefinition = new PropDefinition(PathGraphicalProperties.PROP_PATH_POINTS, typeof(PointF[])) { Attributes = new Attribute[] { new TypeConverterAttribute(typeof(PointsTypeConverter)) } };
			Add(propDefinition);
			propDefinition = new PropDefinition(PathGraphicalProperties.PROP_SAVED_PATH_POINTS, typeof(PointF[])) { Attributes = new Attribute[] { new TypeConverterAttribute(typeof(PointsTypeConverter)) } };
			Add(propDefinition);
		}
	}

	public class PointFConverter : TypeConverter
	{
		#region System.ComponentModel.TypeConverter

		public override Boolean CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return (sourceType == typeof(String)) || base.CanConvertFrom(context, sourceType);
		}

		public override Boolean CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return (destinationType == typeof(InstanceDescriptor)) || base.CanConvertTo(context, destinationType);
		}

		public override Object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, Object value)
		{
			String str = (value as String);

			// Non-string values go to the base TypeConverter, which throws NotSupportedException
			// for types it cannot handle.
			if (str == null)
				return base.ConvertFrom(context, culture, value);

			String trimmedText = str.Trim();
			if (trimmedText.Length == 0)
				return null;

			if (culture == null)
				culture = CultureInfo.CurrentCulture;

			// Only the first character of the culture's list separator splits the text. With a
			// comma, "1.5, 2" gives (1.5, 2), "3" gives (3, 0), and three values throw
			// ArgumentException. Whitespace-only text returns null.
			Char sep = culture.TextInfo.ListSeparator[0];
			String[] tokens = trimmedText.Split(sep);
			Single[] values = new Single[tokens.Length];
			TypeConverter converter = TypeDescriptor.GetConverter(typeof(Single));

			for (Int32 i = 0; i < values.Length; i++)
				values[i] = (Single)converter.ConvertFromString(context, culture, tokens[i]);

			if (values.Length == 1)
				return new PointF(values[0], 0);

			if (values.Length != 2)
				throw new ArgumentException("Invalid PointF.");

			return new PointF(values[0], values[1]);
		}

		public override Object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, Object value, Type destinationType)
		{
			if (destinationType == null)
				throw new ArgumentNullException("destinationType");

			if (value is PointF)
			{
				if (destinationType == typeof(String))
				{
					PointF pt = ((PointF)value);

					if (culture == null)
						culture = CultureInfo.CurrentCulture;

					// The two coordinates are joined by the list separator plus a space, giving
					// "1.5, 2" for (1.5, 2) in a comma culture.
					String separator = culture.TextInfo.ListSeparator + " ";
					TypeConverter converter = TypeDescriptor.GetConverter(typeof(Single));
					String[] str = new String[2];
					Int32 i = 0;

					str[i++] = converter.ConvertToString(context, culture, pt.X);
					str[i++] = converter.ConvertToString(context, culture, pt.Y);

					return String.Join(separator, str);
				}

				// This describes the PointF(float, float) constructor and its arguments, which is
				// what design-time code serialization uses.
				if (destinationType == typeof(InstanceDescriptor))
				{
					PointF pt = (PointF)value;
					ConstructorInfo ci = typeof(PointF).GetConstructor(new Type[] { typeof(float), typeof(float) });
					if (ci != null)
						return new InstanceDescriptor(ci, new Object[] { pt.X, pt.Y });
				}
			}

			return base.ConvertTo(context, culture, value, destinationType);
		}

		#endregion

		#region Instance creation and properties

		public override Object CreateInstance(ITypeDescriptorContext context, IDictionary propertyValues)
		{
			if (propertyValues == null)
				throw new ArgumentNullException("propertyValues");

			Object x = propertyValues["X"];
			Object y = propertyValues["Y"];

			// Both entries must be boxed floats. A double such as 1.0 is rejected.
			if ((x == null) || (y == null) || !(x is float) || !(y is float))
				throw new ArgumentException("Invalid property value entry.");

			return new PointF((float)x, (float)y);
		}

		public override Boolean GetCreateInstanceSupported(ITypeDescriptorContext context)
		{
			return true;
		}

		public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, Object value, Attribute[] attributes)
		{
			// The properties are ordered X then Y.
			return TypeDescriptor.GetProperties(typeof(PointF), attributes).Sort(new String[] { "X", "Y" });
		}

		public override Boolean GetPropertiesSupported(ITypeDescriptorContext context)
		{
			return true;
		}

		#endregion
	}
}
