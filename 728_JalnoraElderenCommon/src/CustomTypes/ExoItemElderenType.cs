/*
 * Defines an Elderen type whose length, decimals, sign and collection flag are kept in
 * ExoItem-named properties, along with its converter, factory and change validator. The converter
 * builds a factory bound to the edited instance's PropertiesObject. The factory forwards to the
 * static Create overloads, which delegate to the generic ElderenType helpers. The validator checks
 * the object's defined enumeration values against the proposed data type. When any value fails, it
 * lets the user regenerate the values, keep them, or cancel the change.
 */
using System.ComponentModel;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using System;
using System.Windows.Forms;
using Jalnora.Elderen.Common.Objects;
using System.Globalization;

namespace Jalnora.Elderen.Common.CustomTypes
{
	[TypeConverter(typeof(ExoItemElderenTypeConverter))]
	[Jalnora.Common.Properties.CustomPropertyFeel(Suggest = true, AutoCompleteSource = AutoCompleteSource.CustomSource)]
	[UIValidator(typeof(ExoItemElderenTypeUIValidResolver))]
	public class ExoItemElderenType : PropertiesElderenType
	{
		/// <summary>
		/// Names of the properties that hold this type's length, decimals, sign and collection
		/// flag; they are passed to the base constructor.
		/// </summary>
		internal static readonly string[] s_GxTypeProps = new string[] { "ExoItemLength",
																			"ExoItemDecimals",
																			"ExoItemSigned",
																			"ExoItemIsCollection" };

        protected ExoItemElderenType(Jalnora.Common.Properties.PropertiesObject propObj)
            :base (propObj, s_GxTypeProps, true)
		{}

		/// <summary>
		/// These overloads hide the base's static Create members, so callers receive the derived
		/// type.
		/// </summary>
		public new static ExoItemElderenType Create(PropertiesObject typedObj, AttCustomType type)
		{
			return ElderenType.Create<ExoItemElderenType>(typedObj, type);
		}
		public new static ExoItemElderenType Create(PropertiesObject typedObj, eDBType type, object content)
		{
			return ElderenType.Create<ExoItemElderenType>(typedObj, type, content);
		}
		public new static ExoItemElderenType Create(PropertiesObject typedObj, eDBType type)
		{
			return ElderenType.Create<ExoItemElderenType>(typedObj, type);
		}
		public new static ExoItemElderenType Create(PropertiesObject typedObj)
		{
			return ElderenType.Create<ExoItemElderenType>(typedObj);
		}
		public new static ExoItemElderenType CreateFromObject(object typedObj, string objName, eDBType type)
		{
			return ElderenType.CreateFromObject<ExoItemElderenType>(typedObj, objName, type);
		}
	}

	public class ExoItemElderenTypeConverter : PropertiesElderenTypeConverter
	{
		protected override IElderenTypeFactory GetFactory(ITypeDescriptorContext context)
		{
			return new ExoItemElderenTypeFactory(Jalnora.Common.Properties.PropertiesObject.GetFrom(context.Instance));
		}
	}
	public class ExoItemElderenTypeFactory : IElderenTypeFactory
	{
		Jalnora.Common.Properties.PropertiesObject m_TypedObj;
		public ExoItemElderenTypeFactory(Jalnora.Common.Properties.PropertiesObject typedObj)
		{
			m_TypedObj = typedObj;
		}

		public IElderenType Create(AttCustomType cType)
		{
			return ExoItemElderenType.Create(m_TypedObj, cType);
		}
		public IElderenType Create(eDBType itemType, object content)
		{
			return ExoItemElderenType.Create(m_TypedObj, itemType, content);
		}
	}
	
	public class ExoItemElderenTypeUIValidResolver : IUIValidator
	{
		public bool Validate(object instance, string propName, object value)
		{
			// Only Domain objects are checked. For anything else, or when no enumeration values
			// are defined, the change is accepted.
			Domain d = PropertiesObject.GetFrom(instance) as Domain;
			if (d == null)
				return true;

			EnumValues values = d.GetPropertyValue<EnumValues>("IDEnumDefinedValues");
			if (values == null)
				return true;
			
			bool signed = d.GetPropertyValue<bool>("Signed");
			int length = d.GetPropertyValue<int>("Length");
			int decimals = d.GetPropertyValue<int>("Decimals");
			// The proposed value must implement IDataType; its DataType is the type the values are
			// checked against.
			eDBType type = ((IDataType)value).DataType;

			if (IsValid(values, signed, length, decimals, type))
				return true;

			bool result = true;
			using (ElderenTypeValidatorControl frm = new ElderenTypeValidatorControl())
			{
				// Sample values are generated on a copy, so the dialog can preview them without
				// touching the stored list.
				EnumValues vals = values.Clone();
				GenerateValues(type, vals);

				frm.Values = vals;
				switch (frm.ShowDialog(UIServices.Environment.MainWindow))
				{
					// Retry writes generated values into the stored list and accepts the change,
					// and Cancel rejects it. Any other result accepts the change and leaves the
					// values as they were.
					case DialogResult.Retry:
						GenerateValues(type, values);
						break;
					case DialogResult.Cancel:
						result = false;
						break;
				}
			}
			return result;
		}

		/// <summary>
		/// Rewrites each value by its position i. Numeric values become i, so the third entry gets
		/// "2". Date and datetime values become the current date plus i days. Other types leave the
		/// values untouched.
		/// </summary>
		private static void GenerateValues(eDBType type, EnumValues enumValues)
		{
			int i = 0;
			foreach (EnumValue v in enumValues.Values)
			{
				DateTime dt = DateTime.Now.AddDays(i);
				switch (type)
				{
					case eDBType.NUMERIC:
						v.Value = i.ToString(CultureInfo.CurrentCulture);
						break;
					case eDBType.DATE:
						v.Value = dt.ToString("yyyy/MM/dd");
						break;
					case eDBType.DATETIME:
						v.Value = dt.ToString("yyyy/MM/dd hh:mm:ss");
						break;
				}
				i++;
			}
		}

		private static bool IsValid(EnumValues enumValues, bool signed, int length, int decimals, eDBType type)
		{
			foreach (EnumValue v in enumValues.Values)
			{
				// A single invalid entry fails the whole list; an empty list is valid.
				if (!EnumValuesValidResolver.IsValidValue(v, type, signed, length, decimals))
					return false;
			}

			return true;
		}
	}
}
