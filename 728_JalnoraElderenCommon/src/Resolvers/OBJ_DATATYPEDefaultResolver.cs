/*
 * Maps the data type of the ATTCUSTOMTYPE property to a DT_ type code string, and declares that
 * property as its only dependency. The mapping is a one-to-one switch. A missing custom type, or
 * any type without a case, yields DT_OBJECT, and the result is always true.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class OBJ_DATATYPEDefaultResolver : IDefaultResolver
	{
		private string[] m_dependencies = new string[] { ObjectProperties.ATTCUSTOMTYPE.ShortName };

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			AttCustomType attCustomType = properties.GetPropertyValue(ObjectProperties.ATTCUSTOMTYPE.ShortName) as AttCustomType;

			// Without a custom type the switch receives GX_USRDEFTYP, which has no case and so
			// lands on DT_OBJECT.
			eDBType dataType = eDBType.GX_USRDEFTYP;
			if (attCustomType != null)
			{
				dataType = (eDBType)attCustomType.DataType;
			}

			string result = "";
			switch (dataType)
			{
				case eDBType.NUMERIC:
					result = "DT_NUMERIC";
					break;
				case eDBType.CHARACTER:
					result = "DT_CHARACTER";
					break;
				case eDBType.VARCHAR:
					result = "DT_VARCHAR";
					break;
				case eDBType.LONGVARCHAR:
					result = "DT_LONGVARCHAR";
					break;
				case eDBType.DATE:
					result = "DT_DATE";
					break;
				case eDBType.DATETIME:
					result = "DT_DATETIME";
					break;
				// BINARY is the only case whose code does not echo the enum name: it becomes
				// DT_BLOB.
				case eDBType.BINARY:
					result = "DT_BLOB";
					break;
				case eDBType.BITMAP:
					result = "DT_BITMAP";
					break;
				case eDBType.GUID:
					result = "DT_GUID";
					break;
				case eDBType.VIDEO:
					result = "DT_VIDEO";
					break;
				case eDBType.AUDIO:
					result = "DT_AUDIO";
					break;
				case eDBType.BINARYFILE:
					result = "DT_BINARYFILE";
					break;
				case eDBType.GEOGRAPHY:
					result = "DT_GEOGRAPHY";
					break;
				case eDBType.GEOPOINT:
					result = "DT_GEOPOINT";
					break;
				case eDBType.GEOLINE:
					result = "DT_GEOLINE";
					break;
				case eDBType.GEOPOLYGON:
					result = "DT_GEOPOLYGON";
					break;
				default:
					result = "DT_OBJECT";
					break;
			}

			value = result;
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}
}
