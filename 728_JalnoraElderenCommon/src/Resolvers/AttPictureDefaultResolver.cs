/*
 * Builds a default display picture for an attribute, inheriting the parent's picture when there is
 * one. Otherwise the mask is built from the data type: numeric masks from length, decimals, digit
 * style, thousands separator and prefix; character masks from the case setting; date masks from
 * the date and hour formats; and GUIDs from a fixed pattern. Unlisted types yield a null value but
 * still report success.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class AttPictureDefaultResolver : IDefaultResolver
	{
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
			object parent = AttParentResolver.Instance.GetParent(properties, Parms.Properties.ATT_PICTURE);
			if (parent != null)
			{
				value = PropertyAccessor.GetValue(parent, Parms.Properties.ATT_PICTURE);
				return true;
			}

			string picture = "";
			value = null;
			string dataType = properties.GetPropertyValue(Parms.Pname.OBJ_DATATYPE) as string;
			switch(dataType)
			{
				case "DT_NUMERIC":
				{
					// Length and decimals are parsed from their string form, so both must be
					// present and numeric.
					int length = int.Parse(properties.GetPropertyValue(Parms.Properties.Length).ToString());
					int decimals = int.Parse(properties.GetPropertyValue(Parms.Properties.Decimals).ToString());
					// When there is no room for an integer digit, no picture is produced and the
					// resolver reports no default.
					if(length <= decimals)
						return false;
					string numberStyle = properties.GetPropertyValue(Parms.Properties.idNUMNUMBERS) as string; 
					string prefix = properties.GetPropertyValue(Parms.Properties.idNUMPREFIX) as string;
					bool useThousandsSeparator = bool.Parse(properties.GetPropertyValue(Parms.Properties.idTHOUSANDSEP).ToString());
					
					string mask = "";
					string fillChar = "";
					switch (numberStyle)
					{
						case Parms.Props.idNUMNUMBERS_BLANK:
							mask = "Z";
							fillChar = "9";
							break;
						case Parms.Props.idNUMNUMBERS_ZERO:
							mask = "9";
							fillChar = "9";
							break;
						case Parms.Props.idNUMNUMBERS_BZERO:
							mask = "Z";
							fillChar = "Z";
							break;						
					}
					// Every integer position except the last gets the mask character, and one slot
					// is held back for the decimal point when there are decimals. For example,
					// length 7 with decimals 2 gives 7-(2+2)=3 mask characters plus the fill
					// digit, so four integer digits.
					for(int i = 0; i < length - (decimals > 0 ? decimals + 2 : 1); i++)
					{
						picture += mask;
					}
					picture += fillChar;
					if (useThousandsSeparator)
					{
						// Continuing the example, the integer length is 4, so the first group is
						// 4%3=1 and the rest go in groups of three: ZZZ9 becomes Z,ZZ9.
						int integerLength = length - (decimals > 0 ? decimals + 1 : 0);
						int firstIterationCount = integerLength % 3;
						// An exact multiple of three puts a full group first, so no leading comma
						// is produced.
						if (firstIterationCount == 0 && integerLength > 0)
							firstIterationCount = 3;
						string afterComa = picture.Substring(firstIterationCount);
						picture = picture.Substring(0, firstIterationCount);
						for (int counter = 0; counter < integerLength - firstIterationCount; counter += 3)
						{
							picture += "," + afterComa.Substring(counter,3);
						}
					}
					if (decimals > 0)
					{
						picture += ".";
						for (int index = 0; index < decimals; ++index)
							picture += fillChar;
					}
					// A non-empty prefix is placed before the mask, separated by one space.
					if (!string.IsNullOrEmpty(prefix))
						picture = prefix + " " + picture;
					
					break;

				}
				case "DT_CHARACTER":
				case "DT_VARCHAR":
				case "DT_LONGVARCHAR":
				{
					// Upper case maps to the @! mask; any other case setting leaves the picture
					// empty.
					if(properties.GetPropertyValue(Parms.Properties.idCHARCASE) as string == Parms.Props.idCHARCASE_UPPER)
						picture = "@!";
					else
						picture = "";
					break;
				}
				case "DT_DATETIME" : 
				case "DT_DATE":
				{
					string dateFormat = properties.GetPropertyValue(Parms.Properties.idDATEFORMAT) as string;
					switch (dateFormat)
					{
						case Parms.Props.idDATEFORMAT_SHORT : 
							picture = "99/99/99";
							break;
						case Parms.Props.idDATEFORMAT_LONG : 
							picture = "99/99/9999";
							break;
					}
					if (dataType == "DT_DATETIME")
					{
						// The date and time separator is added unless the date format is none. The
						// final Trim drops it if no listed hour format follows.
						if (dateFormat != Parms.Props.idDATEFORMAT_NONE)
							picture += " ";
                        string hourFormat = properties.GetPropertyValue(Parms.Properties.idHOURFORMAT) as string;
						switch (hourFormat)
						{
							case Parms.Props.idHOURFORMAT_ONLYHOUR:
								picture += "99";
								break;
							case Parms.Props.idHOURFORMAT_HOURMIN:
								picture += "99:99";
								break;
							case Parms.Props.idHOURFORMAT_HOURMINSEC:
								picture += "99:99:99";
								break;
							case Parms.Props.idHOURFORMAT_HOURMINSECMIL:
								picture += "99:99:99.999";
								break;

						}
					}
					break;
				}
				case "DT_GUID":
				{
					picture = "XXXXXXXX-XXXX-XXXX-XXXX-XXXXXXXXXXXX";
					break;
				}
				default:
					return true;
			}

			value = picture.Trim();
			return true;
		}

		public string[] GetDependencies()
		{
			return m_Dependencies;
		}

		#endregion
	}
}
