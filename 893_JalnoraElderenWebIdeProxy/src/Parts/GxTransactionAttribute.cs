/*
 * Wraps a TransactionAttribute. The name and the key flag are read and written on the wrapper
 * itself, while description, formula and data type go to its underlying Attribute. The Formula
 * setter parses text with FormulaConverter, using every attribute of the owning transaction as
 * context. Errors are sent to the output service as an error line rather than thrown. The
 * DataTypeString setter accepts "Name=type" to reuse or create a domain, then parses the value,
 * retrying it as a domain reference if the first parse fails. Properties is built once and is
 * extended with three descriptors taken from the transaction attribute itself.
 */
using Jalnora.Common.Helpers.Structure;
using Jalnora.Elderen.Common.Collections;
using Jalnora.Elderen.Common.Converters;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.WebIdeProxy.PrireNor;
using Jalnora.Elderen.WebIdeProxy.Output;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Globalization;

namespace Jalnora.Elderen.WebIdeProxy.Parts
{
    public class GxTransactionAttribute
    {
		private TransactionAttribute m_att;
		private PrireNorObject m_properties;

		internal GxTransactionAttribute(TransactionAttribute att)
		{
			this.m_att = att;
		}

		/// <summary>
		/// True only for a wrapper built around null.
		/// </summary>
		public bool IsNull
		{
			get
			{
				return (this.m_att == null);
			}
		}
		internal TransactionAttribute InnerTransactionAttribute
		{
			get
			{
				return this.m_att;
			}
		}
		public string Name
		{
			get
			{
				return this.m_att.Name;
			}
			set
			{
				this.m_att.Name = value;
			}
		}
		public bool IsKey
		{
			get
			{
				return this.m_att.IsKey;
			}
			set
			{
				this.m_att.IsKey = value;
			}
		}
		public bool IsDescriptionAttribute
		{
			get
			{
				return this.m_att.IsDescriptionAttribute;
			}
		}
		public bool IsNullable
		{
			get
			{
				// Only the True value counts; any other IsNullableValue reads as false.
				return (this.m_att.IsNullable == TableAttribute.IsNullableValue.True);
			}
		}
		public bool IsForeignKey
		{
			get
			{
				return this.m_att.IsForeignKey;
			}
		}
		public bool IsInferred
		{
			get
			{
				return this.m_att.IsInferred;
			}
		}

		public string Formula
		{
			get
			{
				Formula formula = this.m_att.Attribute.Formula;
				// No formula reads as an empty string rather than null.
				if (formula == null)
				{
					return "";
				}
				return formula.ToString();
			}
			set
			{
				try
				{
					TypeConverter converter = new FormulaConverter();
					// If the converter cannot take strings, the assignment is skipped and the old
					// formula stays.
					if (converter.CanConvertFrom(typeof(string)))
					{
						Jalnora.Elderen.Common.Collections.AttributeCollection attributes = new Jalnora.Elderen.Common.Collections.AttributeCollection();
						// The context lists every attribute of the owning transaction so the
						// formula text can refer to them by name.
						foreach (Jalnora.Elderen.Common.Objects.Attribute att in m_att.Transaction.GetAttributes())
						{
							attributes.Add(att);
						}

						FormulaTypeDescriptorContext context = new FormulaTypeDescriptorContext(this.m_att.Attribute, attributes);
						context.EditingFormula = true;
						object newValue = converter.ConvertFrom(context, CultureInfo.InvariantCulture, value);

						// A converted value that is not a Formula sets the formula to null.
						this.m_att.Attribute.Formula = newValue as Formula;
					}
				}
				catch(Exception e)
				{
					// No exception reaches the caller; only its message appears as an output error
					// line.
					InternalOutputService.Instance.AddErrorLine(e.Message);
				}
			}
		}

		public string Description
		{
			get
			{
				return this.m_att.Attribute.Description;
			}
			set
			{
				this.m_att.Attribute.Description = value;
			}
		}

		public string DataTypeString
		{
			get
			{
				return this.m_att.Attribute.GetPropertyValue<string>("DataTypeString");
			}
			set
			{
				// Only an "=" after the first character triggers domain handling, for example
				// "Price=Numeric(10.2)"; a leading "=" or no "=" skips it.
				if (value.IndexOf("=") > 0)
					value = TryDefineDomain(value);

				// The value is first parsed as given; if ParseInto returns false it is retried as
				// a domain reference, so "Price" becomes "domain:Price".
				if (!Jalnora.Elderen.Common.Types.DataType.ParseInto(this.m_att.Model, value, this.m_att.Attribute))
					Jalnora.Elderen.Common.Types.DataType.ParseInto(this.m_att.Model, "domain:" + value, this.m_att.Attribute);
			}
		}

		private string TryDefineDomain(string expr)
		{
			// An expression with more than one "=" comes back unchanged and is then parsed as it
			// stands.
			string[] parts = expr.Split('=');
			if (parts.Length != 2)
				return expr;

			// An existing domain with that name is reused, and the type on the right-hand side is
			// then ignored.
			Domain existingDom = Domain.Get(m_att.Model, new Jalnora.Architecture.Common.Objects.QualifiedName(parts[0].Trim()));
			if (existingDom != null)
				return "domain:" + existingDom.Name;

			try
			{
				// A new domain gets the left-hand name and the right-hand type and is saved before
				// its reference is returned; the result of ParseInto is not checked.
				Domain newDomain = Domain.Create(m_att.Model);
				newDomain.Name = parts[0].Trim();
				DataType.ParseInto(m_att.Model, parts[1].Trim(), newDomain);
				newDomain.Save();
				return "domain:" + newDomain.Name;
			}
			catch
			{
				// On any failure the original text is returned, so the setter goes on to parse it
				// unchanged.
				return expr;
			}
		}

		/// <summary>
		/// These names belong to the transaction attribute's own properties, not to the underlying
		/// Attribute, so they are added on top of the Attribute's descriptors.
		/// </summary>
		static List<string> m_extendedProps = new List<string>() { "IsNullable", "IsKey", "IsRedundant" };

		public PrireNorObject Properties
		{
			get
			{
				if (this.m_properties == null)
				{
					this.m_properties = new PrireNorObject(this.m_att.Attribute);

					ExtendDescriptor(this.m_properties, m_att);
				}
				return this.m_properties;
			}
		}

		private static void ExtendDescriptor(PrireNorObject properties, TransactionAttribute trnAtt)
		{
			// Only the transaction attribute's descriptors whose names are in the list above get
			// wrapped and added.
			foreach (PropertyDescriptor pDesc in TypeDescriptor.GetProperties(trnAtt))
			{
				if (!m_extendedProps.Contains(pDesc.Name)) continue;

				properties.AddExtendedDescriptor(new GxPropertyDescriptor(pDesc, trnAtt));
			}
		}

		public GxEntityKey Key
		{
			get
			{
				// Each read builds a new key wrapper; Parent below does the same.
				return new GxEntityKey(this.m_att.Key);
			}
		}

        public string Guid
        {
            get
            {
                return this.m_att.Guid.ToString();
            }
        }

        public GxTransactionLevel Parent
        {
            get
            {
                return new GxTransactionLevel(this.m_att.Parent);
            }
        }

		public bool SetPropertyValue(string propName, string propValue)
		{
			// Passes the owning level's structure, the attribute name and m_att cast to Attribute
			// to the shared accessor.
			return GxPropertyAccessor.SetPropertyValue(this.m_att.Parent.Structure, this.m_att.Name, (Jalnora.Elderen.Common.Objects.Attribute)this.m_att, propName, propValue);
		}
    }
}
