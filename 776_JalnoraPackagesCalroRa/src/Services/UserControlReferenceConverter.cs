/*
 * Converts between a string name and a UserControlReference for user controls whose ControlType is
 * "grid" in the UserControlsManager definition collection. ConvertFrom turns a name into a
 * reference, and ConvertTo returns the reference's Id. GetStandardValues offers an empty reference
 * plus each grid control accepted by the context instance's IUserControlFilter, and the list is
 * exclusive, so only those choices are allowed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common.Services;

namespace Jalnora.Packages.CalroRa.Services
{
	public class UserControlReferenceConverter : TypeConverter
	{
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return sourceType == typeof(string);
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return destinationType == typeof(string);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			if (!(value is string))
				return null;

			// With a null context, or an instance that does not implement IUserControlFilter,
			// there is no filter and every grid definition is accepted.
			IUserControlFilter filter = (context != null ? context.Instance : null) as IUserControlFilter;
			string sVal = value.ToString();

			foreach (ControlDefinition def in CalroRaServices.UserControlsManager.ControlDefinitionCollection)
			{
				if (def.Name == sVal && def.ControlType == "grid")
				{
					// break ends the search at the first grid definition with this name; if the
					// filter rejects it, the result is null even if a later definition has the
					// same name.
					if (filter != null && !filter.Valid(def))
						break;
					return new UserControlReference(def.Name);
				}
			}
			// An unknown name, or a name that belongs to a control that is not a grid, converts to
			// null.
			return null;
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (value is UserControlReference)
				return ((UserControlReference)value).Id;
			// Any value that is not a reference, including null, becomes an empty string whatever
			// destinationType is.
			return "";
		}

		public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
		{
			return true;
		}

		public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return true;
		}

		public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			IUserControlFilter filter = context.Instance as IUserControlFilter;

			List<UserControlReference> values = new List<UserControlReference>();
			// The empty reference comes first so that "no control" can be chosen; the filter is
			// applied before the grid-type check.
			values.Add(new UserControlReference(""));
			foreach (ControlDefinition def in CalroRaServices.UserControlsManager.ControlDefinitionCollection)
			{
				if (filter != null && !filter.Valid(def))
					continue;

				if (def.ControlType == "grid")
				{
					values.Add(new UserControlReference(def.Name));
				}
			}
			return new StandardValuesCollection(values.ToArray());
		}
	}
}
