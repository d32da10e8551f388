/*
 * Provides property-grid support for three kinds of value: data-type references (IElderenType),
 * rectangle edge flags, and per-screen-scale responsive layout sizes.
 * PropertiesElderenTypeConverter lists the data types a property may take and converts them to and
 * from display text, prefixed text and serialized AttCustomType XML, with the subclass choosing
 * the factory that builds each result. ResponsiveSizes keeps one ResponsiveScaleValues per scale,
 * each holding rows of cell values. PropagateDefaults must run before the scales are read as a
 * complete set: it fills in missing scales, orders them from extra-small to large and lets each
 * larger scale inherit unset values from the one below. Row and cell edits are sent to every scale
 * so that row indices stay aligned across all of them.
 */
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Datatypes;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Types;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using Attribute = System.Attribute;

namespace Jalnora.Elderen.Common.CustomTypes
{
	/// <summary>
	/// Standard values are exclusive, so the grid offers only the listed types in a drop-down.
	/// GetStandardValues and ConvertFrom build their results through the factory that GetFactory
	/// returns.
	/// </summary>
	public abstract class PropertiesElderenTypeConverter : TypeConverter
	{
		protected abstract IElderenTypeFactory GetFactory(ITypeDescriptorContext context);

		public override bool GetPropertiesSupported(ITypeDescriptorContext context)
		{
			return true;
		}

		/// <summary>
		/// Returns the value's own properties and ignores the attribute filter, so the selected
		/// type can be expanded in the grid.
		/// </summary>
		public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
		{
			return TypeDescriptor.GetProperties(value);
		}

		public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return true;
		}

		/// <summary>
		/// Asks the data type provider for the types allowed for the properties object's type and
		/// keeps those the spec descriptor accepts. Generic types from the instance are then added
		/// without that filter. Without a context, an instance or a spec descriptor the list is
		/// empty. An exception is logged, and the types gathered so far are still returned.
		/// </summary>
		public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			List<IElderenType> values = new List<IElderenType>();

			Jalnora.Common.Properties.PropertyManager.PropertySpecDescriptor specDescriptor = GetSpecDescriptor(context);
			if ((context != null) && (context.Instance != null) && (specDescriptor != null))
			{
				try
				{
					// Load normal elderen datatypes (int_, char_ etc) of current instance
					Jalnora.Common.Properties.PropertiesObject po = Jalnora.Common.Properties.PropertiesObject.GetFrom(context.Instance);
					if (po != null)
					{
						KBModel model = PropertyContextHelper.GetModel(context);
						IElderenTypeFactory factory = GetFactory(context);

						IEnumerable<ITypedObjectInfo> types = DataTypeProvider.GetProvider(model).GetTypes(model, po.GetType());
						if (types != null)
						{
							foreach (ITypedObjectInfo t in types)
							{
								IElderenType gxt = DataTypeProvider.CreateElderenType(model, t, factory);
								if (specDescriptor.IsValidValue(gxt))
									values.Add(gxt);
							}
						}

						// Add generic types for current module (if some exist)
						if (context.Instance is IGenericTypesResolver genericResolver)
						{
							foreach (int id in genericResolver.GetAll())
							{
								IElderenType gxt = factory.Create(eDBType.GENERICTYPE, id);
								values.Add(gxt);
							}
						}
					}
				}
				catch (Exception e)
				{
					Jalnora.Common.Exceptions.ExceptionManager.LogException(e);
				}
			}
			return new TypeConverter.StandardValuesCollection(values);
		}

		public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
		{
			return true;
		}

		/// <summary>
		/// The source types are not the same as the destination types: AttCustomType can be read
		/// but not produced, and JsonString can be produced but not read.
		/// </summary>
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return ((sourceType == typeof(String)) ||
					(sourceType == typeof(Jalnora.Common.Properties.StringStorage)) ||
					(sourceType == typeof(Jalnora.Common.Properties.KMString)) ||
					(sourceType == typeof(Jalnora.Common.Properties.KMGuidString)) ||
					(sourceType == typeof(AttCustomType)));
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return ((destinationType == typeof(String)) ||
					(destinationType == typeof(Jalnora.Common.Properties.StringStorage)) ||
					(destinationType == typeof(Jalnora.Common.Properties.KMString)) ||
					(destinationType == typeof(Jalnora.Common.Properties.KMGuidString)) ||
					(destinationType == typeof(JsonString)));
		}

		/// <summary>
		/// Handles three kinds of input. Plain text and KMString are looked up by category and
		/// name, StringStorage and KMGuidString are deserialized from XML, and an AttCustomType is
		/// used as it is. A null value returns null. Any other value that yields no type, including
		/// one whose conversion threw and was logged, ends in a GxException.
		/// </summary>
		public override Object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, Object value)
		{
			object result = null;
			if (value != null)
			{
				try
				{
					IElderenTypeFactory factory = GetFactory(context);
					Jalnora.Common.Properties.PropertiesObject po = null;
					if ((context != null) && (context.Instance != null))
					{
						po = Jalnora.Common.Properties.PropertiesObject.GetFrom(context.Instance);
					}
					AttCustomType dt = null;
					Type t = value.GetType();
					if ((t == typeof(String)) || (t == typeof(Jalnora.Common.Properties.KMString)))
					{

						KBModel model = PropertyContextHelper.GetModel(context) ?? ContextWebProp.GetModel(context);
						string key = value.ToString();
						// With no properties object the name is searched across all base types.
						ObjectBaseTypeValue baseType = (po == null) ? ObjectBaseTypeValue.All : DataTypeProvider.GetBaseType(po.GetType());

						if (t == typeof(Jalnora.Common.Properties.KMString))
						{
							// A KMString of the form "a:b" searches for "b" within the base type
							// of the category named by "a". With no colon, or more than one, the
							// whole text is the key and the base type stays as computed above.
							var keyProps = key.Split(':');
							if (keyProps.Length == 2)
							{
								key = keyProps[1];
								DataTypeCategory cat = CategoryHelper.GetCategory(keyProps[0]);
								if (cat != null)
								{
									baseType = cat.BaseType;
								}
							}

							//for bitmaps
							if (((baseType == ObjectBaseTypeValue.Basic)) && string.Equals(key, "Bitmap", StringComparison.OrdinalIgnoreCase))
							{
								key = DataTypeProvider.GetProvider(model).GetStandardTypeDescription(eDBType.BITMAP);
							}
						}

						// Generic type search
						if ((baseType & ObjectBaseTypeValue.GenericType) != 0)
						{
							// A generic id of zero or less falls through to the ordinary name
							// lookup. A positive id returns at once and skips factory.Create(dt)
							// below.
							if (context.Instance is IGenericTypesResolver genericResolver)
							{
								int genericId = genericResolver.GetId(key);
								if (genericId > 0)
								{
									return factory.Create(eDBType.GENERICTYPE, genericId);
								}
							}
						}

						dt = DataTypeProvider.GetProvider(model).GetTypeByCategory_Name(baseType, key, model);

						// This fallback runs only for KMString input, after the direct
						// category/name lookup has failed.
						if (dt == null && (t == typeof(Jalnora.Common.Properties.KMString)))
						{
							if (key.Equals("bitmap", StringComparison.OrdinalIgnoreCase))
							{
								dt = DataTypeProvider.GetTypeByType(eDBType.BITMAP);
							}
							else if (key.Contains("."))
							{
								// StructureHelper rewrites the dotted text and reports the module
								// it belongs to. If the result is still dotted, its first segment
								// is treated as the structure name and looked up in that module.
								key = StructureHelper.GetTypeFromText(model, key, out Module parent);
								if (key.Contains("."))
								{
									string structKey = key.Substring(0, key.IndexOf("."));
									SDT sdt = SDT.Get(model, parent == null ? new QualifiedName(structKey) : new QualifiedName(parent, structKey));
									// The rewrite happens only when the structure exists under a
									// name that differs from the text's first segment.
									if (sdt != null && String.Compare(structKey, sdt.Name, StringComparison.CurrentCulture) != 0)
									{
										//we have an Alias name (SDT Name) here and a Type ( SDTName.Level) -> replace with real names
										var structLevel = sdt.SDTStructure.Root;
										var newTypePrefix = structKey + "." + structKey + "Item";
										var newReplacement = sdt.Name;
										// Chooses which prefix to cut off and what to put in its
										// place. Example: with a root collection whose item name
										// is left at its default, key "A.AItem.Label" and
										// structure name "B" with item name "BItem", the prefix
										// "A.AItem" becomes "B.BItem" and the key becomes
										// "B.BItem.Label". Otherwise "A.Label" becomes "B.Label".
										if (structLevel != null && structLevel.GetPropertyValue<bool>("AttCollection") && structLevel.IsPropertyDefault("idCollectionItemName"))
										{
											newReplacement += "." + structLevel.GetPropertyValue<string>("idCollectionItemName");
										}
										else
										{
											newTypePrefix = structKey;
										}
										//Quadrant label to Quadrant.Quadrant.QuadrantItem.Label
										key = newReplacement + key.Substring(newTypePrefix.Length);
										dt = DataTypeProvider.GetProvider(model).GetTypeByCategory_Name(baseType, key, model);
									}
								}
							}
						}
					}
					else if ((t == typeof(Jalnora.Common.Properties.StringStorage)) || (t == typeof(Jalnora.Common.Properties.KMGuidString)))
					{
						// The stored Data is AttCustomType XML. If the result is not an
						// AttCustomType, dt stays null and the conversion fails below.
						AttCustomTypeSerializer serializer = new AttCustomTypeSerializer();
						using (System.IO.StringReader stringReader =
								new System.IO.StringReader(((Jalnora.Common.Properties.StringStorage)value).Data))
						{
							using (System.Xml.XmlReader xmlReader =
									System.Xml.XmlReader.Create(stringReader))
							{
								dt = serializer.Deserialize(xmlReader) as AttCustomType;
							}
						}
					}
					else
					{
						dt = value as AttCustomType;
					}

					if (dt != null)
					{
						result = factory.Create(dt);
					}
				}
				catch (Exception e)
				{
					Jalnora.Common.Exceptions.ExceptionManager.LogException(e);
				}

				// Reached both when no type was found and when an exception was logged above.
				if (result == null)
				{
					throw new Jalnora.Common.Diagnostics.GxException(Jalnora.Architecture.Common.Resources.Messages.FormatMECanNotConvertValueForType(value));
				}
			}
			return result;
		}

		/// <summary>
		/// String gives the type's description and JsonString its name. KMString and KMGuidString
		/// give text built from the category prefix and the description. StringStorage and
		/// KMDelimetedGuidString give AttCustomType XML. Any other destination throws a
		/// GxException.
		/// </summary>
		public override Object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, Object value, Type destinationType)
		{
			object result = null;

			IElderenType gxt = value as IElderenType;
			// A value that is not an IElderenType, including null, converts to null instead of
			// throwing.
			if (gxt != null)
			{
				if (destinationType == typeof(String))
				{
					result = gxt.GetDescription(PropertyContextHelper.GetModel(context));
				}
				else if (destinationType == typeof(JsonString))
				{
					result = gxt.GetName(PropertyContextHelper.GetModel(context));
				}
				else if ((destinationType == typeof(Jalnora.Common.Properties.KMString)) ||
 (destinationType == typeof(Jalnora.Common.Properties.KMGuidString)))
				{
					// With no category the prefix stays null and the text is built from the
					// description alone.
					string typeName = null;
					if (gxt.TypeCategory != null)
						typeName = gxt.TypeCategory.Prefix;

					if (destinationType == typeof(Jalnora.Common.Properties.KMString))
					{
						result = new Jalnora.Common.Properties.KMString(DataTypeHelper.GetTypeText(typeName, null, gxt.GetDescription(PropertyContextHelper.GetModel(context))));
					}
					else
					{
						result = new Jalnora.Common.Properties.KMGuidString(DataTypeHelper.GetTypeText(typeName, null, gxt.GetDescription(PropertyContextHelper.GetModel(context))));
					}
				}
				else if ((destinationType == typeof(Jalnora.Common.Properties.StringStorage)) ||
(destinationType == typeof(Jalnora.Common.Properties.KMDelimetedGuidString)))
				{
					AttCustomType datatype;

					// Null content skips the name resolution and is written as an AttCustomType
					// with a null key.
					string key = gxt.Content?.ToString();
					// A structure-reference type whose content is a name rather than serialized
					// data is resolved to a stored type first. If the type cannot be found or has
					// no Guid, a NotImplementedException carrying code 1001 in Data is thrown
					// instead of writing the name.
					if (key != null && StructureTypeReference.ValidDBType(gxt.DataType) && (!StructureTypeReference.ValidSerializatedData(key)))
					{
						//Guid Structure not saved yet, but we have a name
						Jalnora.Common.Properties.PropertiesObject po = null;
						if ((context != null) && (context.Instance != null))
						{
							po = Jalnora.Common.Properties.PropertiesObject.GetFrom(context.Instance);
						}
						KBModel model = PropertyContextHelper.GetModel(context);
						ObjectBaseTypeValue baseType = (po == null) ? ObjectBaseTypeValue.All : DataTypeProvider.GetBaseType(po.GetType());
						DataTypeCategory cat = CategoryHelper.GetCategory(gxt.DataType);
						if (cat != null)
						{
							baseType = cat.BaseType;
						}

						// Generic types are treated specially
						if ((baseType & ObjectBaseTypeValue.GenericType) != 0)
						{
							// Generic types are not looked up by name; an AttCustomType is built
							// directly with the generic type code.
							datatype = new AttCustomType(key, (int)eDBType.GENERICTYPE);
						}
						else
							datatype = DataTypeProvider.GetProvider(model).GetTypeByCategory_Name(baseType, key, model);

						if (datatype == null || datatype.Guid == null)
						{
							var e = new NotImplementedException("Reference to '" + key + "' by name can't be saved");
							e.Data["GxExCode"] = 1001;
							throw e;
						}
					}
					else
					{
						datatype = new AttCustomType(key, (int)gxt.DataType);
					}

					result = new Jalnora.Common.Properties.StringStorage(Jalnora.Common.Helpers.Generics.XmlSerializer<AttCustomType>.ToString(new AttCustomTypeSerializer(), datatype));
				}
				else
				{
					throw new Jalnora.Common.Diagnostics.GxException(Jalnora.Architecture.Common.Resources.Messages.FormatMECanNotConvertValueForType(destinationType));
				}
			}
			return result;
		}

		/// <summary>
		/// Returns null when there is no context or when its descriptor is not a
		/// PropertySpecDescriptor.
		/// </summary>
		private static Jalnora.Common.Properties.PropertyManager.PropertySpecDescriptor GetSpecDescriptor(ITypeDescriptorContext context)
		{
			return context?.PropertyDescriptor as Jalnora.Common.Properties.PropertyManager.PropertySpecDescriptor;
		}
	}

	/// <summary>
	/// Wraps the edge flags so the value gets its own converter and equality by value. All builds a
	/// new instance on each call, so changing EnumValue on one result does not affect the others.
	/// </summary>
	[TypeConverter(typeof(RectangleEdgeConverter))]
	public class RectangleEdge
	{
		public RectangleEdgeEnum EnumValue { get; set; }
		public static RectangleEdge All => new RectangleEdge(RectangleEdgeEnum.Top | RectangleEdgeEnum.Left | RectangleEdgeEnum.Bottom | RectangleEdgeEnum.Right);

		public RectangleEdge(RectangleEdgeEnum value)
		{
			EnumValue = value;
		}

		/// <summary>
		/// RectangleEdgeConverter.ConvertFrom accepts both name lists and numbers through
		/// Enum.TryParse, so this text can be read back.
		/// </summary>
		public override string ToString()
		{
			return EnumValue.ToString();
		}

		public override bool Equals(object obj)
		{
			return obj is RectangleEdge re && re.EnumValue == EnumValue;
		}

		public override int GetHashCode()
		{
			return EnumValue.GetHashCode();
		}
	}

	public class RectangleEdgeConverter : TypeConverter
	{
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return sourceType == typeof(string);
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return destinationType == typeof(string);
		}

		public static string ConvertTo(RectangleEdge value)
		{
			return value.EnumValue.ToString();
		}

		/// <summary>
		/// Parsing ignores case. An empty or whitespace string gives None, which Enum.TryParse
		/// would otherwise reject. Any other input goes to the base converter, which throws
		/// NotSupportedException.
		/// </summary>
		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			if (value.GetType() == typeof(string))
			{
				if (Enum.TryParse((string)value, true, out RectangleEdgeEnum res))
					return new RectangleEdge(res);
				if (string.IsNullOrWhiteSpace((string)value))
					return new RectangleEdge(RectangleEdgeEnum.None);
			}
			return base.ConvertFrom(context, culture, value);
		}

		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
		{
			if (value is RectangleEdge re && destinationType == typeof(string))
				return ConvertTo(re);
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}

	[TypeConverter(typeof(ResponsiveSizesConverter))]
	public class ResponsiveSizes
	{
		/// <summary>
		/// Scale indexes run from 0 (ExtraSmall) to 3 (Large), as ScaleToIndex and ScaleFromIndex
		/// map them.
		/// </summary>
		public const int MinScaleIndex = 0;
		public const int MaxScaleIndex = 3;

		/// <summary>
		/// The list may hold fewer than four scales, in any order, until PropagateDefaults runs;
		/// RemoveDefaults removes scales again.
		/// </summary>
		List<ResponsiveScaleValues> m_Values = new List<ResponsiveScaleValues>();
		public List<ResponsiveScaleValues> Values { get { return m_Values; } }

		public void PropagateDefaults(int[] cells)
		{
			// Uses version 2 of the default rules.
			PropagateDefaults(cells, 2);
		}

		/// <summary>
		/// Each scale receives the previous non-extra-small scale as its source. ExtraSmall and
		/// Small therefore both start from the cell counts, Medium inherits from Small, and Large
		/// inherits from Medium.
		/// </summary>
		public void PropagateDefaults(int[] cells, int version)
		{
			// Ensure we have the four scales
			for (int i = 0; i < 4; i++)
			{
				ResponsiveScale scale = ScaleFromIndex(i);
				if (m_Values.FirstOrDefault(p => p.Scale == scale) == null)
					m_Values.Add(new ResponsiveScaleValues() { Scale = scale });
			}
			// Sorting is required because inheritance follows list order; unsorted, a larger scale
			// could be processed before its source.
			m_Values.Sort((x, y) => ScaleToIndex(x.Scale) - ScaleToIndex(y.Scale));

			// Propagate defaults in cells and row height
			ResponsiveScaleValues last = null;
			foreach (ResponsiveScaleValues scale in m_Values)
			{
				scale.ProgateDefaults(last, cells, version);
				if (scale.Scale != ResponsiveScale.ExtraSmall)
					last = scale;
			}
		}

		/// <summary>
		/// Neither instance is changed; the result is built from clones. Both copies are expanded,
		/// one under each rule version. Any row whose values differ is copied from the old-version
		/// result, with its widths and offsets marked explicit, and the defaults are then
		/// re-propagated so larger scales inherit it. Pairing by index works because both copies
		/// are sorted into the same four scales.
		/// </summary>
		public ResponsiveSizes ConvertDefault(int[] cells, int fromVersion, int toVersion)
		{
			ResponsiveSizes origin = Clone();
			ResponsiveSizes res = Clone();
			origin.PropagateDefaults(cells, fromVersion);

			res.PropagateDefaults(cells, toVersion);
			for (int i = 0; i < origin.m_Values.Count && i < res.m_Values.Count; i++)
			{
				if (res.m_Values[i].CopyForConvertDefault(origin.m_Values[i]))
					res.PropagateDefaults(cells, toVersion);
			}

			return res;
		}

		/// <summary>
		/// Iterating backwards keeps RemoveAt from skipping an element. A fully default scale is
		/// dropped; any other scale only has its default rows trimmed.
		/// </summary>
		public void RemoveDefaults()
		{
			for (int i = m_Values.Count - 1; i >= 0; i--)
			{
				if (m_Values[i].IsDefault)
					m_Values.RemoveAt(i);
				else
					m_Values[i].RemoveDefaults();
			}
		}

		/// <summary>
		/// An unknown scale maps to 0, and ScaleFromIndex maps an out-of-range index to ExtraSmall,
		/// so the two functions round-trip only for 0 to 3.
		/// </summary>
		public static int ScaleToIndex(ResponsiveScale scale)
		{
			switch (scale)
			{
				case ResponsiveScale.ExtraSmall:
					return 0;
				case ResponsiveScale.Small:
					return 1;
				case ResponsiveScale.Medium:
					return 2;
				case ResponsiveScale.Large:
					return 3;
				default:
					return 0;
			}
		}

		public static ResponsiveScale ScaleFromIndex(int index)
		{
			switch (index)
			{
				case 0:
					return ResponsiveScale.ExtraSmall;
				case 1:
					return ResponsiveScale.Small;
				case 2:
					return ResponsiveScale.Medium;
				case 3:
					return ResponsiveScale.Large;
				default:
					return ResponsiveScale.ExtraSmall;
			}
		}

		public static string ScaleToString(ResponsiveScale scale)
		{
			switch (scale)
			{
				case ResponsiveScale.ExtraSmall:
					return Messages.ResponsiveSize_ExtraSmall;
				case ResponsiveScale.Small:
					return Messages.ResponsiveSize_Small;
				case ResponsiveScale.Medium:
					return Messages.ResponsiveSize_Medium;
				case ResponsiveScale.Large:
					return Messages.ResponsiveSize_Large;
				default:
					return "";
			}
		}

		/// <summary>
		/// The upper bounds are exclusive. For example, 767 gives ExtraSmall, 768 and 991 give
		/// Small, 992 gives Medium, and 1200 gives Large.
		/// </summary>
		public static ResponsiveScale ScaleFromWidth(int widthInPx)
		{
			if (widthInPx < 768)
				return ResponsiveScale.ExtraSmall;
			if (widthInPx < 992)
				return ResponsiveScale.Small;
			if (widthInPx < 1200)
				return ResponsiveScale.Medium;
			else
				return ResponsiveScale.Large;
		}

		/// <summary>
		/// Every scale receives the same edit, which keeps their row indices aligned.
		/// </summary>
		public void InsertRow(int index)
		{
			foreach (var value in m_Values)
				value.InsertRow(index);
		}

		public void DeleteRow(int index)
		{
			foreach (var value in m_Values)
				value.DeleteRow(index);
		}

		public void MoveRow(int oldIndex, int newIndex)
		{
			foreach (var value in m_Values)
				value.MoveRow(oldIndex, newIndex);
		}

		public void InsertCell(TableLayoutPanelCellPosition pos)
		{
			foreach (var value in m_Values)
				value.InsertCell(pos);
		}

		public void DeleteCell(TableLayoutPanelCellPosition pos)
		{
			foreach (var value in m_Values)
				value.DeleteCell(pos);
		}

		public void MoveCell(int row, int oldCellIndex, int newCellIndex)
		{
			foreach (var value in m_Values)
				value.MoveCell(row, oldCellIndex, newCellIndex);
		}

		public void SetDefault()
		{
			foreach (var value in m_Values)
				value.SetDefault();
		}

		/// <summary>
		/// Deep copy: each scale is cloned through its own Clone.
		/// </summary>
		public ResponsiveSizes Clone()
		{
			ResponsiveSizes res = new ResponsiveSizes();
			foreach (var scale in m_Values)
				res.Values.Add(scale.Clone());
			return res;
		}

		/// <summary>
		/// After the reference check, scales are compared in list order, so unsorted lists holding
		/// the same scales are not equal. The XOR hash does not depend on order, so it stays
		/// consistent with this equality.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (base.Equals(obj))
				return true;
			if (obj is ResponsiveSizes rs)
			{
				return Values.SequenceEqual(rs.Values);
			}
			return false;
		}

		public override int GetHashCode()
		{
			return Values.Aggregate(0, (hash, val) => hash ^ val.GetHashCode());
		}

		public override string ToString()
		{
			return ResponsiveSizesConverter.ConvertTo(this);
		}
	}

	/// <summary>
	/// Holds one scale's rows, plus a default label width and a flag recording whether that width
	/// is still a default.
	/// </summary>
	public class ResponsiveScaleValues
	{
		readonly List<ResponsiveRowsValues> m_Rows = new List<ResponsiveRowsValues>();

		public ResponsiveScale Scale { get; set; }
		public List<ResponsiveRowsValues> Rows { get { return m_Rows; } }
		public uint DefaultLabelWidthPercentage = 25;
		public uint DefaultLabelWidthTwelves { get { return ResponsiveCellValues.GetTwelves(DefaultLabelWidthPercentage, 1, 12); } }
		public bool DefaultLabelWidthIsDefault = true;

		/// <summary>
		/// Without a source, rows are taken from the cell counts: one row per entry, with
		/// ExtraSmall using PropagateDefaultsXS, and rows beyond cells.Length are left unchanged.
		/// With a source, each row that the source also has inherits from the source's row, rows
		/// the source lacks have their defaults cleared, and rows found only in the source are
		/// appended.
		/// </summary>
		internal void ProgateDefaults(ResponsiveScaleValues last, int[] cells, int version)
		{
			// Initialize rows from collections
			if (last == null)
			{
				for (int i = 0; i < cells.Length; i++)
				{
					if (i >= Rows.Count)
						Rows.Add(new ResponsiveRowsValues());
					if (Scale == ResponsiveScale.ExtraSmall)
						Rows[i].PropagateDefaultsXS(cells[i]);
					else
						Rows[i].PropagateDefaults(cells[i]);
						
				}
			}
			else
			{
				// Default values for row height and width
				int i = 0;
				for (; i < Rows.Count; i++)
				{
					if (last != null && i < last.Rows.Count)
					{
						// Revision with limited support of row/column auto-defaults
						if (version == 1 && i < cells.Length)
						{
							// Row control if not changed in smaller factor it propagates if not has previously  that row
							if (Rows[i].Cells.Any(cell => !cell.WidthIsDefault || !cell.OffsetIsDefault))
							{
								Rows[i].PropagateDefaults(cells[i]);
								continue;
							}
						}
						// Default definition
						Rows[i].PropagateDefaults(last.Rows[i]);
					}
					else
					{
						Rows[i].CleanDefaults();
					}
				}
				
				// New rows, propagate defaults
				if (last != null)
				{
					for (; i < last.Rows.Count; i++)
					{
						Rows.Add(new ResponsiveRowsValues());
						Rows[i].PropagateDefaults(last.Rows[i]);
					}
				}
			}
			
			// A default label width is 100 on ExtraSmall, 25 on Small (which has no source), and
			// the source's value on larger scales. For example, Medium takes 30 if Small's width
			// was explicitly set to 30.
			if (DefaultLabelWidthIsDefault)
			{
				if (Scale == ResponsiveScale.ExtraSmall)
					DefaultLabelWidthPercentage = 100;
				else
					DefaultLabelWidthPercentage = last?.DefaultLabelWidthPercentage ?? 25;
			}

			// Cell label widths are only set here for scales with no source or with an explicit
			// default width; in all other cases this method does not touch them.
			if (last == null || !DefaultLabelWidthIsDefault)
			{
				foreach (ResponsiveRowsValues row in Rows)
					foreach (ResponsiveCellValues cell in row.Cells)
						if (cell.LabelWidthIsDefault)
							cell.LabelWidthPercentage = DefaultLabelWidthPercentage;
			}
		}

		/// <summary>
		/// A scale is default only if its label width is default and every row is default.
		/// </summary>
		internal bool IsDefault
		{
			get
			{
				return DefaultLabelWidthIsDefault &&
						Rows.All(p => p.IsDefault);
			}
		}

		/// <summary>
		/// Only trailing default rows are removed, so the remaining rows keep their indices.
		/// Earlier default rows stay in place and have their own defaults removed.
		/// </summary>
		internal void RemoveDefaults()
		{
			int i = Rows.Count - 1;
			for (; i >= 0 && Rows[i].IsDefault; i--)
				Rows.RemoveAt(i);
			for (; i >= 0; i--)
				Rows[i].RemoveDefaults();
		}

		/// <summary>
		/// An index at or past the end adds nothing; PropagateDefaults adds missing rows later.
		/// </summary>
		internal void InsertRow(int index)
		{
			if (index < m_Rows.Count)
				m_Rows.Insert(index, new ResponsiveRowsValues());
		}

		internal void DeleteRow(int index)
		{
			if (index < m_Rows.Count)
				m_Rows.RemoveAt(index);
		}

		/// <summary>
		/// newIndex is a position counted before the removal. Example: rows [A,B,C], moving 0 to 3
		/// removes A to give [B,C], newIndex becomes 2, and the result is [B,C,A].
		/// </summary>
		internal void MoveRow(int oldIndex, int newIndex)
		{
			if (oldIndex < m_Rows.Count && newIndex <= m_Rows.Count)
			{
				ResponsiveRowsValues value = m_Rows[oldIndex];
				m_Rows.RemoveAt(oldIndex);
				if (newIndex > oldIndex)
					newIndex--;
				m_Rows.Insert(newIndex, value);
			}
		}


		/// <summary>
		/// A cell is inserted only at an existing position in an existing row. Any other position
		/// is ignored.
		/// </summary>
		internal void InsertCell(TableLayoutPanelCellPosition pos)
		{
			if (pos.Row < m_Rows.Count && pos.Column < m_Rows[pos.Row].Cells.Count)
				m_Rows[pos.Row].InsertCell(pos.Column);
		}

		internal void DeleteCell(TableLayoutPanelCellPosition pos)
		{
			if (pos.Row < m_Rows.Count && pos.Column < m_Rows[pos.Row].Cells.Count)
				m_Rows[pos.Row].DeleteCell(pos.Column);
		}

		/// <summary>
		/// A row index outside the list, including a negative one, is ignored.
		/// </summary>
		internal void MoveCell(int row, int oldCellIndex, int newCellIndex)
		{
			if (row >= 0 && row < m_Rows.Count)
				m_Rows[row].MoveCell(oldCellIndex, newCellIndex);
		}

		public void SetDefault()
		{
			DefaultLabelWidthIsDefault = true;
			foreach (ResponsiveRowsValues row in Rows)
				row.SetDefault();
		}

		/// <summary>
		/// Deep copy that includes the label width fields, which Equals does not compare.
		/// </summary>
		public ResponsiveScaleValues Clone()
		{
			ResponsiveScaleValues res = new ResponsiveScaleValues();
			res.Scale = this.Scale;
			res.DefaultLabelWidthIsDefault = this.DefaultLabelWidthIsDefault;
			res.DefaultLabelWidthPercentage = this.DefaultLabelWidthPercentage;
			foreach (var row in m_Rows)
				res.Rows.Add(row.Clone());
			return res;
		}

		/// <summary>
		/// Rows are paired by index; rows beyond the shorter list are left alone. A differing row
		/// is replaced by a copy of the other one, and the method returns true if any row was
		/// replaced, so the caller can re-propagate.
		/// </summary>
		public bool CopyForConvertDefault(ResponsiveScaleValues other)
		{
			bool changed = false;
			for (int i = 0; i < m_Rows.Count && i < other.m_Rows.Count; i++)
			{
				// Different row? If is changed from preview version that was a set default
				if (!m_Rows[i].Equals(other.m_Rows[i]))
				{
					m_Rows[i] = other.m_Rows[i].Clone(); // A copy of previews row
					foreach (ResponsiveCellValues cell in m_Rows[i].Cells) 
					{   // Force Width and Offset was never default
						cell.WidthIsDefault = cell.OffsetIsDefault = false;
					}
					changed = true;
				}
			}
			return changed;
		}

		/// <summary>
		/// Equality covers only the scale and the rows in order; the label width fields are
		/// ignored. The hash uses the same fields.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (base.Equals(obj))
				return true;
			if (obj is ResponsiveScaleValues rsv)
			{
				return Scale == rsv.Scale &&
						Rows.SequenceEqual(rsv.Rows);
			}
			return false;
		}

		public override int GetHashCode()
		{
			return Scale.GetHashCode() ^
					Rows.Aggregate(0, (hash, val) => hash ^ val.GetHashCode());
		}
	}
}
