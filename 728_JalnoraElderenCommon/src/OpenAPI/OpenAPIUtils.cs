/*
 * Describes REST services as serializable data contracts and turns their fields into type names
 * and code fragments for OpenAPI, gRPC, OData, Java and .NET output. A RestMethod holds a list of
 * RestParm entries, and a RestStructure holds RestParm attributes plus nested RestStructure levels
 * that form a tree. RestParm hands its eDBType, length, decimals and sign to the static helpers
 * ODataTypeUtil, GrpcUtils and SwaggerTypeUtil, which map them to target type names. No mutable
 * state is shared between these types. Every derived property recomputes on each read, and the
 * list-valued ones return a new list each time.
 */
using Jalnora.Common.Helpers.IO;
using Jalnora.Elderen.Common.CustomTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Globalization;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Jalnora.Elderen.Common.OpenAPI
{
	/// <summary>
	/// Output-mode flags set by the caller. The two derived flags follow IsApiGateway alone, so API
	/// gateway output turns vendor extensions off and switches to alphanumeric entity names.
	/// </summary>
	public class FormatInfo
	{
		public bool IsApiGateway { get; set; }
		public bool IsAzureServerless { get; set; }
		public bool IsAzureFunctions { get; set; }
		public bool IsOAS3 { get; set; }
		public bool HasGAM { get; set; }
		public bool IsDeployMode { get; set; }

		public bool VendorExtensionEnabled { get { return !IsApiGateway; } }

		public bool AlphaNumericEntityNames { get { return IsApiGateway; } }

		/// <summary>
		/// Empty when alphanumeric entity names are required (API gateway mode); otherwise a single
		/// underscore.
		/// </summary>
		public string CollectionItemNamePrefix
		{
			get
			{
				if (AlphaNumericEntityNames)
					return string.Empty;
				else
					return "_";
			}
		}

	}


	/// <summary>
	/// One level of a structured type: Attributes are its fields, and SubLevels holds nested
	/// levels, each of which is another RestStructure. ParentLevel empty marks the root.
	/// </summary>
	[System.Runtime.Serialization.DataContract]
	public class RestStructure
	{
		[System.Runtime.Serialization.DataMember]
		public string FullName;
		[System.Runtime.Serialization.DataMember]
		public string Name;
		[System.Runtime.Serialization.DataMember]
		public string ParentLevel;
		[System.Runtime.Serialization.DataMember]
		public List<RestParm> Attributes;
		[System.Runtime.Serialization.DataMember]
		public bool IsCollection;
		[System.Runtime.Serialization.DataMember]
		public string CollectionItemName;
		[System.Runtime.Serialization.DataMember]
		public bool IsSDTForInsert;
		[System.Runtime.Serialization.DataMember]
		public List<RestStructure> SubLevels;

		public bool HasCollectionItemName
		{
			get
			{
				return !string.IsNullOrEmpty(this.CollectionItemName);
			}
		}

		public bool HasModule
		{
			get
			{
				return this.Module != null;
			}
		}


		/// <summary>
		/// Text before the last dot of FullName, e.g. "Sales.Orders.Customer" gives "Sales.Orders".
		/// The result is null when FullName is empty, has no dot, or its first dot is at index 0
		/// (".Customer"), and HasModule relies on that null.
		/// </summary>
		public string Module{
			get{
				if (!string.IsNullOrEmpty(this.FullName) && this.FullName.IndexOf('.') > 0)
					return this.FullName.Substring(0, this.FullName.LastIndexOf('.'));
				return null;
			}
		}

		/// <summary>
		/// A structure used for insert exposes no URI path attributes (null). Otherwise the key
		/// attributes identify the resource in the path.
		/// </summary>
		public List<RestParm> UriPathAttributes
		{
			get{
				if (this.IsSDTForInsert)
                {
					return null;
				}
				return KeyAttributes;
			}
		}

		/// <summary>
		/// Null when Attributes is null, and an empty list when no attribute is a key;
		/// RequiredAttributes below follows the same rule for IsRequired.
		/// </summary>
		public List<RestParm> KeyAttributes
		{
			get{
				if (this.Attributes != null)
				{
					var query = this.Attributes.Where(x => x.IsKey);
					return query.ToList();
				}
				return null;
			}
		}

        public List<RestParm> RequiredAttributes
        {
            get
            {
                if (this.Attributes != null)
                {
                    var query = this.Attributes.Where(x => x.IsRequired);
                    return query.ToList();
                }
                return null;
            }
        }

        /// <summary>
        /// Only composite keys (more than one key attribute) yield a value: a copy of the first
        /// entry in Attributes with its type forced to CHARACTER. The copy keeps the original
        /// attribute unchanged. A single key, no keys or null Attributes give null.
        /// </summary>
        public RestParm DefaultKeyAttribute
		{
			get{
				var KeyList = KeyAttributes;
				if(KeyList != null && KeyList.Count > 1)
				{
					var copy = this.Attributes.First().DeepCopy();
					copy.Type = eDBType.CHARACTER;
					return copy;
				}
				return null;
			}
		}

		/// <summary>
		/// True for null or empty ParentLevel, i.e. a level with no parent name.
		/// </summary>
		public bool IsRootLevel
		{
			get
			{
				return string.IsNullOrEmpty(this.ParentLevel);
			}
		}

		/// <summary>
		/// Checks this level's attributes for DATE or DATETIME, then recurses depth-first into
		/// SubLevels and stops at the first match; the whole tree is searched before it returns
		/// false.
		/// </summary>
		public bool HasTimeField
		{
			get
			{
				if (this.Attributes != null)
				{
					var query1 = this.Attributes.Where(x =>(SwaggerTypeUtil.DateOrDateTimeType(x.Type)));
					if(query1.Any())
						return true;
				}

				if (this.SubLevels != null)
				{
					foreach(var level in this.SubLevels)
					{
						if (level.HasTimeField)
							return true;
					}
				}
				return false;
			}
		}

		/// <summary>
		/// Same depth-first search as HasTimeField, but for BINARYFILE, BINARY or BITMAP
		/// attributes.
		/// </summary>
		public bool HasBinaryField
		{
			get
			{
				if (this.Attributes != null)
				{
					var query1 = this.Attributes.Where(x => (SwaggerTypeUtil.BinaryType(x.Type)));
					if (query1.Any())
						return true;
				}

				if (this.SubLevels != null)
				{
					foreach (var level in this.SubLevels)
					{
						if (level.HasBinaryField)
							return true;
					}
				}
				return false;
			}
		}
	}

	/// <summary>
	/// One REST operation. Parameters holds every parameter, and InParameters, OutParameters and
	/// PathParameters are filtered views rebuilt on each read.
	/// </summary>
	[System.Runtime.Serialization.DataContract]
	public class RestMethod
	{
		private string fullName;
		[System.Runtime.Serialization.DataMember]
		public string Name;
		[System.Runtime.Serialization.DataMember]
		public bool ymlPath;
        [System.Runtime.Serialization.DataMember]
        public bool ymlSkipPath;
		[System.Runtime.Serialization.DataMember]
		public string Id;
		[System.Runtime.Serialization.DataMember]
		public string ymlId;
		[System.Runtime.Serialization.DataMember]
		public string GrpcName;
		[System.Runtime.Serialization.DataMember]
		public string CamelName;
		[System.Runtime.Serialization.DataMember]
		public string Description;
		[System.Runtime.Serialization.DataMember]
		public string UserDescription;
		[System.Runtime.Serialization.DataMember]
        public string ModelDescription;
        [System.Runtime.Serialization.DataMember]
		public string VerbAttributes;
		[System.Runtime.Serialization.DataMember]
		public string PathAttributes;
		[System.Runtime.Serialization.DataMember]
		public string SecurityPrefixAttributes;
        [System.Runtime.Serialization.DataMember]
        public string SecurityModeAttribute;
        [System.Runtime.Serialization.DataMember]
		public List<RestParm> Parameters;

		/// <summary>
		/// With HiddenFeatureFlag.AiPluginGeneration set, dots become hyphens, e.g.
		/// "Sales.GetCustomer" becomes "Sales-GetCustomer".
		/// </summary>
		public string OperationName
		{
			get
			{
				if (HiddenFeatureFlag.AiPluginGeneration)
					return this.FullName.Replace(".", "-");

				return this.FullName;
			}
		}

		/// <summary>
		/// Falls back to Name while no non-empty full name has been assigned.
		/// </summary>
		public string FullName
		{
			get
			{
				if (string.IsNullOrEmpty(this.fullName))
				{
					return Name;
				}
				return fullName;
			}
			set
			{
				fullName = value;
			}
		}

		/// <summary>
		/// Drops every underscore: "get_customer_list" becomes "getcustomerlist".
		/// </summary>
		public string GrpcAlphaName
		{
			get
			{
				return this.GrpcName.Replace("_", "");
			}
		}
		/// <summary>
		/// The pattern "_." matches an underscore plus the next character, and the match is
		/// replaced by that character in upper case: "get_customer_list" becomes "getCustomerList".
		/// A trailing underscore has no following character and stays.
		/// </summary>
		public string GrpcAlphaMethodName
		{
			get
			{
				return Regex.Replace(this.GrpcName, "_.", m => string.Format("{0}", m.Groups[0].Value.TrimStart('_').ToUpper()), RegexOptions.IgnoreCase);
			}
		}
		[System.Runtime.Serialization.DataMember]
		public bool HasGAM { get; set; }

		/// <summary>
		/// A user-supplied description wins; when it is null or empty, the generated Description is
		/// used.
		/// </summary>
		public string SummaryDescription
		{
			get
			{
				if (!string.IsNullOrEmpty(this.UserDescription))
					return UserDescription;
				else
					return Description;
			}
		}

		/// <summary>
		/// An operation counts as GET unless its verb list names another verb. Null or empty
		/// VerbAttributes gives true, and "get,post" gives false because "POST" is found after
		/// upper-casing.
		/// </summary>
		public bool isGet
		{
			get
			{
				Boolean isGet = true;
				if (!string.IsNullOrEmpty(this.VerbAttributes))
				{
					var methods = this.VerbAttributes.ToUpper();
					if (methods.Contains("PUT") || methods.Contains("POST") || methods.Contains("PATCH") || methods.Contains("DELETE") || methods.Contains("OPTIONS"))
						isGet = false;
				}
				return isGet;
			}
		}

		/// <summary>
		/// Reads the first input parameter's SDT type name, or "" when it has none. Meant to pair
		/// with hasUnWrappedInput, which checks that exactly one input parameter exists.
		/// </summary>
		public string unWrappedInputSdt
		{
			get
			{
				if (!string.IsNullOrEmpty(this.InParameters[0].SDTType))
				{
					return this.InParameters[0].SDTType;
				}
				return "";
			}
		}

		/// <summary>
		/// True only for a non-GET operation with exactly one input parameter that is a structured
		/// type and not wrapped. In that case the structure itself is the request body.
		/// </summary>
		public bool hasUnWrappedInput
		{
			get
			{
				if (!this.isGet && this.InParameters.Count == 1)
				{
					RestParm parm = this.InParameters[0];
					if (parm.IsSDTType && !parm.IsWrapped)
					{
						return true;
					}
					return false;
				}
				return false;
			}
		}

		/// <summary>
		/// Each verb test is a substring match on the upper-cased list, so "put,patch" makes both
		/// isPut and isPatch true. A null list gives false through the null-conditional chain.
		/// </summary>
		public bool isPut
		{
			get
			{
				return this.VerbAttributes?.ToUpper()?.Contains("PUT") ?? false;
			}
		}

		public bool isPost
		{
			get
			{
				return this.VerbAttributes?.ToUpper()?.Contains("POST") ?? false;
			}
		}

		public bool isPatch
		{
			get
			{
				return this.VerbAttributes?.ToUpper()?.Contains("PATCH") ?? false;
			}
		}

		public bool isDelete
		{
			get
			{
				return this.VerbAttributes?.ToUpper()?.Contains("DELETE") ?? false;
			}
		}

		public bool isOptions
		{
			get
			{
				return this.VerbAttributes?.ToUpper()?.Contains("OPTIONS") ?? false;
			}
		}

		public bool HasOutParameters
		{
			get
			{
				return this.OutParameters.Count > 0;
			}
		}

		public bool HasMultipleOutParameters
		{
			get
			{
				return this.OutParameters.Count > 1;
			}
		}

		/// <summary>
		/// A method with at most one output parameter counts as a DP.
		/// </summary>
		public bool IsDP
		{
			get
			{
				return !this.HasMultipleOutParameters;
			}
		}

		/// <summary>
		/// Compares counts: path parameters are taken to be among the input parameters, so any
		/// extra input goes in the body. For example, 3 inputs and 1 path parameter gives true.
		/// Null Parameters gives false.
		/// </summary>
		public bool HasBodyInParameters
		{
			get
			{
				if (this.InParameters == null)
					return false;
				if (this.PathParameters == null)
					return this.InParameters.Count > 0;
				return this.InParameters.Count > this.PathParameters.Count;
			}
		}

		public bool HasInParameters
		{
			get
			{
				return this.InParameters.Count() > 0;
			}
		}

		public bool HasParameters
		{
			get
			{
				return this.Parameters.Count() > 0;
			}
		}

		/// <summary>
		/// PARM_INOUT parameters appear both here and in OutParameters, so one INOUT parameter
		/// counts toward both sides.
		/// </summary>
		public List<RestParm> InParameters
		{
			get {
				if (this.Parameters != null)
				{
					return this.Parameters.FindAll(x => x.Inout == RuleDefinition.ParameterAccess.PARM_IN || x.Inout == RuleDefinition.ParameterAccess.PARM_INOUT);
				}
				return null;
			}
		}

		public List<RestParm> PathParameters
		{
			get {
				if (this.Parameters != null)
				{
					return this.Parameters.FindAll(x => x.IsPathParameter);
				}
				return null;
			}
		}

		public List<RestParm> OutParameters
		{
			get {
				if (this.Parameters != null)
				{
					return this.Parameters.FindAll(x => x.Inout == RuleDefinition.ParameterAccess.PARM_OUT || x.Inout == RuleDefinition.ParameterAccess.PARM_INOUT);
				}
				return null;
			}
		}
    }

	/// <summary>
	/// One parameter or structure attribute. The type-name properties below all derive from Type,
	/// Length, Decimals, Sign and SDTType.
	/// </summary>
	[System.Runtime.Serialization.DataContract]
	public class RestParm
	{
		private string name;

		[System.Runtime.Serialization.DataMember]
		public RuleDefinition.ParameterAccess Inout;
		[System.Runtime.Serialization.DataMember]
		public bool IsPathParameter;
		[System.Runtime.Serialization.DataMember]
		public string Alias;
		[System.Runtime.Serialization.DataMember]
		public string FullName;
		[System.Runtime.Serialization.DataMember]
		public int Length;
		[System.Runtime.Serialization.DataMember]
		public int Decimals;
		[System.Runtime.Serialization.DataMember]
		public int Sign;
		[System.Runtime.Serialization.DataMember]
		public string Description;
		[System.Runtime.Serialization.DataMember]
		public bool IsKey;
		[System.Runtime.Serialization.DataMember]
		public bool IsRequired;
		[System.Runtime.Serialization.DataMember]
		public bool IsFilterAtt;
		[System.Runtime.Serialization.DataMember]
		public bool IsReadOnly;
		[System.Runtime.Serialization.DataMember]
		public bool IsWrapped;
		[System.Runtime.Serialization.DataMember]
		public bool IsNullable;
		[System.Runtime.Serialization.DataMember]
		public string DefaultValue;
		[System.Runtime.Serialization.DataMember]
		public eDBType Type;
		[System.Runtime.Serialization.DataMember]
		public string SDTType;
		[System.Runtime.Serialization.DataMember]
		public string JsonName;
		[System.Runtime.Serialization.DataMember]
		public string ExternalName;
		[System.Runtime.Serialization.DataMember]
		public string CollectionItemName;

		/// <summary>
		/// Member-wise copy of the listed fields into a new instance. The string members refer to
		/// the same immutable strings.
		/// </summary>
		public RestParm DeepCopy()
		{
			RestParm copy = new RestParm
			{
				Name = this.Name,
				Inout = this.Inout,
				Alias = this.Alias,
				FullName = this.FullName,
				ExternalName = this.ExternalName,
				JsonName = this.JsonName,
				Length = this.Length,
				Decimals = this.Decimals,
				Sign = this.Sign,
				Description = this.Description,
				IsKey = this.IsKey,
				IsFilterAtt = this.IsFilterAtt,
				IsNullable = this.IsNullable,
				DefaultValue = this.DefaultValue,
				Type = this.Type,
				SDTType = this.SDTType,
				IsBCSDT = this.IsBCSDT,
				IsCollection = this.IsCollection,
				IsPathParameter = this.IsPathParameter,
				CollectionItemName = this.CollectionItemName,
				IsWrapped = this.IsWrapped
			};
			return copy;
		}

		[System.Runtime.Serialization.DataMember]
		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				name = value;
			}
		}

		public string LowerName
		{
			get
			{
				return this.Name.ToLower();
			}
		}

		/// <summary>
		/// TextInfo.ToTitleCase upper-cases the first letter of each word and lower-cases the rest,
		/// except for words in all capitals. So "customerName" becomes "Customername", while "ID"
		/// stays "ID".
		/// </summary>
		public string CamelName
		{
			get
			{
				return CultureInfo.InvariantCulture.TextInfo.ToTitleCase(name);
			}
		}

		/// <summary>
		/// Alias overrides both names. Without an alias, UrlName uses the title-cased form and
		/// PathName the raw Name.
		/// </summary>
		public string UrlName
		{
			get
			{
				if (!string.IsNullOrEmpty(this.Alias))
					return this.Alias;
				return this.CamelName;
			}
		}

		public string PathName
		{
			get
			{
				if (!string.IsNullOrEmpty(this.Alias))
					return this.Alias;
				return this.Name;
			}
		}

		public bool HasDescription
		{
			get
			{
				return !string.IsNullOrEmpty(this.Description);
			}
		}

		/// <summary>
		/// A plain attribute: not a key, not a collection, and not a binary .NET type ("byte[]"
		/// comes from AUDIO, VIDEO, BITMAP and BINARY).
		/// </summary>
		public bool IsSecondaryAtt
		{
			get
			{
				return !IsKey && (!IsCollection && !this.NETType.Equals("byte[]"));
			}
		}

		[System.Runtime.Serialization.DataMember]
		public bool IsBCSDT { get; set; }

		[System.Runtime.Serialization.DataMember]
		public bool IsCollection { get; set; }

		public bool IsSDTType
		{
			get
			{
				return !string.IsNullOrEmpty(this.SDTType);
			}
		}

		public bool HasCollectionItemName
		{
			get
			{
				return !string.IsNullOrEmpty(this.CollectionItemName);
			}
		}

		/// <summary>
		/// Keeps the module prefix of SDTType, e.g. "Sales.Customer" gives "Sales.CustomerSdt".
		/// GrpcType below strips that prefix.
		/// </summary>
		public string GrpcTypeFullName
		{
			get
			{
				return GrpcUtils.GxToGrpcType(this.SDTType, this.IsCollection, this.CollectionItemName, this.Type, this.Length, this.Decimals, this.Sign);
			}
		}

		public string JSONName
		{
			get
			{
				return this.JsonName;
			}
		}

		public string ExternalUrlName
		{
			get
			{
				return this.ExternalName;
			}
		}

		/// <summary>
		/// The JSON name when one is set, otherwise Name.
		/// </summary>
		public string JsonParameterName
		{
			get
			{
				if (string.IsNullOrEmpty(this.JsonName))
					return this.Name;
				return this.JsonName;
			}
		}

		/// <summary>
		/// Only the segment after the last dot is kept, so "Sales.Customer" becomes "Customer" and
		/// then "CustomerSdt". A collection with item "Item" becomes "Customer_ItemSdt".
		/// </summary>
		public string GrpcType
		{
			get
			{

				var sdtType = this.SDTType;
				if (!string.IsNullOrEmpty(this.SDTType) && sdtType.Contains("."))
				{
					sdtType = SDTType.Split('.').Last();
				}
				return GrpcUtils.GxToGrpcType(sdtType, this.IsCollection, this.CollectionItemName, this.Type, this.Length, this.Decimals, this.Sign);
			}
		}

		public string SwaggerType
		{
			get
			{
				return SwaggerTypeUtil.GxToSwaggerType(this.Type, this.Decimals);
			}
		}

		public string SwaggerFormat
		{
			get
			{
				return SwaggerTypeUtil.GxToSwaggerFormat(this.Type, this.Decimals, this.Length);
			}
		}

		public bool IsStringType
		{
			get
			{
				return ODataTypeUtil.GxIsStringType(this.Type);
			}
		}

		public bool IsDateTimeType
		{
			get
			{
				return Type.Equals(eDBType.DATE) || Type.Equals(eDBType.DATETIME);
			}
		}

		public bool IsNotStringType
		{
			get
			{
				return !ODataTypeUtil.GxIsStringType(Type);
			}
		}

		public bool IsNumericType
		{
			get
			{
				return ODataTypeUtil.GxIsNumericType(this.Type);
			}
		}

		public bool HasDecimals
		{
			get
			{
				return this.Decimals > 0;
			}
		}

		public bool IsTrimmableType
		{
			get
			{
				return ODataTypeUtil.GxIsTrimmableType(this.Type);
			}
		}

		public string ConvertStartJava
		{
			get
			{
				return ODataTypeUtil.GxConvertToTypeStartJava(this.Type, this.Length, this.Decimals);
			}
		}

		public string ConvertEndJava
		{
			get
			{
				return ODataTypeUtil.GxConvertToTypeEndJava(this.Type, this.Length, this.Decimals);
			}
		}

		public string ConvertStrStartJava
		{
			get
			{
				return ODataTypeUtil.GxStrToTypeStartJava(this.Type, this.Length, this.Decimals);
			}
		}

		public string ConvertStrEndJava
		{
			get
			{
				return ODataTypeUtil.GxStrToTypeEndJava(this.Type, this.Length, this.Decimals);
			}
		}

		public string ODataType
		{
			get
			{
				return ODataTypeUtil.GxToODataType(this.Type, this.Length, this.Decimals);
			}
		}

		public string JavaType
		{
			get
			{
				return ODataTypeUtil.GxToJavaType(this.Type, this.Length, this.Decimals);
			}
		}

		/// <summary>
		/// Same mapping as NETType, except DATE and DATETIME map to "DateTimeOffset" instead of
		/// "DateTime".
		/// </summary>
		public string NETTypeClass
		{
			get
			{
				if (this.Type.Equals(eDBType.DATE) || this.Type.Equals(eDBType.DATETIME))
                {
					return "DateTimeOffset";
				}
                return ODataTypeUtil.GxToNetType(this.Type, this.Length, this.Decimals);
            }
        }

		public string NETType
		{
			get
			{
				return ODataTypeUtil.GxToNetType(this.Type, this.Length, this.Decimals);
			}
		}

		/// <summary>
		/// For a structured type, looks up the entry whose FullName equals SDTType and returns that
		/// entry's SDT.HasBinaryField. When there is no SDT type or no matching entry, it falls
		/// back to this parameter's own eDBType.
		/// </summary>
		internal bool HasBinaryField(IEnumerable<RestEntry> sdts)
		{
			if (IsSDTType)
			{
				var sdt = sdts.FirstOrDefault(x => Equals(x.FullName, SDTType));
				if (sdt != null)
				{
					return sdt.SDT.HasBinaryField;
				}
			}
			return SwaggerTypeUtil.BinaryType(this.Type);
		}

	}
	/// <summary>
	/// Orders entries by FullName using culture-sensitive string.Compare. When either argument is
	/// null it returns -1 without looking further.
	/// </summary>
	internal class EntityComparer : Comparer<RestEntry>
	{
		public override int Compare(RestEntry x, RestEntry y)
		{
			if (x != null && y != null)
			{
				return string.Compare(x.FullName, y.FullName);
			}
			return -1;
		}
	}

	[System.Runtime.Serialization.DataContract]
	public class RestEntries
	{
		[System.Runtime.Serialization.DataMember]
		public List<RestEntry> Entries { get; set; }
	}

	/// <summary>
	/// Maps eDBType to OData, Java and .NET names. The Java helpers return a two-element array
	/// [prefix, suffix] that generated code wraps around an expression: prefix + expr + suffix.
	/// </summary>
	internal class ODataTypeUtil
	{

		public static string GxConvertToTypeStartJava(eDBType gxtype, int length, int decimals)
		{
			string[] types = GxObjectToTypeJava(gxtype, length, decimals);
			return types[0];
		}

		public static string GxConvertToTypeEndJava(eDBType gxtype, int length, int decimals)
		{
			string[] types = GxObjectToTypeJava(gxtype, length, decimals);
			return types[1];
		}

		/// <summary>
		/// Converts an object to the target Java type. NUMERIC first resolves its OData name, so
		/// length 6 with 0 decimals is "Int32" and gives "(int)(GXutil.lval( " + expr +
		/// ".toString()))". A DATE gives "((java.util.Calendar)" + expr + ").getTime()".
		/// </summary>
		public static string[] GxObjectToTypeJava(eDBType gxtype, int length, int decimals)
		{
			switch (gxtype)
			{
				case eDBType.NUMERIC:
					{
						string type = GxToODataType(gxtype, length, decimals);
						if (type.Equals("Decimal"))
						{
							return new string[] { "DecimalUtil.doubleToDec(GXutil.val(", ".toString(),\".\"))" };
						}
						if (type.Equals("Int16"))
						{
							return new string[] { "(short)(GXutil.lval( ", ".toString()))" };
						}
						if (type.Equals("Int32"))
						{
							return new string[] { "(int)(GXutil.lval( ", ".toString()))" };
						}
						if (type.Equals("Int64"))
						{
							return new string[] { "(GXutil.lval( ", ".toString()))" };
						}
						return new string[] { "DecimalUtil.doubleToDec(GXutil.val(", ".toString(),\".\"))" };
					}
				case eDBType.VARCHAR:
					return new string[] { "", ".toString()" };

				case eDBType.CHARACTER:
					return new string[] { "", ".toString()" };

				case eDBType.LONGVARCHAR:
					return new string[] { "", ".toString()" };
				case eDBType.DATE:
					return new string[] { "((java.util.Calendar)", ").getTime()" };
				case eDBType.DATETIME:
					return new string[] { "((java.util.Calendar)", ").getTime()" };
				case eDBType.GUID:
					return new string[] { "GXutil.strToGuid(", ".toString())" };
				case eDBType.GEOGRAPHY:
					return new string[] { "new GXGeospatial(", ".toString())" };
				case eDBType.GEOLINE:
					return new string[] { "new GXGeospatial(", ".toString())" };
				case eDBType.GEOPOINT:
					return new string[] { "new GXGeospatial(", ".toString())" };
				case eDBType.GEOPOLYGON:
					return new string[] { "new GXGeospatial(", ".toString())" };

				default: return new string[] { "", ".toString()" };

			}
		}


		public static string GxStrToTypeStartJava(eDBType gxtype, int length, int decimals)
		{
			string[] types = GxStringToTypeJava(gxtype, length, decimals);
			return types[0];
		}

		public static string GxStrToTypeEndJava(eDBType gxtype, int length, int decimals)
		{
			string[] types = GxStringToTypeJava(gxtype, length, decimals);
			return types[1];
		}

		/// <summary>
		/// Converts a string expression. Any NUMERIC name other than Int16 or Int32 takes the final
		/// decimal wrapper, and character types pass through with empty prefix and suffix.
		/// </summary>
		public static string[] GxStringToTypeJava(eDBType gxtype, int length, int decimals)
		{
			switch (gxtype)
			{
				case eDBType.NUMERIC:
					{
						string type = GxToODataType(gxtype, length, decimals);
						if (type.Equals("Decimal"))
						{
							return new string[] { "DecimalUtil.doubleToDec(GXutil.val(", ",\".\"))" };
						}
						if (type.Equals("Int16"))
						{
							return new string[] { "(short)(GXutil.lval( ", "))" };
						}
						if (type.Equals("Int32"))
						{
							return new string[] { "(int)(GXutil.lval( ", "))" };
						}
						return new string[] { "DecimalUtil.doubleToDec(GXutil.val(", ",\".\"))" };
					}
				case eDBType.VARCHAR:
				case eDBType.CHARACTER:
				case eDBType.LONGVARCHAR:
					return new string[] { "", "" };

				case eDBType.DATE:
					return new string[] { "GXutil.charToDateREST(", ")" };
				case eDBType.DATETIME:
					return new string[] { "GXutil.charToDateTimeREST(", ")" };
				case eDBType.GUID:
					return new string[] { "GXutil.strToGuid(", ")" };
				case eDBType.GEOGRAPHY:
					return new string[] { "new GXGeospatial(", ")" };
				case eDBType.GEOLINE:
					return new string[] { "new GXGeospatial(", ")" };
				case eDBType.GEOPOINT:
					return new string[] { "new GXGeospatial(", ")" };
				case eDBType.GEOPOLYGON:
					return new string[] { "new GXGeospatial(", ")" };

				default: return new string[] { "", "" };

			}
		}

		/// <summary>
		/// Only NUMERIC counts as numeric. INT, for instance, falls to the default and gives false.
		/// </summary>
		public static Boolean GxIsNumericType(eDBType gxtype)
		{
			switch (gxtype)
			{
				case eDBType.NUMERIC:
					return true;
				case eDBType.VARCHAR:
				case eDBType.CHARACTER:
				case eDBType.LONGVARCHAR:
					return false;
				default: return false;
			}
		}

		/// <summary>
		/// The default is true, so types not listed (GEOPOINT, BINARY, AUDIO and others) count as
		/// strings. GUID and the numeric, boolean and date types do not.
		/// </summary>
		public static Boolean GxIsStringType(eDBType gxtype)
		{
			switch (gxtype)
			{
				case eDBType.NUMERIC:
				case eDBType.INT:
				case eDBType.Boolean:
				case eDBType.DATE:
				case eDBType.DATETIME:
					return false;
				case eDBType.VARCHAR:
				case eDBType.CHARACTER:
				case eDBType.LONGVARCHAR:
					return true;
				case eDBType.GUID:
					return false;
				default: return true;
			}
		}

		public static Boolean GxIsTrimmableType(eDBType gxtype)
		{
			switch (gxtype)
			{

				case eDBType.CHARACTER:
				case eDBType.LONGVARCHAR:
				case eDBType.VARCHAR:
					return true;
			}
			return false;
		}

		/// <summary>
		/// NUMERIC maps to Decimal when decimals &gt; 0, otherwise by digit length: up to 4 is
		/// Int16, up to 9 is Int32, and above that Int64. For example, length 10 with 0 decimals
		/// gives Int64, and length 4 gives Int16.
		/// </summary>
		public static string GxToODataType(eDBType gxtype, int length, int decimals)
		{
			switch (gxtype)
			{
				case eDBType.NUMERIC:
					if (decimals > 0)
						return "Decimal";
					if (length <= 4)
						return "Int16";
					if (length <= 9)
						return "Int32";
					return "Int64";
				case eDBType.DATE:
					return "Date";
				case eDBType.DATETIME:
					return "Date";
				case eDBType.CHARACTER:
					return "String";

				case eDBType.Boolean:
					return "Boolean";
				case eDBType.GEOGRAPHY:
					return "Geography";
				case eDBType.GEOPOINT:
					return "GeographyPoint";
				case eDBType.GEOLINE:
					return "GeographyLineString";
				case eDBType.GEOPOLYGON:
					return "GeographyPolygon";
				case eDBType.GUID:
					return "Guid";
				case eDBType.LONGVARCHAR:
				case eDBType.VARCHAR:
					return "String";
				case eDBType.AUDIO:
				case eDBType.VIDEO:
					return "Binary";
				case eDBType.BITMAP:
				case eDBType.BINARY:
					return "Binary";
				default: return "String";
			}
		}

		/// <summary>
		/// Uses the same numeric thresholds as GxToODataType, but with Java primitives; decimals
		/// give double. Media and binary types become "char[]".
		/// </summary>
		public static string GxToJavaType(eDBType gxtype, int length, int decimals)
		{
			switch (gxtype)
			{
				case eDBType.NUMERIC:
					if (decimals > 0)
						return "double";
					if (length <= 4)
						return "short";
					if (length <= 9)
						return "int";
					return "long";
				case eDBType.DATE:
				case eDBType.DATETIME:
					return "java.util.Date";
				case eDBType.CHARACTER:
					return "String";
				case eDBType.Boolean:
					return "boolean";
				case eDBType.GEOGRAPHY:
					return "Geography";
				case eDBType.GEOPOINT:
					return "GeographyPoint";
				case eDBType.GEOLINE:
					return "GeographyLineString";
				case eDBType.GEOPOLYGON:
					return "GeographyPolygon";
				case eDBType.GUID:
				case eDBType.LONGVARCHAR:
				case eDBType.VARCHAR:
					return "String";
				case eDBType.AUDIO:
				case eDBType.VIDEO:
				case eDBType.BITMAP:
					return "char[]";
				case eDBType.BINARY:
					return "char[]";
				default: return "String";

			}
		}

		/// <summary>
		/// Uses the same numeric thresholds, with "Decimal" for any decimals. All geospatial kinds
		/// share "Geospatial", and media and binary types share "byte[]", which IsSecondaryAtt
		/// tests for.
		/// </summary>
		public static string GxToNetType(eDBType gxtype, int length, int decimals)
		{
			switch (gxtype)
			{
				case eDBType.NUMERIC:
					if (decimals > 0)
						return "Decimal";
					if (length <= 4)
						return "short";
					if (length <= 9)
						return "int";
					return "long";
				case eDBType.DATE:
				case eDBType.DATETIME:
					return "DateTime";
				case eDBType.CHARACTER:
					return "String";
				case eDBType.Boolean:
					return "bool";
				case eDBType.GEOGRAPHY:
				case eDBType.GEOPOINT:
				case eDBType.GEOLINE:
				case eDBType.GEOPOLYGON:
					return "Geospatial";
				case eDBType.GUID:
					return "Guid";
				case eDBType.LONGVARCHAR:
				case eDBType.VARCHAR:
					return "String";
				case eDBType.AUDIO:
				case eDBType.VIDEO:
				case eDBType.BITMAP:
				case eDBType.BINARY:
					return "byte[]";
				default: return "String";
			}
		}

	}

	internal class GrpcUtils
	{
		/// <summary>
		/// With decimals, 10 or more digits give double and fewer give float. Without decimals,
		/// sign &gt; 0 picks signed types and sign 0 or below picks unsigned ones; 10 or more
		/// digits give the 64-bit width. For example, len 8, dec 0, sign 1 gives int32, and len 12,
		/// sign 0 gives uint64.
		/// </summary>
		public static string getnumericGrpcType(int len, int dec, int sign)
		{
			if (dec > 0)
			{
				if (len >= 10)
					return "double";
				else
					return "float";
			}
			else
			{
				if (sign > 0)
				{
					if (len >= 10)
						return "int64";
					else
						return "int32";
				}
				else
				{
					if (len >= 10)
						return "uint64";
					else
						return "uint32";
				}

			}
		}
		/// <summary>
		/// Scalars, where SDTType is null or empty, map by eDBType, with dates becoming
		/// google.protobuf.Timestamp. Structured types become the SDT name plus "Sdt", and a
		/// collection with an item name inserts "_" + item, e.g. "Order_LineSdt".
		/// </summary>
		public static string GxToGrpcType(string SDTType, bool isCollection, string collectionItem, eDBType gxtype, int Length, int decimals, int sign)
		{
			if (string.IsNullOrEmpty(SDTType))
			{

				switch (gxtype)
				{
					case eDBType.NUMERIC:
						return getnumericGrpcType(Length, decimals, sign);
					case eDBType.CHARACTER:
						return "string";
					case eDBType.Boolean:
						return "bool";
					case eDBType.DATE:
						return "google.protobuf.Timestamp";
					case eDBType.DATETIME:
						return "google.protobuf.Timestamp";
					default:
						return "string";
				}
			}
			if (isCollection && !string.IsNullOrEmpty(collectionItem))
			{
				return SDTType + "_" + collectionItem + "Sdt";
			}
			return SDTType + "Sdt";

		}
	}

	internal class SwaggerTypeUtil
	{

		/// <summary>
		/// BINARYFILE, BINARY and BITMAP count as binary here. AUDIO and VIDEO do not, although the
		/// .NET mapping gives them byte[].
		/// </summary>
		public static bool BinaryType(eDBType gxtype)
		{
			return ((gxtype == eDBType.BINARYFILE) ||
				(gxtype == eDBType.BINARY) || (gxtype == eDBType.BITMAP));
		}

		public static bool DateOrDateTimeType(eDBType gxtype)
		{
			return ((gxtype == eDBType.DATE) || (gxtype == eDBType.DATETIME));
		}

		/// <summary>
		/// Only NUMERIC and Boolean map to non-string JSON types. NUMERIC is "number" with decimals
		/// and "integer" without; everything else is "string".
		/// </summary>
		public static string GxToSwaggerType(eDBType gxtype, int decimals)
		{
			switch (gxtype)
			{
				case eDBType.NUMERIC:
					if (decimals > 0)
						return "number";
					return "integer";
				case eDBType.DATE:
					return "string";
				case eDBType.DATETIME:
					return "string";
				case eDBType.CHARACTER:
					return "string";
				case eDBType.Boolean:
					return "boolean";
				default: return "string";
			}
		}

		/// <summary>
		/// Uses a different integer split from GxToODataType: more than 4 digits is already int64,
		/// so length 5 gives int64 here but Int32 in OData. Types without a listed format return
		/// null.
		/// </summary>
		public static string GxToSwaggerFormat(eDBType gxtype, int decimals, int length)
		{
			switch (gxtype)
			{
				case eDBType.NUMERIC:
					if (decimals > 0)
						return "double";
					else
					{
						if (length > 4)
							return "int64";
						else
							return "int32";
					}
				case eDBType.DATETIME:
					return "date-time";
				case eDBType.DATE:
					return "date";
				case eDBType.GUID:
					return "uuid";
				default: return null;
			}
		}
	}

	internal class StringUtils
	{
		static string VOWELS = "aeiouAEIOU";
		static string A = "a";
		static string AN = "an";

		static Boolean isVowel(char c)
		{
			return VOWELS.IndexOf(c) >= 0;
		}

		static Boolean startsWithVowel(string c)
		{
			return (!String.IsNullOrEmpty(c) && c.Length > 0 && isVowel(c[0]));
		}

		/// <summary>
		/// Chooses "an" when the word's first character is one of "aeiouAEIOU", so "order" gets
		/// "an" and "user" gets "an". Null, empty or consonant-initial words get "a".
		/// </summary>
		public static string ArticlePrefix(string word)
		{
			if (startsWithVowel(word))
				return AN;
			else
				return A;
		}
	}
}
