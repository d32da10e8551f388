/*
 * Reports properties of a domain looked up by model and domain id through Interop, returning 1 or
 * 0 plus out values. A missing domain gives 0 and zeroed or empty outputs instead of an exception.
 * The enumerated-value queries read the domain's EnumValues property. IsEnumerated and GetEnumInfo
 * catch and log any exception, and GetEnumInfo serializes each value as a Prolog list.
 */
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Specifier.Helper.Requests;
using System;
using System.Globalization;
using System.Text;

namespace Jalnora.Specifier.Helper
{
	public class DomainInfo
	{
		public static int i_domain_type(int modelId, int domId, out int type, out int length, out int decimals, out Boolean signed)
		{
			Domain domain = Interop.GetDomain(modelId, domId);
			if(domain == null)
			{
				type = 0;
				length = 0;
				decimals = 0;
				signed = false;
				return 0;
			}
			type = (int)domain.Type;
			length = domain.Length;
			decimals = domain.Decimals;
			signed = domain.Signed;
			return 1;
		}
		public static int i_domain_name(int modelId, int domId, out string name, out string fullName)
		{
			Domain domain = Interop.GetDomain(modelId, domId);
			if(domain == null)
			{
				name = string.Empty;
				fullName = string.Empty;
				return 0;
			}
			// name takes the entity's significant name, while fullName keeps the domain's Name
			// property.
			name = Jalnora.Udm.Framework.Entity.GetSignificantName(domain);
			fullName = domain.Name;
			return 1;
		}

		/// <summary>
		/// Returns the domain key's id cast to int, or 0 when the domain is not found.
		/// </summary>
		public static int GetDomain(int modelId, int domId)
		{
			Domain domain = Interop.GetDomain(modelId, domId);
			if(domain == null)
			{
				return 0;
			}
			return (int)domain.Key.Id;
		}

		/// <summary>
		///   Returns if a Domain is enumerated or not.
		/// </summary>
		/// <returns>0 no, 1 yes.</returns>
		public static int IsEnumerated(int modelId, int domId)
		{
			// The domain counts as enumerated only when the property is present and holds at least
			// one value; any exception is logged and gives 0.
			int isEnumerated = 0;
			try
			{
				Domain domain = Interop.GetDomain(modelId, domId);
				if(domain != null)
				{
					EnumValues values = domain.GetPropertyValue<EnumValues>(Domain.EnumeratedValuesProperty);
					if(values != null && values.Values != null && values.Values.Count > 0)
					{
						isEnumerated = 1;
					}
				}
			}
			catch(Exception e)
			{
				Jalnora.Common.Exceptions.ExceptionManager.LogException(e);
			}
			return isEnumerated;
		}
		/// <summary>
		/// Builds a Prolog list with one entry per enum value, each entry a list of value, name,
		/// description and image spec. Returns 0 when the domain is missing or an exception occurs,
		/// and 1 otherwise, including when there is no enum property.
		/// </summary>
		public static int GetEnumInfo(int modelId, int domId, out string enumValues)
		{
			int retVal = 1;
			StringBuilder sbEnumValues = new StringBuilder();
			KBModel currentModel = Interop.SafeGetModel(modelId);
			try
			{
				Domain domain = Interop.GetDomain(modelId, domId);
				if(domain != null)
				{
					EnumValues values = domain.GetPropertyValue<EnumValues>(Domain.EnumeratedValuesProperty);
					if(values != null)
					{
						int i = 0;
						foreach(EnumValue value in values.Values)
						{
							string imageStr = ImageInfo.ImageToSpec(currentModel, value.Image);
							// A null or empty image spec becomes the Prolog empty list, so each
							// entry keeps four elements.
							if(string.IsNullOrEmpty(imageStr)) { imageStr = PrologFormat.GetEmptyList(); }
							// A comma is placed before every entry except the first (i > 0).
							sbEnumValues.Append(string.Format(CultureInfo.InvariantCulture, "{0}{1}", (i > 0) ? "," : null, PrologFormat.ToList(PrologFormat.ToProlog(value.Value), PrologFormat.ToProlog(value.Name), PrologFormat.ToProlog(value.Description), imageStr)));
							i++;
						}
					}
				}
				else
				{
					retVal = 0;
				}
			}
			catch(Exception e)
			{
				Jalnora.Common.Exceptions.ExceptionManager.LogException(e);
				retVal = 0;
			}
			// Assigned after the try so enumValues is always set; after an error it wraps whatever
			// entries were appended before the failure.
			enumValues = PrologFormat.ToList(sbEnumValues.ToString());
			return retVal;
		}
	}
}
