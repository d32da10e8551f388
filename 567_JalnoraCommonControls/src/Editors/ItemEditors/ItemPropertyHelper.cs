/*
 * Finds the property on a cell item's Data object that matches the column name. It wraps that
 * property with its TypeConverter and a context, so combobox editors can ask whether standard
 * values exist, whether they are exclusive, and what they are. Each lookup builds a fresh wrapper,
 * which is stored in the repository item's PropertyDescriptor.
 */
using System;
using Jalnora.Common.Properties;
using System.ComponentModel;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.ViewInfo;

namespace Jalnora.Common.Controls.Editors.ItemEditors
{
	/// <summary>
	/// Helper container for getting metadata that can be used to customize an <see cref="StructItemEditor"/>
	/// </summary>
	internal static class ItemPropertyHelper
	{
		public static bool UseCombobox(StructCell cell)
		{
			ItemPropertyDescriptor descriptorWrapper = GetPropertyDescriptor(cell);

			// Bool properties are excluded even though a BooleanConverter offers true and false as
			// standard values.
			return descriptorWrapper != null && descriptorWrapper.Descriptor.PropertyType != typeof(bool) && descriptorWrapper.GetStandardValuesSupported();
		}

		public static void SetPropertyDescriptor(CellInfo cellInfo, RepositoryItemComboboxProperty combo)
		{
			if (cellInfo != null && cellInfo.RowInfo != null)
			{
				StructCell cell = StructCell.CellFrom(cellInfo.RowInfo.Node, cellInfo.Column);
				if (cell != null)
				{
					SetPropertyDescriptor(cell, combo);
				}
			}
		}

		public static void SetPropertyDescriptor(StructCell cell, RepositoryItemComboboxProperty combo)
		{
			ItemPropertyDescriptor pd = GetPropertyDescriptor(cell);
			// A null result is stored as well, which replaces any descriptor left from an earlier
			// cell.
			combo.PropertyDescriptor = pd;
		}

		public static void CustomizeCombobox(ComboboxPropertyItemEditor itemEditor, RepositoryItemComboboxProperty combo)
		{
			SetPropertyDescriptor(itemEditor.Cell, combo);

			ItemPropertyDescriptor pd = combo.PropertyDescriptor;
			// When the converter reports its list as exclusive, DirectEdit is set to false.
			if (pd.GetStandardValuesExclusive())
			{
				itemEditor.DirectEdit = false;
			}

			// Standard values are appended to combo.Items in the order the converter returns them.
			foreach (object value in pd.GetStandardValues())
			{
				combo.Items.Add(value);
			}
		}

		private static ItemPropertyDescriptor GetPropertyDescriptor(StructCell cell)
		{
			// Returns null for a null cell, for an item with no Data, or for a column name that
			// PropertyAccessor cannot resolve.
			if (cell == null || cell.Item.Data == null)
			{
				return null;
			}

			ItemPropertyDescriptor pd = new ItemPropertyDescriptor();
			pd.Descriptor = PropertyAccessor.GetDescriptor(cell.Item.Data, cell.Column.Name);

			if (pd.Descriptor == null)
				return null;

			pd.Converter = pd.Descriptor.Converter;
			// The context carries both the descriptor and the data object, so converter queries
			// are made for this specific instance.
			pd.Context = new TypeDescriptorContext(pd.Descriptor, cell.Item.Data);
			return pd;
		}
	}

	/// <summary>
	/// Bundles a descriptor, its converter and a context. The standard-value queries return false
	/// or null when the converter or context is missing. ConvertToString and ConvertFromString call
	/// the converter directly.
	/// </summary>
	internal class ItemPropertyDescriptor
	{
		private PropertyDescriptor m_Descriptor;
		private TypeConverter m_Converter;
		private TypeDescriptorContext m_Context;

		public PropertyDescriptor Descriptor
		{
			get { return m_Descriptor; }
			set { m_Descriptor = value; }
		}

		public TypeConverter Converter
		{
			get { return m_Converter; }
			set { m_Converter = value; }
		}

		public TypeDescriptorContext Context
		{
			get { return m_Context; }
			set { m_Context = value; }
		}

		public bool GetStandardValuesSupported()
		{
			return Converter != null && Context != null && Converter.GetStandardValuesSupported(Context);
		}

		public bool GetStandardValuesExclusive()
		{
			return Converter != null && Context != null && Converter.GetStandardValuesExclusive(Context);
		}

		public TypeConverter.StandardValuesCollection GetStandardValues()
		{
			return Converter != null && Context != null ? Converter.GetStandardValues(Context) : null;
		}

		public string ConvertToString(object value)
		{
			return Converter.ConvertToString(Context, value);
		}

		public object ConvertFromString(string text)
		{
			return Converter.ConvertFromString(Context, text);
		}
	}
}
