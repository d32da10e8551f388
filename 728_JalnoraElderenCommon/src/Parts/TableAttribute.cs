/*
 * Represents one attribute entry inside a table structure part. It keeps a reference to the
 * attribute rather than the object and resolves that reference through the structure's model each
 * time Attribute is read. The key, redundant, external-redundant and nullable flags mark the
 * owning structure dirty only when a value actually changes. The nested converter turns
 * IsNullableValue into and out of Yes/No strings and stored text. ValidateData checks that these
 * flags agree with each other.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resources;
using Attribute = Jalnora.Elderen.Common.Objects.Attribute;

namespace Jalnora.Elderen.Common.Parts
{
	public class TableAttribute : IDescriptive, IExtendsPropertiesObject
	{
		/// <summary>
		/// Null means the entry has no attribute; Id then reports 0 and Name reports an empty
		/// string.
		/// </summary>
		private KBObjectReference m_Attribute;
		private readonly TableStructurePart m_Structure;

		private bool m_IsRedundant;
		private bool m_IsKey;
		private IsNullableValue m_IsNullable;
		private bool m_IsExternalRedundant;

		public TableAttribute(TableStructurePart structure, Attribute attribute)
		{
			m_Structure = structure;
			Attribute = attribute;
		}

		/// <summary>
		/// Builds the reference from the entity key alone, so the attribute is not loaded until
		/// Attribute is read.
		/// </summary>
		public TableAttribute(TableStructurePart structure, int attId)
		{
			m_Structure = structure;
			m_Attribute = new KBObjectReference(Udm.Framework.EntityKey.CreateKey<Attribute>(attId));
		}

		[Browsable(false)]
		public Table Table
		{
			get { return Structure.Table; }
		}

		[Browsable(false)]
		public TableStructurePart Structure
		{
			get { return m_Structure; }
		}

		[Browsable(false)]
		public Attribute Attribute
		{
			get
			{
				if (m_Attribute == null)
					return null;

				// If a reference exists but the model has no such attribute, a GxException naming
				// the id and the table is thrown rather than null being returned.
				var att = (Attribute)m_Attribute.GetKBObject(m_Structure.Model, true);

				if (att == null)
					throw new GxException(Resources.Messages.FormatAttributeInStructureDoesNotExist(m_Attribute.EntityKey.Id, Table.Name));
				return att;
			}
			internal set
			{
				m_Attribute = value == null ? null : new KBObjectReference(value);
			}
		}

		[Browsable(false)]
		public int Id
		{
			get
			{
				// Reads the id straight from the reference key, so it works without loading the
				// attribute.
				if (m_Attribute != null)
					return m_Attribute.EntityKey.Id;
				return 0;
			}
		}

		[Browsable(false)]
		public string Name
		{
			get
			{
				var att = Attribute;
				if (att != null)
					return att.Name;
				return string.Empty;
			}
		}

		[Browsable(false)]
		public Guid Guid
		{
			get
			{
				var att = Attribute;
				if (att != null)
					return att.Guid;
				return Guid.Empty;
			}
		}

		[Browsable(false)]
		public bool IsKey
		{
			get { return m_IsKey; }
			set { SetProperty(ref m_IsKey, value); }
		}

		[Browsable(false)]
		public bool IsInferred
		{
			// Reads the class from the resolved attribute, so the attribute must be set and must
			// exist.
			get { return Attribute.Class == AttributeClass.INFERRED; }
		}

		[Browsable(false)]
		public bool IsRedundant
		{
			get { return m_IsRedundant; }
			set { SetProperty(ref m_IsRedundant, value); }
		}

		[Browsable(false)]
		public bool IsExternalRedundant
		{
			get { return m_IsExternalRedundant; }
			set { SetProperty(ref m_IsExternalRedundant, value); }
		}

		[Browsable(false)]
		public bool IsFormula
		{
			get { return Attribute.Formula != null; }
		}

		[Browsable(false)]
		public IsNullableValue IsNullable
		{
			get
			{
				// The stored m_IsNullable is kept as it is and only hidden while the attribute is
				// inferred.
				if (IsInferred)
					return IsNullableValue.False; // Inferred attributes cannot be null
				return m_IsNullable;
			}

			set { SetProperty(ref m_IsNullable, value); }
		}

		internal class IsNullableValueConverter : EnumConverter
		{
			private static IsNullableValueConverter m_Instance;

			private const string STRING_YES = "Yes";
			private const string STRING_NO = "No";

			public IsNullableValueConverter()
				: base(typeof(IsNullableValue))
			{
			}

			private static IsNullableValueConverter Instance
			{
				get
				{
					// Shared instance, created on first use, that Parse uses for conversions.
					return m_Instance ?? (m_Instance = new IsNullableValueConverter());
				}
			}

			public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
			{
				// The filter applies only when the context's instance exposes a KBModel as
				// "Model". Without a model, or when the empty behavior is the Ver8-and-prior
				// setting, all enum values are offered.
				if (PropertyAccessor.GetValue(context.Instance, "Model") is KBModel m)
				{
					if (m.GetDesignModel().GetPropertyValue<string>("idEMPTY_BEHAVIOR") != "idNB_Ver8AndPrior")
					{
						// We don't want to expose Compatible since you shouldn't be able to save it, it is just migrated from Ver8.
						// See TableAttribute.IsNullable
						var intValues = new System.Collections.Generic.List<IsNullableValue>();

						foreach (IsNullableValue val in base.GetStandardValues(context))
							if (val != IsNullableValue.Compatible)
								intValues.Add(val);

						return new StandardValuesCollection(intValues.ToArray());
					}
				}

				return base.GetStandardValues(context);
			}

			public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
			{
				if (value != null && value is IsNullableValue)
				{
					// Storage types get the enum name, so Compatible round-trips as "Compatible".
					// A plain string gets "Yes" or "No", and Compatible falls through to the base
					// converter.
					if (destinationType == typeof(KMString) || destinationType == typeof(StringStorage))
						return ((IsNullableValue)value).ToString();
					else if (destinationType == typeof(string))
					{
						if ((IsNullableValue)value == IsNullableValue.True)
							return STRING_YES;
						else if ((IsNullableValue)value == IsNullableValue.False)
							return STRING_NO;
					}
				}
				return base.ConvertTo(context, culture, value, destinationType);
			}

			public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
			{
				if (value != null)
				{
					if (value is KMString || value is StringStorage)
					{
						// "Yes" and "No" map directly, and any other stored text goes to the base
						// enum parser; for example, "True" becomes True.
						string sstring = ((StringStorage)value).Data;
						if (sstring == STRING_YES)
							return IsNullableValue.True;
						else if (sstring == STRING_NO)
							return IsNullableValue.False;

						return base.ConvertFrom(context, culture, sstring); // Try to parse as an IsNUllableValue
					}
					else if (value is string)
					{
						string rstring = (string)value;
						if (rstring == STRING_YES)
							return IsNullableValue.True;
						else if (rstring == STRING_NO)
							return IsNullableValue.False;
					}
				}

				return base.ConvertFrom(context, culture, value);
			}

			/// <summary>
			/// Wraps the text in a new storage object and a context that carries the model, so
			/// ConvertFrom takes the storage branch.
			/// </summary>
			public static IsNullableValue Parse<TStringType>(KBModel model, string value)
				where TStringType : StringStorage, new()
			{
				var context = new TypeDescriptorContext(null, model);
				var storage = new TStringType();
				storage.Data = value;

				return (IsNullableValue)Instance.ConvertFrom(context, System.Globalization.CultureInfo.InvariantCulture, storage);
			}


			public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
			{
				return CanConvertToFromType(destinationType) || base.CanConvertTo(context, destinationType);
			}

			public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
			{
				return CanConvertToFromType(sourceType) || base.CanConvertFrom(context, sourceType);
			}

			/// <summary>
			/// The same three types are accepted in both directions.
			/// </summary>
			private static bool CanConvertToFromType(Type type)
			{
				return type == typeof(string) || type == typeof(KMString) || type == typeof(StringStorage);
			}

		}

		[TypeConverter(typeof(IsNullableValueConverter))]
		public enum IsNullableValue
		{
			False,
			True,
			Compatible // Maintained after migration from v8
		}

		/// <summary>
		/// Dirty is set only on a real change, so assigning the current value leaves the structure
		/// untouched.
		/// </summary>
		private void SetProperty(ref bool property, bool value)
		{
			if (property != value)
			{
				property = value;
				SetModeModified();
			}
		}

		private void SetProperty(ref IsNullableValue property, IsNullableValue value)
		{
			if (property != value)
			{
				property = value;
				SetModeModified();
			}
		}

		private void SetModeModified()
		{
			// Changes are tracked on the owning structure part, not on this entry.
			Structure.Dirty = true;
		}

		public override bool Equals(object obj)
		{
			if (base.Equals(obj))
				return true;

			if (obj == null)
				return false;

			// Two entries are equal when they resolve to the same Attribute, so both references
			// must resolve or the Attribute getter throws.
			return obj is TableAttribute && Attribute == ((TableAttribute)obj).Attribute;
		}

		public override int GetHashCode()
		{
			// The hash comes from the resolved attribute so it agrees with Equals; an entry with
			// no reference falls back to the object hash.
			var att = Attribute;
			if (att != null)
				return att.GetHashCode();
			return base.GetHashCode();
		}

		public static bool operator ==(TableAttribute left, TableAttribute right)
		{
			// Two nulls are equal, and a null on the left alone is unequal; a non-null left
			// delegates to Equals, which returns false for null.
			if ((object)left == null && (object)right == null)
				return true;
			if (((object)left) == null)
				return false;

			return left.Equals(right);
		}

		public static bool operator !=(TableAttribute left, TableAttribute right)
		{
			return !(left == right);
		}

		public static implicit operator Attribute(TableAttribute tblAtt)
		{
			if (tblAtt == null)
				return null;
			else
				return tblAtt.Attribute;
		}

		#region IDescriptive Members

		[Browsable(false)]
		string IDescriptive.Type
		{
			get { return Messages.TableAttributeDescriptiveType; }
		}

		[Browsable(false)]
		string IDescriptive.Description
		{
			get { return Name; }
		}

		[Browsable(false)]
		bool IDescriptive.IsReadOnly
		{
			get { return Table.IsReadOnly; }
		}

		#endregion

		/// <summary>
		/// Stops at the first broken rule and adds exactly one error. For example, a key whose
		/// IsNullable is True fails. An inferred attribute reports False and passes, and Compatible
		/// also passes because only True is rejected.
		/// </summary>
		internal bool ValidateData(OutputMessages output)
		{
			if (m_Attribute == null)
			{
				// With no attribute the error names the entry by its position in the structure's
				// Attributes list.
				output.Add(new OutputError(Messages.FormatTableAttributeIsEmpty(Structure.Attributes.IndexOf(this))));
				return false;
			}

			if (IsKey && IsNullable == IsNullableValue.True)
			{
				output.Add(new OutputError(Messages.FormatTableAttributeKeyCannotBeNullable(Name, Table.Name)));
				return false;
			}

			if (IsRedundant && IsNullable == IsNullableValue.True)
			{
				output.Add(new OutputError(Messages.FormatTableAttributeRedundantCannotBeNullable(Name, Table.Name)));
				return false;
			}

			// Exclusion restrictions:
			if (IsExternalRedundant && !IsRedundant)
			{
				output.Add(new OutputError(Messages.FormatTableAttributeExternalRedundant(Name, Table.Name)));
				return false;
			}

			return true;
		}

		#region PropertiesObject methods and properties

		#region IExtendsPropertiesObject Members

		public ICustomTypeDescriptor GetPropertiesExtender()
		{
			// Both extender methods expose the resolved attribute, so property views show the
			// attribute's own properties.
			return Attribute;
		}

		public PropertiesObject GetPropertiesObject()
		{
			return Attribute;
		}

		#endregion

		#endregion
	}
}
