/*
 * Inherits the hour format from the attribute parent when there is one. Otherwise it derives the
 * format from this object's date precision: millisecond precision selects
 * hour-minute-second-millisecond, and any other precision selects hour-minute.
 */
using System;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class AttHourFormatDefaultResolver : IDefaultResolver
	{
		/// <summary>
		/// The static dependency list, identical to the lists in the date-precision and picture
		/// resolvers.
		/// </summary>
		private static readonly string[] m_Dependencies = 
			new string[] { 
				Parms.Pname.AttCustomType, 
				Parms.Properties.Length, 
				Parms.Properties.Decimals, 
				Parms.Properties.Signed, 
				Parms.Properties.idNUMNUMBERS,	
				Parms.Properties.idTHOUSANDSEP, 
				Parms.Properties.idNUMPREFIX, 
				Parms.Properties.idCHARCASE,
				Parms.Properties.idDATEFORMAT,
				Parms.Properties.idHOURFORMAT
			};

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			object parent = AttParentResolver.Instance.GetParent(properties, Parms.Properties.idHOURFORMAT);
			if (parent != null)
			{
				value = PropertyAccessor.GetValue(parent, Parms.Properties.idHOURFORMAT);
				return true;
			}

			// Equals is called on the read value itself, so this step needs a non-null precision
			// string.
			string precision = properties.GetPropertyValue<string>(Parms.Properties.idDATEPRECISION);
			if (precision.Equals(Parms.Props.idDATEPRECISION_MILLISECONDS))
				value = Parms.Props.idHOURFORMAT_HOURMINSECMIL;
			else
				value = Parms.Props.idHOURFORMAT_HOURMIN;

			return true;
		}

		public string[] GetDependencies()
		{
			return m_Dependencies;
		}

		#endregion

	}
}
