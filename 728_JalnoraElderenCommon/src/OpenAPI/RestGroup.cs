/*
 * Describes REST endpoints for OpenAPI output as serializable data. A RestGroup holds RestEntry
 * items, and each RestEntry holds a dotted FullName, its methods, its parameters and its kind
 * flags. From FullName, RestEntry derives the module prefix, the URI path and the API name.
 * SetMethodsBasePath rewrites every method's identifiers using those derived values, and
 * InitializeHasUploadEntryPoint computes the upload flag from the SDT, the method inputs or the
 * entry's own inputs. HostInfo is a separate plain bag of host and naming fields.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Jalnora.Elderen.Common.OpenAPI
{
	/// <summary>
	/// Only the DataMember fields are serialized, so ModelId is lost on a round trip and reads 0
	/// after deserialization.
	/// </summary>
	[DataContract]
	public class RestGroup
	{
		[DataMember]
		public int ObjClass = 0;
		[DataMember]
		public int ObjId = 0;
		[DataMember]
		public List<RestEntry> Entries;

		public int ModelId;

		public RestGroup()
		{
		}

		public RestGroup(int modelId, int objClass, int objId)
		{
			ModelId = modelId;
			ObjClass = objClass;
			ObjId = objId;
		}
	}

	[DataContract]
	public class RestEntry
	{
		private string _UriName;

		[DataMember]
		public string Name { get; set; }

		[DataMember]
		public string FullNameForInsert { get; set; }

		[DataMember]
		public string FullName { get; set; }

		/// <summary>
		/// ModuleSeparator and APIFullName switch from dots to dashes while the AiPluginGeneration
		/// flag is on, so "Sales.Orders" becomes "Sales-Orders".
		/// </summary>
		public string ModuleSeparator
		{
			get { return (Jalnora.Common.Helpers.IO.HiddenFeatureFlag.AiPluginGeneration
					? "-" : ".");
			}
		}

		public string APIFullName
		{
			get {
				if (Jalnora.Common.Helpers.IO.HiddenFeatureFlag.AiPluginGeneration)
					return FullName.Replace(".", "-");
				else
					return FullName;
			}
		}

		[DataMember]
		public string Description { get; set; }

		public bool HasModule { get { return (Module != null); } }

		/// <summary>
		/// The three module views cut FullName at its last dot. For "Sales.Orders.Get", Module is
		/// "Sales.Orders", ModulePoint is ".sales.orders" and ModulePointLast is "sales.orders.".
		/// With no dot, or with a dot only at index 0, they give "", "" and null.
		/// </summary>
		public string ModulePoint
		{
			get
			{
				if (!string.IsNullOrEmpty(FullName) && FullName.IndexOf('.') > 0)
				{
					return "." + FullName.Substring(0, FullName.LastIndexOf('.')).ToLower();
				}

				return "";
			}
		}

		public string ModulePointLast
		{
			get
			{
				if (!string.IsNullOrEmpty(FullName) && FullName.IndexOf('.') > 0)
				{
					return FullName.Substring(0, FullName.LastIndexOf('.')+1).ToLower();
				}

				return "";
			}
		}

		public string Module
		{
			get
			{
				if (!string.IsNullOrEmpty(FullName) && FullName.IndexOf('.') > 0)
				{
					return FullName.Substring(0, FullName.LastIndexOf('.'));
				}

				return null;
			}
		}

		[DataMember]
		public List<RestMethod> EntryPointMethods;

		/// <summary>
		/// An explicitly set name wins over FullName, and either has its dots turned into slashes,
		/// so "Sales.Orders" becomes "Sales/Orders".
		/// </summary>
		public string UriName
		{
			get
			{
				if (string.IsNullOrEmpty(_UriName))
				{
					if (!string.IsNullOrEmpty(FullName))
						return FullName.Replace('.', '/');
					else
						return string.Empty;
				}
				return _UriName.Replace('.', '/');
			}
			set { _UriName = value; }
		}

		[DataMember]
		public List<RestParm> Parameters;

		[DataMember]
		public string GrpcNameSpace { get; set; }

		[DataMember]
		public string BasePath { get; set; }

		[DataMember]
		public bool isOpenAPI { get; set; }

		[DataMember]
		public bool isOpenAiPlugin { get; set; }

		[DataMember]
		public string openAiHumanDesc { get; set; }

		[DataMember]
		public string openAiModelDesc { get; set; }

		[DataMember]
		public bool isUseEnvironmentPropertyValueOpenAPI { get; set; }

		[DataMember]
		public string openAPIVersion { get; set; }

		[DataMember]
		public bool isOData { get; set; }

		[DataMember]
		public RestStructure SDTForInsert { get; set; }

		[DataMember]
		public RestStructure SDT { get; set; }

		[DataMember]
		public bool IsDP { get; set; }

		[DataMember]
		public bool IsAPI { get; set; }

		[DataMember]
		public bool IsSvc { get; set; }

		[DataMember]
		public bool IsGrpc { get; set; }

		[DataMember]
		public bool IsBC { get; set; }

		[DataMember]
		public bool IsSDT { get; set; }

		[DataMember]
		public bool IsSD { get; set; }

		[DataMember]
		public bool HasGAM { get; set; }

		public string ObjectArticlePrefix
		{
			get
			{
				return StringUtils.ArticlePrefix(Name);
			}
		}

		/// <summary>
		/// EntryPointMethods and each method's Parameters must be non-null. The break leaves only
		/// the inner loop, but result never goes back to false once it is true.
		/// </summary>
		public bool HasDateTime
		{
			get
			{
                bool result = false;
                foreach(RestMethod method in EntryPointMethods)
                {
                    foreach(RestParm parameter in method.Parameters)
                    {
                        if (parameter.GrpcType.Equals("google.protobuf.Timestamp"))
                        {
                            result = true;
                            break;
                        }
                        else if (HasDateTimeInSDT)
                        {
                            result = true;
                        }
                    }
                }
                return result;
            
			}
		}

        public bool HasEmptyGrpcParameter
        {
            get
            {
                bool result = false;
                foreach (RestMethod method in EntryPointMethods)
                {
                    if (!method.HasInParameters || !method.HasOutParameters)
                    {
                        result = true;
                        break;
                    }
                }
                return result;

            }
        }

        /// <summary>
        /// Gives true when there are more input parameters than path parameters. For example, 3
        /// inputs with 1 path parameter give true, and 1 with 1 gives false.
        /// </summary>
        public bool HasBodyInParameters
        {
            get
            {
                if (InParameters == null)
                    return false;
                if (PathParameters == null)
                    return (InParameters.Count > 0);
                else
                    return (InParameters.Count > PathParameters.Count);
            }
        }

        public bool HasInParameters
        {
            get
            {
                return (InParameters != null && InParameters.Count > 0);
            }
        }

        /// <summary>
        /// Unlike the filtered lists below, this throws when Parameters is null.
        /// </summary>
        public bool HasParameters
        {
            get
            {
                return (Parameters.Count > 0);
            }
        }


		/// <summary>
		/// INOUT parameters show up in both InParameters and OutParameters. Each call builds a new
		/// list, and the result is null when Parameters is null.
		/// </summary>
		public List<RestParm> InParameters
		{
			get
			{
				if (Parameters != null)
					return Parameters.FindAll(x => x.Inout == Common.CustomTypes.RuleDefinition.ParameterAccess.PARM_IN || x.Inout == Common.CustomTypes.RuleDefinition.ParameterAccess.PARM_INOUT);
				return null;
			}
		}

		public List<RestParm> PathParameters
		{
			get
			{
				if (Parameters != null)
					return Parameters.FindAll(x => x.IsPathParameter);
				return null;
			}
		}


		public List<RestParm> OutParameters
		{
			get
			{
				if (Parameters != null)
					return Parameters.FindAll(x => x.Inout == Common.CustomTypes.RuleDefinition.ParameterAccess.PARM_OUT || x.Inout == Common.CustomTypes.RuleDefinition.ParameterAccess.PARM_INOUT);
				return null;
			}
		}

		/// <summary>
		/// Call this once only, because a second call prefixes again. CamelName is built from the
		/// already-prefixed Id: UriName "Sales/Orders", Id "Get" and CamelName "get" give Id
		/// "Sales/Orders/Get" and CamelName "sales.Sales/Orders/Get.get".
		/// </summary>
		public void SetMethodsBasePath()
		{
			if (EntryPointMethods != null)
				foreach (RestMethod method in EntryPointMethods)
				{
					method.Id = UriName + "/" + method.Id;
					method.CamelName = ModulePointLast + method.Id + "." + method.CamelName;
					method.FullName = FullName + "." + method.Name;
					method.ymlId = method.Id;
				}
		}


		public bool HasUploadEntryPoint
		{
			get;
			set;
		}

		public bool HasDateTimeInSDT
		{
			get
			{
				return hasDateTimeInSDT;
			}

			set
			{
				hasDateTimeInSDT = value;
			}
		}

		private bool hasDateTimeInSDT;

		/// <summary>
		/// Only ever sets the flag to true, and SDT entries are skipped. An attached SDT decides
		/// directly. API entries that are not services scan each method's inputs for binary fields
		/// or binary swagger types. Every other entry checks its own input parameters.
		/// </summary>
		public void InitializeHasUploadEntryPoint(IEnumerable<RestEntry> sdts)
		{
			if (!IsSDT)
			{
				if (SDT != null)
				{
					HasUploadEntryPoint = SDT.HasBinaryField;
				}
				else
				{
					if (IsAPI && !IsSvc)
					{
						foreach (RestMethod method in EntryPointMethods)
						{
							if (method.InParameters.Any(x => x.HasBinaryField(sdts)))
							{
								HasUploadEntryPoint = true;
								break;
							}
							foreach (RestParm parm in method.InParameters)
							{
								if (SwaggerTypeUtil.BinaryType(parm.Type))
								{
									HasUploadEntryPoint = true;
									break;
								}
							}
						}
					}
					else
					{
						List<RestParm> inParams = this.InParameters;
						if (inParams != null && inParams.Any(x => x.HasBinaryField(sdts)))
						{
							HasUploadEntryPoint = true;
						}
					}
				}
			}
		}
	}
}

namespace Jalnora.Elderen.Common.OpenAPI
{

	/// <summary>
	/// Holds plain fields with no behaviour and no serialization attributes.
	/// </summary>
	public class HostInfo
	{
		public string BasePath;
		public string Host;
		public string Scheme;
		public string Version;
		public string Name;
		public string Title;
		public string package;
		public string SubPath;
		public string netnamespace;
		public string Description;
		public string openAiModelDesc;
		public bool APIFile;
		public bool OAICompatible;
	}
}
