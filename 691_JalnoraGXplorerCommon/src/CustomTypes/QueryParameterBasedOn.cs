/*
 * Holds a query parameter's "based on" reference to a domain or an attribute of a knowledge base
 * model, and converts it for the property grid. QueryParameterBasedOn stores the model and
 * resolves its key each time a property is read, picking Domain or Attribute from the inherited
 * BasedOn kind. The converter offers an entry with no key, then the domains the data type provider
 * returns for the edited object's type, then every attribute in the model. Display text is the
 * qualified name, with a type suffix only when a domain and an attribute share that name. KMString
 * and StringStorage receive the Guid text of the referenced object. Reading accepts display text,
 * or stored text that is passed to GenericHelper lookups.
 */
using System.Linq;
using System;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Properties;
using System.ComponentModel;
using System.Globalization;
using Jalnora.Architecture.Common.Helpers;
using System.Collections;
using Jalnora.Elderen.Common.Types;
using KMString = Jalnora.Common.Properties.KMString;
using Attribute = Jalnora.Elderen.Common.Objects.Attribute;
using Jalnora.GXplorer.Common.Helpers;

namespace Jalnora.GXplorer.Common.CustomTypes
{
	[KmwElement(Name = "BasedOn"),
	 Serializable,
	 CustomPropertyFeel(Suggest = true),
	 TypeConverter(typeof(QueryParameterBasedOnReferenceConverter))]
	public class QueryParameterBasedOn : BasedOnReference
	{
		/// <summary>
		/// Model used by every KBObject.Get call below. The no-key entry that GetStandardValues
		/// creates leaves it null.
		/// </summary>
		KBModel my_model;

		public QueryParameterBasedOn(KBModel model)
		{
			my_model = model;
		}

		public QueryParameterBasedOn(KBModel model, EntityKey key) :
			base(key)
		{
			my_model = model;
		}

		public QueryParameterBasedOn(KBModel model, EntityKey key, QualifiedName name) :
			base(key, name)
		{
			my_model = model;
		}

		[KmwElement]
		public Attribute Attribute
		{
			get
			{
				// The cast expects the key to name an Attribute whenever BasedOn says Attribute.
				switch (BasedOn)
				{
					case BasedOnType.None:
						return null;
					case BasedOnType.Attribute:
						return (Attribute) KBObject.Get(my_model, Key);
					default:
						return null;
				}
			}
		}

		[KmwElement]
		public Domain Domain
		{
			get
			{
				switch (BasedOn)
				{
					case BasedOnType.None:
						return null;
					case BasedOnType.Domain:
						return (Domain)KBObject.Get(my_model, Key);
					default:
						return null;
				}
			}
		}

		public Guid Guid
		{
			get
			{
				// Resolves the domain or attribute through the properties above. Any other kind
				// falls through to a default-constructed Guid.
				switch (BasedOn)
				{
					case BasedOnType.Domain:
						return Domain.Guid;
					case BasedOnType.Attribute:
						return Attribute.Guid;
					default:
						break;
				}

				return new Guid();
			}
		}
	}

	public class QueryParameterBasedOnReferenceConverter : TypeConverter
	{

		public QueryParameterBasedOnReferenceConverter()
		{
		}

		public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			ArrayList objs = new ArrayList();

			// Listed first, with neither a model nor a key.
			objs.Add(new QueryParameterBasedOn(null));

			KBModel model = PropertyContextHelper.GetModel(context);

			DataTypeProvider dataProvider = DataTypeProvider.GetProvider(model);
			// Domains are filtered by the type of the properties object behind context.Instance.
			// The attributes below are not filtered.
			Domain[] domains = dataProvider.GetDomainsTypes(model, PropertiesObject.GetFrom(context.Instance).GetType());
			foreach (Domain d in domains)
			{
				objs.Add(new QueryParameterBasedOn(model, d.Key));
			}

			Attribute[] attributes = Attribute.GetAll(model).ToArray();
			foreach (Attribute attr in attributes)
			{
				objs.Add(new QueryParameterBasedOn(model, attr.Key));
			}

			return new StandardValuesCollection(objs);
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

		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
		{
			// The model is needed only by Desambiguate, when converting to a string.
			KBModel m = PropertyContextHelper.GetModel(context);


			QueryParameterBasedOn bo = value as QueryParameterBasedOn;

			// Null, or a value of another type, gives "(none)" for every destination type,
			// including KMString and StringStorage.
			if (bo == null)
			{
				return "(none)";
			}
			else
			{
				if (destinationType == typeof(string))
				{
					if (bo.BasedOn == BasedOnType.None)
					{
						return "(none)";
					}
					else
					{
						QualifiedName qualifiedName = GetQualifiedName(bo);

						// The type suffix is added only when both a domain and an attribute have
						// this object name. The output stays a bare name when only one of them
						// exists.
						bool desambiguate = Desambiguate(m, qualifiedName);
						return BasedOnReferenceConverter.GetStringValue(qualifiedName, desambiguate ? (BasedOnType?)bo.BasedOn : null);
					}
				}
				if ((destinationType == typeof(KMString)) || (destinationType == typeof(StringStorage)))
				{
					// Both storage types get the referenced object's Guid text, not its display
					// name.
					return bo.Guid.ToString();
				}
			}

			return null;
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			if (value == null || value.ToString().Trim().Length == 0)
			{
				return null;
			}

			KBModel m = PropertyContextHelper.GetModel(context);

			if (value is string)
			{
				string str = value.ToString();
				string type = "";
				// "Price:attribute" splits into the name "Price" and the type "attribute". The
				// type is compared case-insensitively below, and an empty type tries both kinds.
				int idx = str.IndexOf(":");

				if (idx >= 0)
				{
					type = str.Substring(idx + 1);
					str = str.Substring(0, idx);
				}

				// "Customer, Sales" becomes "Sales.Customer". Only the first two comma parts are
				// used.
				if(str.Contains(","))
				{
					string[] parts = str.Split(new Char[] { ',' });
					str = parts[1].Trim() + "." + parts[0].Trim();
				}

				Domain dom = null;
				Attribute att = null;

				if (type == "" || type.ToLower() == "domain")
				{
					dom = Domain.Get(m, new QualifiedName(str));
				}

				if (type == "" || type.ToLower() == "attribute")
				{
					att = Attribute.Get(m, str);
				}

				// When both lookups succeed the domain wins, matching the lookup order above.
				if (dom != null)
				{
					return new QueryParameterBasedOn(m, dom.Key);
				}
				else if (att != null)
				{
					return new QueryParameterBasedOn(m, att.Key);
				}
				else
				{
					// A name that matches nothing still returns a reference, one with no key,
					// rather than null.
					return new QueryParameterBasedOn(m);
				}
			}
			else if (value is KMString || value is StringStorage)
			{
				// The attribute lookup runs before the domain lookup, the reverse of the string
				// branch's precedence.
				Attribute a = GenericHelper.GetAttribute(m, value.ToString());
				if (a != null)
				{
					return new QueryParameterBasedOn(m, a.Key);
				}

				Domain d = GenericHelper.GetDomain(m, value.ToString());
				if (d != null)
				{
					return new QueryParameterBasedOn(m, d.Key);
				}

				return new QueryParameterBasedOn(m);
			}

			// Reached only for source types other than string, KMString and StringStorage.
			return null;
		}

		private bool Desambiguate(KBModel model, QualifiedName qualifiedName)
		{
			// Only the object name is used, so a domain and an attribute clash whatever their
			// module parts are.
			KBObject d = KBObject.Get(model, typeof(Domain).GUID, new QualifiedName(qualifiedName.ObjectName));
			KBObject a = KBObject.Get(model, typeof(Attribute).GUID, new QualifiedName(qualifiedName.ObjectName));

			return ((a != null) && (d != null));
		}

		private QualifiedName GetQualifiedName(QueryParameterBasedOn basedOnRef)
		{
			QualifiedName fullName = null;
			// Called only after the caller has ruled out BasedOnType.None. Any kind other than
			// Domain is read as an Attribute.
			if (basedOnRef.BasedOn == BasedOnType.Domain)
				fullName = basedOnRef.Domain.QualifiedName;
			else
				fullName = basedOnRef.Attribute.QualifiedName;
			return fullName;
		}
	}
}
