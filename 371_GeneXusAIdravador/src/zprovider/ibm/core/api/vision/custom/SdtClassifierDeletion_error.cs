/*
 * Holds the error details of a classifier deletion response: a numeric code plus error, status,
 * statusInfo, description and error_id strings. These are written both as XML elements and,
 * through ToJSON, as JSON properties with the same names. Each setter stores the value and then
 * records the property name with SetDirty. Both constructors leave every string empty rather than
 * null and the code at zero. The RESTInterface class at the bottom forwards the same six members
 * to a wrapped instance for DataContract JSON, in a fixed order.
 */
using System;
using System.Collections;
using System.Data.SqlTypes;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Cryptography;
using System.Net.Security;
using System.Web.SessionState;
using System.Data.Common;
using System.Reflection;
using System.Xml.Serialization;
using GeneXus.XML;
using System.Xml;
using GeneXus.Http.Client;
using System.Runtime.Serialization;

namespace GeneXus.AI.dravador.zprovider.ibm.core.api.vision.custom
{
	[XmlRoot(ElementName = "ClassifierDeletion.error")]
	[XmlType(TypeName = "ClassifierDeletion.error", Namespace = "DravaDor" )]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtClassifierDeletion_error : GxUserType
	{
		/// <summary>
		/// Strings start as empty text so a fresh instance serializes empty strings rather than
		/// nulls; Code keeps its default of 0.
		/// </summary>
		public SdtClassifierDeletion_error( )
		{
			gxTv_SdtClassifierDeletion_error_Error = "";

			gxTv_SdtClassifierDeletion_error_Status = "";

			gxTv_SdtClassifierDeletion_error_Statusinfo = "";

			gxTv_SdtClassifierDeletion_error_Description = "";

			gxTv_SdtClassifierDeletion_error_Error_id = "";

		}

		/// <summary>
		/// Keeps the caller's context and resets the fields through initialize, which sets the same
		/// empty strings as the parameterless constructor.
		/// </summary>
		public SdtClassifierDeletion_error(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Shared by all instances and created lazily on the first lookup; nothing in this class
		/// adds entries, so JsonMap returns null for any name.
		/// </summary>
		private static Hashtable mapper;
		public override String JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (String)mapper[value]; ;
		}

		public override void ToJSON()
		{
			// Always passes true; the overload below does not read the flag.
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// JSON names match the XML element names below, including the camel-cased statusInfo
			// and the underscored error_id.
			AddObjectProperty("code", gxTpr_Code, false);

			AddObjectProperty("error", gxTpr_Error, false);

			AddObjectProperty("status", gxTpr_Status, false);

			AddObjectProperty("statusInfo", gxTpr_Statusinfo, false);

			AddObjectProperty("description", gxTpr_Description, false);

			AddObjectProperty("error_id", gxTpr_Error_id, false);

			return;
		}

		#region Properties

		[SoapElement(ElementName="code")]
		[XmlElement(ElementName="code")]
		public short gxTpr_Code
		{
			get { 
				return gxTv_SdtClassifierDeletion_error_Code; 
			}
			set { 
				gxTv_SdtClassifierDeletion_error_Code = value;
				// Every setter stores first and then passes the property's own name to SetDirty;
				// for Statusinfo and Error_id that name differs from the JSON key.
				SetDirty("Code");
			}
		}

		[SoapElement(ElementName="error")]
		[XmlElement(ElementName="error")]
		public string gxTpr_Error
		{
			get { 
				return gxTv_SdtClassifierDeletion_error_Error; 
			}
			set { 
				gxTv_SdtClassifierDeletion_error_Error = value;
				SetDirty("Error");
			}
		}

		[SoapElement(ElementName="status")]
		[XmlElement(ElementName="status")]
		public string gxTpr_Status
		{
			get { 
				return gxTv_SdtClassifierDeletion_error_Status; 
			}
			set { 
				gxTv_SdtClassifierDeletion_error_Status = value;
				SetDirty("Status");
			}
		}

		[SoapElement(ElementName="statusInfo")]
		[XmlElement(ElementName="statusInfo")]
		public string gxTpr_Statusinfo
		{
			get { 
				return gxTv_SdtClassifierDeletion_error_Statusinfo; 
			}
			set { 
				gxTv_SdtClassifierDeletion_error_Statusinfo = value;
				SetDirty("Statusinfo");
			}
		}

		[SoapElement(ElementName="description")]
		[XmlElement(ElementName="description")]
		public string gxTpr_Description
		{
			get { 
				return gxTv_SdtClassifierDeletion_error_Description; 
			}
			set { 
				gxTv_SdtClassifierDeletion_error_Description = value;
				SetDirty("Description");
			}
		}

		[SoapElement(ElementName="error_id")]
		[XmlElement(ElementName="error_id")]
		public string gxTpr_Error_id
		{
			get { 
				return gxTv_SdtClassifierDeletion_error_Error_id; 
			}
			set { 
				gxTv_SdtClassifierDeletion_error_Error_id = value;
				SetDirty("Error_id");
			}
		}



		#endregion

		/// <summary>
		/// Always true, so this type never asks to be left out of JSON output.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}
		#endregion

		#region Initialization

		/// <summary>
		/// Leaves Code untouched, so an instance that is initialized again keeps its earlier code
		/// while the strings are cleared.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtClassifierDeletion_error_Error = "";

			gxTv_SdtClassifierDeletion_error_Status = "";

			gxTv_SdtClassifierDeletion_error_Statusinfo = "";

			gxTv_SdtClassifierDeletion_error_Description = "";

			gxTv_SdtClassifierDeletion_error_Error_id = "";

			return;
		}



		#endregion

		#region Declaration


		protected short gxTv_SdtClassifierDeletion_error_Code;

		protected string gxTv_SdtClassifierDeletion_error_Error;

		protected string gxTv_SdtClassifierDeletion_error_Status;

		protected string gxTv_SdtClassifierDeletion_error_Statusinfo;

		protected string gxTv_SdtClassifierDeletion_error_Description;

		protected string gxTv_SdtClassifierDeletion_error_Error_id;

		#endregion

		#region GxUnknownProperty
		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;
		/// <summary>
		/// Backed by a static field, so type information set through any instance is seen by all
		/// instances.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps;
			}
			set {
				_typeProps = value;
			}
		}
		#endregion
	}

	#region Rest interface
	/// <summary>
	/// DataMember orders 0 to 5 fix the JSON key order as code, error, status, statusInfo,
	/// description, error_id; none sets EmitDefaultValue=false, so empty values are still written.
	/// </summary>
	[DataContract(Name="ClassifierDeletion.error", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtClassifierDeletion_error_RESTInterface : GxGenericCollectionItem<SdtClassifierDeletion_error>, IRequiresSessionState
	{
		public SdtClassifierDeletion_error_RESTInterface( ) : base()
		{	
		}

		public SdtClassifierDeletion_error_RESTInterface( SdtClassifierDeletion_error psdt ) : base(psdt)
		{	
		}

		#region Json
		[DataMember(Name="code", Order=0)]
		public short gxTpr_Code
		{
			get { 
				return sdt.gxTpr_Code;
			}
			set { 
				sdt.gxTpr_Code = value;
			}
		}

		[DataMember(Name="error", Order=1)]
		public string gxTpr_Error
		{
			get { 
				return sdt.gxTpr_Error;
			}
			set { 
				sdt.gxTpr_Error = value;
			}
		}

		[DataMember(Name="status", Order=2)]
		public string gxTpr_Status
		{
			get { 
				return sdt.gxTpr_Status;
			}
			set { 
				sdt.gxTpr_Status = value;
			}
		}

		[DataMember(Name="statusInfo", Order=3)]
		public string gxTpr_Statusinfo
		{
			get { 
				return sdt.gxTpr_Statusinfo;
			}
			set { 
				sdt.gxTpr_Statusinfo = value;
			}
		}

		[DataMember(Name="description", Order=4)]
		public string gxTpr_Description
		{
			get { 
				return sdt.gxTpr_Description;
			}
			set { 
				sdt.gxTpr_Description = value;
			}
		}

		[DataMember(Name="error_id", Order=5)]
		public string gxTpr_Error_id
		{
			get { 
				return sdt.gxTpr_Error_id;
			}
			set { 
				sdt.gxTpr_Error_id = value;
			}
		}


		#endregion

		/// <summary>
		/// Typed view of the object held by the base class; every forwarding property above reads
		/// and writes through it.
		/// </summary>
		public SdtClassifierDeletion_error sdt
		{
			get { 
				return (SdtClassifierDeletion_error)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// Creates a backing object before member values arrive, since the serializer skips
			// constructors.
			if (sdt == null)
			{
				sdt = new SdtClassifierDeletion_error() ;
			}
		}
	}
	#endregion
}
