/*
 * Describes REST service entries, their data structures and their parameters as data-contract
 * objects, and stores them as JSON files through JsonHelper. A RestEntry holds a list of RestParm
 * and an optional RestStructure, and a RestStructure can nest further RestStructure levels.
 * Properties without [DataMember] are computed from the stored fields on every read and are never
 * written to JSON. RestParm maps its database type to OData, Java, .NET and Swagger type names,
 * and to Java conversion snippets, through ODataTypeUtil and SwaggerTypeUtil. EntityComparer sorts
 * entries by FullName.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes.RuleDefinition;
using Jalnora.Common.Helpers.Kb;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.RestServiceDL.Generator {
	/// <summary>
	/// Reads and writes any type with a parameterless constructor to and from JSON files with
	/// DataContractJsonSerializer. Errors are printed to the console and never reach the caller.
	/// </summary>
	public class JsonHelper {
		/// <summary>
		/// A null object returns without touching the file. Otherwise any existing file is
		/// replaced, because FileMode.Create truncates it. Any exception is caught and only its
		/// message is printed.
		/// </summary>
		public static void Serialize<T> (string filename, T kbObject) where T: new() {
			try {
				if (kbObject == null) {
					return;
				}

				DataContractJsonSerializer t = new DataContractJsonSerializer (typeof (T));

				using (FileStream stream = new FileStream (filename, FileMode.Create)) {
					t.WriteObject (stream, kbObject);
				}
			} catch (Exception x) {
				Console.WriteLine (x.Message);
			}
		}

		/// <summary>
		/// A missing or unreadable file gives a freshly constructed T, not an exception, so callers
		/// always get a non-null result.
		/// </summary>
		public static T Deserialize<T> (string filename) where T: new() {
			try {

				// The file is checked before opening so that a missing file gets its own message
				// and the default object, instead of an exception being thrown and caught.
				if (!File.Exists (filename)) {
					Console.WriteLine (string.Format ("{0} doesn't exist", filename));
					return new T ();
				}

				DataContractJsonSerializer t = new DataContractJsonSerializer (typeof (T));

				using (FileStream stream = new FileStream (filename, FileMode.Open)) {
					return (T) t.ReadObject (stream);
				}
			} catch (Exception x) {
				Console.WriteLine (x.Message);
			}

			// Reached only when reading or parsing throws. The caught message has already been
			// printed.
			return new T ();
		}
	}

	/// <summary>
	/// Only the [DataMember] members below are stored in JSON. Module, UriName, HasModule,
	/// ObjectArticlePrefix and the parameter views are recomputed from them.
	/// </summary>
	[DataContract]
	public class RestEntry {

		[DataMember]
		public string Name {
			get;
			set;
		}

		[DataMember]
		public string FullName {
			get;
			set;
		}

		[DataMember]
		public string Description {
			get;
			set;
		}

		/// <summary>
		/// True only when FullName contains a dot after its first character (see Module).
		/// </summary>
		public bool HasModule {
			get { return Module != null; }
		}

		/// <summary>
		/// The module is everything before the last dot. For "Sales.Orders.Customer" it is
		/// "Sales.Orders". A name with no dot, or whose only dot is at index 0, gives null.
		/// </summary>
		public string Module {
			get {
				if (!string.IsNullOrEmpty (FullName) && FullName.IndexOf ('.') > 0) {
					return FullName.Substring (0, FullName.LastIndexOf ('.'));
				}
				
				return null;
			}
		}

		/// <summary>
		/// Turns the dotted name into a path. "Sales.Orders.Customer" becomes
		/// "Sales/Orders/Customer", and a null or empty FullName gives an empty string.
		/// </summary>
		public string UriName {
			get {
				if (!string.IsNullOrEmpty (FullName)) {
					return FullName.Replace ('.', '/');
				}

				return string.Empty;
			}
		}

		[DataMember]
		public bool isOpenAPI {
			get;
			set;
		}
		
		[DataMember]
		public bool isOData {
			get;
			set;
		}
		
		/// <summary>
		/// The structure's own FullName and Module are separate from this entry's.
		/// </summary>
		[DataMember]
		public RestStructure SDT {
			get;
			set;
		}

		[DataMember]
		public bool IsDP {
			get;
			set;
		}

		[DataMember]
		public bool IsBC {
			get;
			set;
		}

		[DataMember]
		public bool IsSDT {
			get;
			set;
		}

		/// <summary>
		/// Returns "an" or "a" depending on the first letter of Name (see
		/// StringUtils.ArticlePrefix).
		/// </summary>
		public string ObjectArticlePrefix {
			get {
				return StringUtils.ArticlePrefix (Name);
			}
		}

		[DataMember]
		public List<RestParm> Parameters;

		/// <summary>
		/// Keeps the IN and INOUT parameters in their original order. Gives null when Parameters is
		/// null, and an empty list when none match.
		/// </summary>
		public List<RestParm> InParameters {

			get {
				if (this.Parameters != null) {
					return this.Parameters.FindAll (delegate (RestParm x) {
						return (x.Inout == ParameterAccess.PARM_IN || x.Inout == ParameterAccess.PARM_INOUT);
					});
				}

				return null;
			}
		}

		/// <summary>
		/// Keeps the OUT and INOUT parameters, so an INOUT parameter appears in both this list and
		/// InParameters. Gives null when Parameters is null.
		/// </summary>
		public List<RestParm> OutParameters {

			get {
				if (this.Parameters != null) {
					return this.Parameters.FindAll (delegate (RestParm x) {
						return (x.Inout == ParameterAccess.PARM_OUT || x.Inout == ParameterAccess.PARM_INOUT);
					});
				}

				return null;
			}
		}
	}

	/// <summary>
	/// Plain fields with no data-contract attributes, so JsonHelper does not persist them as a
	/// contract.
	/// </summary>
	public class HostInfo {
		public string BasePath;
		public string Host;
		public string Scheme;
		public string Version;
		public string Title;
		public string package;
		public string netnamespace;
	}

	public class FormatInfo {
		public bool VendorExtensionEnabled;
		public bool AlphaNumericEntityNames;
	}

	/// <summary>
	/// One level of a structured type. Its attributes are RestParm values, and its child levels are
	/// in SubLevels.
	/// </summary>
	[DataContract]
	public class RestStructure {	

		[DataMember]
		public string FullName;

		[DataMember]
		public string Name;

		/// <summary>
		/// Empty or null marks a root level (see IsRootLevel).
		/// </summary>
		[DataMember]
		public string ParentLevel;

		[DataMember]
		public List<RestParm> Attributes;

		[DataMember]
		public bool IsCollection;

		[DataMember]
		public string CollectionItemName;

		[DataMember]
		public List<RestStructure> SubLevels;

		public bool HasCollectionItemName {

			get {
				return string.IsNullOrEmpty (this.CollectionItemName);
			}
		}

		public bool HasModule {
			get { return Module != null; }
		}

		/// <summary>
		/// Same dot rule as RestEntry.Module: "A.B.C" gives "A.B", and a name without an inner dot
		/// gives null.
		/// </summary>
		public string Module {
			get {
				if (!string.IsNullOrEmpty (FullName) && FullName.IndexOf ('.') > 0) {
					return FullName.Substring (0, FullName.LastIndexOf ('.'));
				}

				return null;
			}
		}

		/// <summary>
		/// Filters Attributes down to the key ones, in order. Gives null when Attributes is null.
		/// </summary>
		public List<RestParm> KeyAttributes {
			get {
				if (this.Attributes != null) {
					return this.Attributes.Where (x => x.IsKey).ToList ();
				}

				return null;
			}
		}

		public bool IsRootLevel  { 
			get {
				return string.IsNullOrEmpty(ParentLevel);
			}
		}
	}

	/// <summary>
	/// One parameter or attribute. Type, Length and Decimals together drive every derived type name
	/// and conversion snippet below.
	/// </summary>
	[DataContract]
	public class RestParm {

		/// <summary>
		/// This backing field is not a data member, so its value is serialized through the Name
		/// property.
		/// </summary>
		private string name;

		/// <summary>
		/// Decides whether the parameter shows up in RestEntry.InParameters, OutParameters or both.
		/// </summary>
		[DataMember]
		public ParameterAccess Inout;

		[DataMember]
		public string FullName;

		[DataMember]
		public int Length;

		[DataMember]
		public int Decimals;

		[DataMember]
		public string Description;

		[DataMember]
		public bool IsKey;

		[DataMember]
		public bool IsFilterAtt;

		[DataMember]
		public bool IsNullable;

		[DataMember]
		public string DefaultValue;

		[DataMember]
		public eDBType Type;

		[DataMember]
		public string SDTType;

		[DataMember]
		public string Name {
			get {
				return name;
			}

			set {
				this.name = value;
			}
		}

		/// <summary>
		/// TextInfo.ToTitleCase capitalizes the first letter of each word and lowercases the rest,
		/// unless the word is all uppercase. For example, "customerName" becomes "Customername".
		/// </summary>
		public string CamelName {
			get {
				return CultureInfo.InvariantCulture.TextInfo.ToTitleCase (name);
			}
		}

		/// <summary>
		/// True only for a non-key, non-collection parameter whose .NET type is not "byte[]".
		/// Because of that, VIDEO, AUDIO, BITMAP and BLOB parameters never count.
		/// </summary>
		public bool IsSecondaryAtt {
			get {
				return (!IsKey) && !IsCollection && !NETType.Equals ("byte[]");
			}
		}

		[DataMember]
		public bool IsCollection{ get; set; }

		[DataMember]
		public string CollectionItemName;

		public bool HasCollectionItemName {
			get {
				return string.IsNullOrEmpty (CollectionItemName);
			}
		}

		public string SwaggerType {
			get {
				return SwaggerTypeUtil.GxToSwaggerType (Type, Decimals);
			}
		}

		public string SwaggerFormat {
			get {
				return SwaggerTypeUtil.GxToSwaggerFormat (Type, Decimals, Length);
			}
		}

		public bool IsStringType {
			get {
				return ODataTypeUtil.GxIsStringType (Type);
			}
		}
		
		public bool IsDateTimeType {
			get {
				return Type.Equals (eDBType.DATE) || Type.Equals (eDBType.DATETIME);
			}
		}
		
		public bool IsNotStringType {
			get {
				return !ODataTypeUtil.GxIsStringType (Type);
			}
		}

		public bool IsNumericType {
			get {
				return ODataTypeUtil.GxIsNumericType (Type);
			}
		}

		public bool HasDecimals {
			get {
				return Decimals > 0;
			}
		}

		public bool IsTrimmableType {
			get {
				return ODataTypeUtil.GxIsTrimmableType (Type);
			}
		}

		/// <summary>
		/// The Convert*Java properties return the prefix ([0]) and suffix ([1]) that wrap a Java
		/// expression to turn it into this parameter's type.
		/// </summary>
		public string ConvertStartJava {
			get {
				return ODataTypeUtil.GxConvertToTypeStartJava (Type, Length, Decimals);
			}
		}

		public string ConvertEndJava {
			get {
				return ODataTypeUtil.GxConvertToTypeEndJava (Type, Length, Decimals);
			}
		}

		public string ConvertStrStartJava {
			get {
				return ODataTypeUtil.GxStrToTypeStartJava (Type, Length, Decimals);
			}
		}

		public string ConvertStrEndJava {
			get {
				return ODataTypeUtil.GxStrToTypeEndJava (Type, Length, Decimals);
			}
		}
		public string ODataType {
			get {
				return ODataTypeUtil.GxToODataType (Type, Length, Decimals);
			}
		}

		public string JavaType {
			get {
				return ODataTypeUtil.GxToJavaType (Type, Length, Decimals);
			}
		}

		/// <summary>
		/// Differs from NETType only for DATE and DATETIME, which give "DateTimeOffset" instead of
		/// "DateTime".
		/// </summary>
		public string NETTypeClass {
			get {
				if (Type.Equals (eDBType.DATE) || Type.Equals (eDBType.DATETIME)) {
					return "DateTimeOffset";
				}
				return ODataTypeUtil.GxToNetType (Type, Length, Decimals);
			}
		}

		public string NETType {
			get {
				return ODataTypeUtil.GxToNetType (Type, Length, Decimals);
			}
		}
	}

	/// <summary>
	/// Orders entries by a culture-sensitive comparison of FullName when both entries are non-null.
	/// </summary>
	class EntityComparer: Comparer<RestEntry> {

		public override int Compare (RestEntry x, RestEntry y) {
			if (x != null && y != null) {
				return String.Compare (x.FullName, y.FullName);
			}

			return -1; 
		}
	}


	/// <summary>
	/// Maps a database type, together with its length and decimals, to type names and Java
	/// conversion wrappers. NUMERIC uses the same size rule for OData, Java and .NET.
	/// </summary>
	class ODataTypeUtil {

		public static string GxConvertToTypeStartJava(eDBType gxtype, int length, int decimals) {
			return GxObjectToTypeJava(gxtype, length, decimals)[0];
		}
	   
		public static string  GxConvertToTypeEndJava(eDBType gxtype, int length, int decimals) {
			return GxObjectToTypeJava(gxtype, length, decimals)[1];
		}

		/// <summary>
		/// Returns a prefix and suffix for turning an object expression into the Java type. Take
		/// NUMERIC with length 4 and 0 decimals: the OData type is "Int16", so for an expression v
		/// the generated code is "(short)(GXutil.lval( v.toString()))".
		/// </summary>
		public static string[] GxObjectToTypeJava(eDBType gxtype, int length, int decimals)
		{
			switch (gxtype)
			{
				case eDBType.NUMERIC:
					// The numeric wrapper is chosen from the OData type name, so it follows the
					// length and decimals thresholds in GxToODataType.
					string l = GxToODataType(gxtype, length, decimals);
					if (l.Equals("Decimal"))
						return new string[]{"DecimalUtil.doubleToDec(GXutil.val(", ".toString(),\".\"))"}; 
					else if (l.Equals("Int16"))
						return new string[]{"(short)(GXutil.lval( ", ".toString()))"}; 
					else if (l.Equals("Int32"))
						return new string[]{"(int)(GXutil.lval( ", ".toString()))"}; 
					else if (l.Equals("Int64"))
						return new string[]{"(GXutil.lval( ", ".toString()))"}; 
					else
						return new string[]{"DecimalUtil.doubleToDec(GXutil.val(", ".toString(),\".\"))"}; 
				case eDBType.BINARY:
					return new string[]{"", ".toString()"}; 
				case eDBType.CHARACTER:
					return new string[]{"", ".toString()"}; 
				case eDBType.VARCHAR:
					return new string[]{ "", ".toString()"}; 
				case eDBType.DATE:
					// Casts the object to java.util.Calendar and takes its Date through getTime().
					return new string[]{"((java.util.Calendar)", ").getTime()"};
				case eDBType.DATETIME:
					return new string[]{"((java.util.Calendar)", ").getTime()"};
				case eDBType.UNIQUEIDENTIFIER:
					return new string[]{"GXutil.strToGuid(", ".toString())"};
				case eDBType.GEOGRAPHY:
					return new string[]{"new GXGeospatial(", ".toString())"};
				case eDBType.GEOLINE:
					return new string[]{"new GXGeospatial(", ".toString())"};
				case eDBType.GEOPOINT:
					return new string[]{"new GXGeospatial(", ".toString())"};
				case eDBType.GEOPOLYGON:
					return new string[]{"new GXGeospatial(", ".toString())"};
				default:
					return new string[]{"", ".toString()"}; 
			}
		}

		public static string GxStrToTypeStartJava(eDBType gxtype, int length, int decimals)
		{
			return GxStringToTypeJava(gxtype, length, decimals)[0];
		}
	   
		public static string  GxStrToTypeEndJava(eDBType gxtype, int length, int decimals)
		{
			return GxStringToTypeJava(gxtype, length, decimals)[1];
		}

		/// <summary>
		/// Like GxObjectToTypeJava, but the input expression is already a string, so no
		/// ".toString()" is added. String types pass through unchanged.
		/// </summary>
		public static string[] GxStringToTypeJava(eDBType gxtype, int length, int decimals)
		{
			switch (gxtype)
			{
				case eDBType.NUMERIC:
					string l = GxToODataType(gxtype, length, decimals);
					if (l.Equals("Decimal"))
						return new string[]{"DecimalUtil.doubleToDec(GXutil.val(", ",\".\"))"}; 
					else if (l.Equals("Int16"))
						return new string[]{"(short)(GXutil.lval( ", "))"}; 
					else if (l.Equals("Int32"))
						return new string[]{"(int)(GXutil.lval( ", "))"}; 
					else
						return new string[]{"DecimalUtil.doubleToDec(GXutil.val(", ",\".\"))"}; 
				case eDBType.BINARY:
					return new string[]{"", ""}; 
				case eDBType.CHARACTER:
					return new string[]{"", ""}; 
				case eDBType.VARCHAR:
					return new string[]{ "", ""}; 
				case eDBType.DATE:
					// Dates and datetimes are parsed from text with separate helpers.
					return new string[]{"GXutil.charToDateREST(",")"}; 
				case eDBType.DATETIME:
					return new string[]{"GXutil.charToDateTimeREST(",")"}; 
				case eDBType.UNIQUEIDENTIFIER:
					return new string[]{"GXutil.strToGuid(", ")"};
				case eDBType.GEOGRAPHY:
					return new string[]{"new GXGeospatial(",")"};
				case eDBType.GEOLINE:
					return new string[]{"new GXGeospatial(", ")"};
				case eDBType.GEOPOINT:
					return new string[]{"new GXGeospatial(", ")"};
				case eDBType.GEOPOLYGON:
					return new string[]{"new GXGeospatial(", ")"};
				default:
					return new string[]{"", ""}; 
			}
		}

		
		/// <summary>
		/// Only NUMERIC counts as numeric.
		/// </summary>
		public static bool GxIsNumericType(eDBType gxtype)
		{
			switch (gxtype)
			{
				case eDBType.NUMERIC:
					return true; 
				case eDBType.BINARY:
					return false; 
				case eDBType.CHARACTER:
					return false; 
				case eDBType.VARCHAR:
					return false; 
				default:
					return false; 
			}
		}
		
		/// <summary>
		/// Types not listed fall to the default and count as strings. For example, GEOGRAPHY and
		/// BLOB return true here.
		/// </summary>
		public static bool GxIsStringType(eDBType gxtype) {
			
			switch (gxtype)
			{
				case eDBType.NUMERIC:
					return false;
				case eDBType.GENERATED_GEOSPATIAL:
					return false;
				case eDBType.BOOLEAN:
					return false;
				case eDBType.DATE:
					return false;
				case eDBType.DATETIME:
					return false;
				case eDBType.BINARY:
					return true;
				case eDBType.CHARACTER:
					return true;
				case eDBType.VARCHAR:
					return true;
				case eDBType.UNIQUEIDENTIFIER:
					return false;
				default:
					return true;
			}
		}

		/// <summary>
		/// Only BINARY, VARCHAR and CHARACTER are trimmable.
		/// </summary>
		public static bool GxIsTrimmableType(eDBType gxtype)
		{
			switch (gxtype) {
			
				case eDBType.BINARY:
					return true;
				case eDBType.VARCHAR:
					return true;
				case eDBType.CHARACTER:
					return true;
				default:
					return false;
			}
		}
	   
		/// <summary>
		/// Decimals above 0 give "Decimal". Otherwise the length picks the integer size: up to 4
		/// gives "Int16", up to 9 gives "Int32", and above that "Int64". For example, length 10
		/// with 0 decimals gives "Int64".
		/// </summary>
		public static string GxToODataType (eDBType gxtype, int length, int decimals) {
			switch (gxtype) {
				case eDBType.NUMERIC:
					if (decimals > 0) {
						return "Decimal";
					} else {
						if (length <= 4) {
							return "Int16";
						} else if (length <= 9) {
							return "Int32";
						}
						
						return "Int64";
					}
				case eDBType.DATE:
					return "Date";
				case eDBType.DATETIME:
					return "Date";
				case eDBType.BINARY:
					return "String";
				case eDBType.BOOLEAN:
					return "Boolean";

				case eDBType.GEOGRAPHY:
					return "Geography";
				case eDBType.GEOPOINT:
					return "GeographyPoint";
				case eDBType.GEOLINE:
					return "GeographyLineString";
				case eDBType.GEOPOLYGON:
					return "GeographyPolygon";
				case eDBType.UNIQUEIDENTIFIER:
					return "Guid";
				case eDBType.VARCHAR:
					return "String";
				case eDBType.CHARACTER:
					return "String";
				case eDBType.VIDEO:
					return "Binary";
				case eDBType.AUDIO:
					return "Binary";
				case eDBType.BITMAP:
					return "Binary";
				case eDBType.BLOB:
					return "Binary";
				default:
					return "String";
			}
		}
	   
		/// <summary>
		/// Same numeric thresholds as GxToODataType, with Java primitives: double, short, int and
		/// long. Media types (video, audio, bitmap, blob) map to "char[]".
		/// </summary>
		public static string GxToJavaType (eDBType gxtype, int length, int decimals) {
			switch (gxtype) {
				case eDBType.NUMERIC:
					if (decimals > 0) {
						return "double";
					} else {
						if (length <= 4) {
							return "short";
						} else if (length <= 9) {
							return "int";
						}
						return "long";
					}
				case eDBType.DATE:
					return "java.util.Date";
				case eDBType.DATETIME:
					return "java.util.Date";
				case eDBType.BINARY:
					return "String";
				case eDBType.BOOLEAN:
					return "boolean";
				case eDBType.GEOGRAPHY:
					return "Geography";
				case eDBType.GEOPOINT:
					return "GeographyPoint";
				case eDBType.GEOLINE:
					return "GeographyLineString";
				case eDBType.GEOPOLYGON:
					return "GeographyPolygon";
				case eDBType.UNIQUEIDENTIFIER:
					return "String";
				case eDBType.VARCHAR:
					return "String";
				case eDBType.CHARACTER:
					return "String";
				case eDBType.VIDEO:
					return "char[]";
				case eDBType.AUDIO:
					return "char[]";
				case eDBType.BITMAP:
					return "char[]";
				case eDBType.BLOB:
					return "char[]";
				default:
					return "String";
			}
		}
	   
		/// <summary>
		/// Same numeric thresholds, with .NET names. All four geo types collapse to "Geospatial",
		/// and media types map to "byte[]".
		/// </summary>
		public static string GxToNetType (eDBType gxtype, int length, int decimals) {
			switch (gxtype) {
				case eDBType.NUMERIC:
					if (decimals > 0) {
						return "Decimal";
					} else {
						if (length <= 4) {
							return "short";
						} else if (length <= 9) {
							return "int";
						}
						return "long";
					}
				case eDBType.DATE:
					return "DateTime";
				case eDBType.DATETIME:
					return "DateTime";
				case eDBType.BINARY:
					return "String";
				case eDBType.BOOLEAN:
					return "bool";
				case eDBType.GEOGRAPHY:
					return "Geospatial";
				case eDBType.GEOPOINT:
					return "Geospatial";
				case eDBType.GEOLINE:
					return "Geospatial";
				case eDBType.GEOPOLYGON:
					return "Geospatial";
				case eDBType.UNIQUEIDENTIFIER:
					return "Guid";
				case eDBType.VARCHAR:
					return "String";
				case eDBType.CHARACTER:
					return "String";
				case eDBType.VIDEO:
					return "byte[]";
				case eDBType.AUDIO:
					return "byte[]";
				case eDBType.BITMAP:
					return "byte[]";
				case eDBType.BLOB:
					return "byte[]";
				default:
					return "String";
			}
		}
	}

	/// <summary>
	/// Maps a database type to Swagger "type" and "format" strings.
	/// </summary>
	class SwaggerTypeUtil {

		/// <summary>
		/// NUMERIC is "number" when it has decimals and "integer" otherwise. Every non-boolean type
		/// besides NUMERIC is "string".
		/// </summary>
		public static string GxToSwaggerType (eDBType gxtype, int decimals) {
			switch (gxtype) {
				case eDBType.NUMERIC:
					if (decimals > 0) {
						return "number";
					} else {
						return "integer";
					}
				case eDBType.DATE:
					return "string";
				case eDBType.DATETIME:
					return "string";
				case eDBType.CHARACTER:
					return "string";
				case eDBType.BOOLEAN:
					return "boolean";
				default:
					return "string";
			}
		}

		/// <summary>
		/// Unlike GxToODataType, only length 4 splits the integers here. Length 6 with 0 decimals
		/// gives "int64" here but "Int32" in OData, while length 4 gives "int32".
		/// </summary>
		public static string GxToSwaggerFormat (eDBType gxtype, int decimals, int length) {
			switch (gxtype) {
				case eDBType.NUMERIC:
					if (decimals > 0) {
						return "double";
					} else {
						if (length > 4) {
							return "int64";
						} else {
							return "int32";
						}
					}
				case eDBType.DATETIME:
					return "date-time";
				case eDBType.DATE:
					return "date";
				case eDBType.UNIQUEIDENTIFIER:
					return "uuid";
				default:
					// Types without a specific Swagger format give null.
					return null;
			}
		}
	}

	/// <summary>
	/// Picks the English indefinite article from the first letter of a word.
	/// </summary>
	class StringUtils {

		static string VOWELS = "aeiouAEIOU";	
		static string A = "a";
		static string AN = "an";

		static bool isVowel (char c) {
			return VOWELS.IndexOf (c) >= 0;
		}

		static bool startsWithVowel (string c) {
			// The IsNullOrEmpty check already ensures the length is positive before c[0] is read.
			return !string.IsNullOrEmpty (c) && c.Length > 0 && isVowel (c [0]);
		}

		/// <summary>
		/// "Order" and "User" give "an", "Customer" gives "a", and a null or empty word gives "a".
		/// Only the letters in VOWELS count, so "Hour" gives "a".
		/// </summary>
		public static string ArticlePrefix (string word) {
			if (startsWithVowel (word)) {
				return AN;
			} else {
				return A;
			}
		}
	}
}
