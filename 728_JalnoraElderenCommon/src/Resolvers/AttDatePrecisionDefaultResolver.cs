/*
 * Inherits the date precision from the attribute parent when there is one. Otherwise it falls back
 * to the fixed seconds-precision string, so a default is always reported.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class AttDatePrecisionDefaultResolver : IDefaultResolver
	{
		/// <summary>
		/// A static list of property names returned as the dependencies. The same ten names appear
		/// in the hour-format and picture resolvers.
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
			const string ATTRIBUTE_DEFAULT_DATEPRECISION = "idDATEPRECISION_SECONDS";

			object parent = AttParentResolver.Instance.GetParent(properties, Parms.Properties.idDATEPRECISION);
			if (parent != null)
			{
				value = PropertyAccessor.GetValue(parent, Parms.Properties.idDATEPRECISION);
				return true;
			}

			value = ATTRIBUTE_DEFAULT_DATEPRECISION;
			return true;
		}

		public string[] GetDependencies()
		{
			return m_Dependencies;
		}
		#endregion
	}
}
