/*
 * Describes a template data type as a name with optional length, decimals and type parameters, and
 * converts textual and numeric type descriptions from metadata into it. The FromType overloads
 * normalize type names to the constants below. Object types such as SDT, external objects and BC
 * get a category prefix, and collections are wrapped in a COLLECTION type. ToString and Parse
 * round-trip the value as JSON, which FromType(string) tries before falling back to
 * name(length,decimals) syntax.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Linq;

namespace Jalnora.Generators
{
	public class GeneratorType
	{
		public string Type;
		public int Length;
		public int Decimals;
		/// <summary>
		/// Type arguments, for example the single element type of a COLLECTION.
		/// </summary>
		public GeneratorType[] Parameters;

		public const string NUMERIC = "Numeric";
		public const string BOOLEAN = "Boolean";
		public const string CHARACTER = "Character";
		public const string VARCHAR = "VarChar";
		public const string LONGVARCHAR = "LongVarChar";
		public const string DATE = "Date";
		public const string DATETIME = "DateTime";
		public const string IMAGE = "Image";
		public const string VIDEO = "Video";
		public const string AUDIO = "Audio";
		public const string GUID = "GUID";
		public const string GEOGRAPHY = "Geography";
		public const string SDT = "gx_sdt";
		public const string EXO = "gx_external_object";
		public const string BINARY = "Binary";

		public static GeneratorType CreateParameterizedType(string type, params GeneratorType[] typeParameters)
		{
			return new GeneratorType() { Type = type, Parameters = typeParameters };
		}

		public static GeneratorType FromType(String type, String typeName, String length, String decimals, bool isCollection)
		{
			// Length or decimals text that is null or not an integer becomes 0.
			int lengthInt = Int32.TryParse(length, out int i) ? i : 0;
			int decimalsInt = Int32.TryParse(decimals, out int j) ? j : 0;
			return FromType(type, typeName, lengthInt, decimalsInt, isCollection);
		}

		public static GeneratorType FromType(String type, String typeName, int length, int decimals, bool isCollection)
		{
			GeneratorType result;
			if (type == GeneratorType.EXO)
			{
				// TypesHelper.NormalizeTypeName is applied to typeName after the category prefix,
				// for example "EXO/", "SDT/", "BC/" or "BCL/".
				result = new GeneratorType() { Type = "EXO/" + TypesHelper.NormalizeTypeName(typeName) };
			}
			else if (type == GeneratorType.SDT)
			{
				result = new GeneratorType() { Type = "SDT/" + TypesHelper.NormalizeTypeName(typeName) };
			}
			else if( type == "gx_buscomp")
			{
				result = new GeneratorType() { Type = "BC/" + TypesHelper.NormalizeTypeName(typeName) };
			}
			else if( type == "gx_buscomp_level")
			{
				result = new GeneratorType() { Type = "BCL/" + TypesHelper.NormalizeTypeName(typeName) };
			}
			else
			{
				result = GeneratorType.FromType(type, length, decimals);
			}

			if(isCollection)
			{
				// The collection wrapper is applied after the element type is built, so an SDT
				// collection becomes COLLECTION with one SDT parameter.
				result = new GeneratorType() { Type = "COLLECTION", Parameters = new GeneratorType[] { result } };
			}
			return result;
		}

		public static GeneratorType FromType(String exprDataType)
		{
            if (String.IsNullOrEmpty(exprDataType))
            {
                // An empty or null description yields the type name "Unknown" rather than
                // throwing.
                return new GeneratorType
                {
                    Type = "Unknown"
                };
            }

            try
            {
                // JSON as produced by ToString is tried first. A JsonException is swallowed, and
                // the text is then read as type-name syntax.
                return new GeneratorType().Parse(exprDataType);
            }
            catch (Newtonsoft.Json.JsonException)
            {
            }

            if (exprDataType.Contains("("))
            {

                // For "Numeric(10,2)", the brackets sit at 7 and 12, the type is "Numeric" and the
                // parameter text is "10,2", giving Length 10 and Decimals 2.
                int indexOpenBracket = exprDataType.IndexOf("(");
                int indexCloseBracket = exprDataType.IndexOf(")");
                String exprTypeOnly = exprDataType.Substring(0, indexOpenBracket);
                // Without a closing bracket, IndexOf returns -1, so this test fails and the type
                // keeps length 0.
                if (indexOpenBracket < indexCloseBracket)
                {
                    String p = exprDataType.Substring(indexOpenBracket + 1, indexCloseBracket - indexOpenBracket - 1);
                    try
                    {
                        // A trailing "-" in the parameter text is dropped before splitting, so
                        // "40-" reads as length 40.
                        if (p.EndsWith("-"))
                        {
                            p = p.Substring(0, p.Length - 1);
                        }
                        String[] arrayP = p.Split(',');
                        if (arrayP.Length == 2)
                        {
                            return FromType(exprTypeOnly, Convert.ToInt32(arrayP[0]), Convert.ToInt32(arrayP[1]));
                        }
                        else if (arrayP.Length == 1)
                        {
                            return FromType(exprTypeOnly, Convert.ToInt32(arrayP[0]), 0);
                        }
                    }
                    catch
                    { }
                }
                return FromType(exprTypeOnly, 0, 0);
            }
            // Prefixed names from ToType-style strings are routed back through the category
            // overload, so "BC/Customer" is rebuilt from its name part.
            if (exprDataType.StartsWith("BC/"))
            {
                return FromType("gx_buscomp", exprDataType.Substring("BC/".Length), 0, 0, false);
            }
            if (exprDataType.StartsWith("SDT/"))
            {
                return FromType(GeneratorType.SDT, exprDataType.Substring("SDT/".Length), 0, 0, false);
            }
            return FromType(exprDataType, 0, 0);
        }



		/// <summary>
		/// Matching is case-insensitive and type must not be null. Aliases collapse to one
		/// constant, so "int" gives Numeric and "svchar" gives VarChar, and any unmatched name is
		/// kept as given with its length and decimals.
		/// </summary>
		public static GeneratorType FromType(String type, int length, int decimals = 0)
		{
			if (type.ToLower() == "numeric" || type.ToLower() == "int")
			{
				return new GeneratorType() { Type = GeneratorType.NUMERIC, Length = length, Decimals = decimals };
			}
			else if (type.ToLower() == "boolean")
			{
				return new GeneratorType() { Type = GeneratorType.BOOLEAN };
			}
			else if (type.ToLower() == "character" || type.ToLower() == "char")
			{
				return new GeneratorType() { Type = GeneratorType.CHARACTER, Length = length };
			}
			else if (type.ToLower() == "varchar" || type.ToLower() == "vchar" || type.ToLower() == "svchar")
			{
				return new GeneratorType() { Type = GeneratorType.VARCHAR, Length = length };
			}
			else if (type.ToLower() == "longvarchar")
			{
				return new GeneratorType() { Type = GeneratorType.LONGVARCHAR, Length = length };
			}
			else if (type.ToLower() == "dtime" || type.ToLower() == "datetime")
			{
				return new GeneratorType() { Type = GeneratorType.DATETIME, Length = length, Decimals = decimals };
			}
			else if (type.ToLower() == "bits" || type.ToLower() == "bitmap")
			{
				return new GeneratorType() { Type = GeneratorType.IMAGE, Length = length };
			}
			else if (type.ToLower() == "date")
			{
				return new GeneratorType() { Type = GeneratorType.DATE, Length = length };
			}
			else if (type.ToLower() == "geography")
			{
				return new GeneratorType() { Type = GeneratorType.GEOGRAPHY, Length = length };
			}
			else if (type.ToLower() == "geopoint")
			{
				return new GeneratorType() { Type = GeneratorType.GEOGRAPHY, Length = length };
			}
			else if (type.ToLower() == "geoline")
			{
				return new GeneratorType() { Type = GeneratorType.GEOGRAPHY, Length = length };
			}
			else if (type.ToLower() == "geopolygon")
			{
				return new GeneratorType() { Type = GeneratorType.GEOGRAPHY, Length = length };
			}
			else if (type.ToLower() == "guid")
			{
				return new GeneratorType() { Type = GeneratorType.GUID, Length = length };
			}
			else if (type.ToLower() == "video")
			{
				return new GeneratorType() { Type = GeneratorType.VIDEO, Length = length };
			}
			else if (type.ToLower() == "audio")
			{
				return new GeneratorType() { Type = GeneratorType.AUDIO, Length = length };
			}
			else if (type.ToLower() == "binary")
			{
				return new GeneratorType() { Type = GeneratorType.BINARY, Length = length };
			}
			return new GeneratorType() { Type = type, Length = length, Decimals = decimals };
		}

		// IMPORTANT: Be sure to keep back compatibility with AttributeDataType enum
		public static GeneratorType FromType(int internalType)
		{
			// Character maps to VarChar with length 40 rather than to Character. Integers become
			// Numeric(4), numbers Numeric(10,2), and any unrecognised value becomes Character(20).
			if (internalType == (int)AttributeDataType.Boolean) // boolean
				return GeneratorType.FromType("boolean", 0, 0);
			else if (internalType == (int)AttributeDataType.Character)  // char
				return GeneratorType.FromType("varchar", 40, 0);
			else if (internalType == (int)AttributeDataType.LongInteger) // int
				return GeneratorType.FromType("numeric", 4, 0);
			else if (internalType == (int)AttributeDataType.Number) // decimal
				return GeneratorType.FromType("numeric", 10, 2);
			else if (internalType == (int)AttributeDataType.DateTime) // date
				return GeneratorType.FromType("datetime", 4, 0);
			// Default: character
			return GeneratorType.FromType("character", 20, 0);
		}

		public override string ToString()
		{
			// Serializes all four public fields, which is the JSON form FromType(string) accepts
			// first.
			return JsonConvert.SerializeObject(this);
		}

		/// <summary>
		/// The result is a new instance built from s; the instance this is called on is not
		/// changed.
		/// </summary>
		public GeneratorType Parse(string s)
		{
			return JsonConvert.DeserializeObject<GeneratorType>(s);
		}
	}
}
