/*
 * Models the nested context record of a token response: thirteen text fields for request id and
 * type, user agent, client IP, URL, instance, thread, host, start, end and elapsed time, locale
 * and cluster name. SdtTokenIbm_context serializes them as XML/SOAP elements and JSON properties
 * under the same camel-case names, and each setter reports the property through SetDirty.
 * SdtTokenIbm_context_RESTInterface is a data-contract wrapper whose ordered members forward to
 * one wrapped SdtTokenIbm_context. The parent token's REST wrapper builds it around an existing
 * context. Every value, including the times, is stored as a plain string with no parsing.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;	
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.AI.dravador.zcommon.http
{
	/// <summary>
	/// The dotted name TokenIbm.context is used here and in the data contract below, so XML and
	/// REST see the same type name.
	/// </summary>
	[XmlRoot(ElementName = "TokenIbm.context")]
	[XmlType(TypeName = "TokenIbm.context", Namespace = "DravaDor")]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtTokenIbm_context : GxUserType
	{
		/// <summary>
		/// Sets every string to empty, as initialize does, so neither construction path leaves a
		/// null field. No context is attached here.
		/// </summary>
		public SdtTokenIbm_context( )
		{
			/* Constructor for serialization */
			gxTv_SdtTokenIbm_context_Requestid = "";

			gxTv_SdtTokenIbm_context_Requesttype = "";

			gxTv_SdtTokenIbm_context_Useragent = "";

			gxTv_SdtTokenIbm_context_Clientip = "";

			gxTv_SdtTokenIbm_context_Url = "";

			gxTv_SdtTokenIbm_context_Instanceid = "";

			gxTv_SdtTokenIbm_context_Threadid = "";

			gxTv_SdtTokenIbm_context_Host = "";

			gxTv_SdtTokenIbm_context_Starttime = "";

			gxTv_SdtTokenIbm_context_Endtime = "";

			gxTv_SdtTokenIbm_context_Elapsedtime = "";

			gxTv_SdtTokenIbm_context_Locale = "";

			gxTv_SdtTokenIbm_context_Clustername = "";

		}

		/// <summary>
		/// The parent token uses this constructor when its context is first read, so the nested
		/// record gets the parent's context.
		/// </summary>
		public SdtTokenIbm_context(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		static Hashtable mapper;
		/// <summary>
		/// Nothing adds entries to this static map, so every key resolves to null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Calls AddObjectProperty for all thirteen fields in declaration order, whatever their
		/// values.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("requestId", gxTpr_Requestid, false);

			AddObjectProperty("requestType", gxTpr_Requesttype, false);

			AddObjectProperty("userAgent", gxTpr_Useragent, false);

			AddObjectProperty("clientIp", gxTpr_Clientip, false);

			AddObjectProperty("url", gxTpr_Url, false);

			AddObjectProperty("instanceId", gxTpr_Instanceid, false);

			AddObjectProperty("threadId", gxTpr_Threadid, false);

			AddObjectProperty("host", gxTpr_Host, false);

			AddObjectProperty("startTime", gxTpr_Starttime, false);

			AddObjectProperty("endTime", gxTpr_Endtime, false);

			AddObjectProperty("elapsedTime", gxTpr_Elapsedtime, false);

			AddObjectProperty("locale", gxTpr_Locale, false);

			AddObjectProperty("clusterName", gxTpr_Clustername, false);
		}

		[XmlElement(ElementName="requestId")]
		[SoapElement(ElementName="requestId")]
		public string gxTpr_Requestid
		{
			get { 
				return gxTv_SdtTokenIbm_context_Requestid; 
			}
			set { 
				gxTv_SdtTokenIbm_context_Requestid = value;
				SetDirty("Requestid");
			}
		}

		[XmlElement(ElementName="requestType")]
		[SoapElement(ElementName="requestType")]
		public string gxTpr_Requesttype
		{
			get { 
				return gxTv_SdtTokenIbm_context_Requesttype; 
			}
			set { 
				gxTv_SdtTokenIbm_context_Requesttype = value;
				SetDirty("Requesttype");
			}
		}

		[XmlElement(ElementName="userAgent")]
		[SoapElement(ElementName="userAgent")]
		public string gxTpr_Useragent
		{
			get { 
				return gxTv_SdtTokenIbm_context_Useragent; 
			}
			set { 
				gxTv_SdtTokenIbm_context_Useragent = value;
				SetDirty("Useragent");
			}
		}

		[XmlElement(ElementName="clientIp")]
		[SoapElement(ElementName="clientIp")]
		public string gxTpr_Clientip
		{
			get { 
				return gxTv_SdtTokenIbm_context_Clientip; 
			}
			set { 
				gxTv_SdtTokenIbm_context_Clientip = value;
				SetDirty("Clientip");
			}
		}

		[XmlElement(ElementName="url")]
		[SoapElement(ElementName="url")]
		public string gxTpr_Url
		{
			get { 
				return gxTv_SdtTokenIbm_context_Url; 
			}
			set { 
				gxTv_SdtTokenIbm_context_Url = value;
				SetDirty("Url");
			}
		}

		[XmlElement(ElementName="instanceId")]
		[SoapElement(ElementName="instanceId")]
		public string gxTpr_Instanceid
		{
			get { 
				return gxTv_SdtTokenIbm_context_Instanceid; 
			}
			set { 
				gxTv_SdtTokenIbm_context_Instanceid = value;
				SetDirty("Instanceid");
			}
		}

		[XmlElement(ElementName="threadId")]
		[SoapElement(ElementName="threadId")]
		public string gxTpr_Threadid
		{
			get { 
				return gxTv_SdtTokenIbm_context_Threadid; 
			}
			set { 
				gxTv_SdtTokenIbm_context_Threadid = value;
				SetDirty("Threadid");
			}
		}

		[XmlElement(ElementName="host")]
		[SoapElement(ElementName="host")]
		public string gxTpr_Host
		{
			get { 
				return gxTv_SdtTokenIbm_context_Host; 
			}
			set { 
				gxTv_SdtTokenIbm_context_Host = value;
				SetDirty("Host");
			}
		}

		/// <summary>
		/// The start, end and elapsed times are strings in every format, so no date or duration
		/// format is checked or converted.
		/// </summary>
		[XmlElement(ElementName="startTime")]
		[SoapElement(ElementName="startTime")]
		public string gxTpr_Starttime
		{
			get { 
				return gxTv_SdtTokenIbm_context_Starttime; 
			}
			set { 
				gxTv_SdtTokenIbm_context_Starttime = value;
				SetDirty("Starttime");
			}
		}

		[XmlElement(ElementName="endTime")]
		[SoapElement(ElementName="endTime")]
		public string gxTpr_Endtime
		{
			get { 
				return gxTv_SdtTokenIbm_context_Endtime; 
			}
			set { 
				gxTv_SdtTokenIbm_context_Endtime = value;
				SetDirty("Endtime");
			}
		}

		[XmlElement(ElementName="elapsedTime")]
		[SoapElement(ElementName="elapsedTime")]
		public string gxTpr_Elapsedtime
		{
			get { 
				return gxTv_SdtTokenIbm_context_Elapsedtime; 
			}
			set { 
				gxTv_SdtTokenIbm_context_Elapsedtime = value;
				SetDirty("Elapsedtime");
			}
		}

		[XmlElement(ElementName="locale")]
		[SoapElement(ElementName="locale")]
		public string gxTpr_Locale
		{
			get { 
				return gxTv_SdtTokenIbm_context_Locale; 
			}
			set { 
				gxTv_SdtTokenIbm_context_Locale = value;
				SetDirty("Locale");
			}
		}

		[XmlElement(ElementName="clusterName")]
		[SoapElement(ElementName="clusterName")]
		public string gxTpr_Clustername
		{
			get { 
				return gxTv_SdtTokenIbm_context_Clustername; 
			}
			set { 
				gxTv_SdtTokenIbm_context_Clustername = value;
				SetDirty("Clustername");
			}
		}

		/// <summary>
		/// Always true, so the parent's ShouldSerializegxTpr_Context_Json depends only on whether a
		/// context object exists.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#region Initialization

		/// <summary>
		/// Resets every field to empty by writing the fields directly, so SetDirty is not called
		/// for the reset.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtTokenIbm_context_Requestid = "";
			gxTv_SdtTokenIbm_context_Requesttype = "";
			gxTv_SdtTokenIbm_context_Useragent = "";
			gxTv_SdtTokenIbm_context_Clientip = "";
			gxTv_SdtTokenIbm_context_Url = "";
			gxTv_SdtTokenIbm_context_Instanceid = "";
			gxTv_SdtTokenIbm_context_Threadid = "";
			gxTv_SdtTokenIbm_context_Host = "";
			gxTv_SdtTokenIbm_context_Starttime = "";
			gxTv_SdtTokenIbm_context_Endtime = "";
			gxTv_SdtTokenIbm_context_Elapsedtime = "";
			gxTv_SdtTokenIbm_context_Locale = "";
			gxTv_SdtTokenIbm_context_Clustername = "";
			return  ;
		}

		#endregion

		#region Declaration

		/// <summary>
		/// Writing these fields directly, as initialize and the constructors do, skips the SetDirty
		/// call that the properties make.
		/// </summary>
		protected string gxTv_SdtTokenIbm_context_Requestid;
		protected string gxTv_SdtTokenIbm_context_Requesttype;
		protected string gxTv_SdtTokenIbm_context_Useragent;
		protected string gxTv_SdtTokenIbm_context_Clientip;
		protected string gxTv_SdtTokenIbm_context_Url;
		protected string gxTv_SdtTokenIbm_context_Instanceid;
		protected string gxTv_SdtTokenIbm_context_Threadid;
		protected string gxTv_SdtTokenIbm_context_Host;
		protected string gxTv_SdtTokenIbm_context_Starttime;
		protected string gxTv_SdtTokenIbm_context_Endtime;
		protected string gxTv_SdtTokenIbm_context_Elapsedtime;
		protected string gxTv_SdtTokenIbm_context_Locale;
		protected string gxTv_SdtTokenIbm_context_Clustername;
		#endregion

		#region GxStateInfo
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		/// <summary>
		/// The metadata is static, so assigning it through one instance changes it for every
		/// SdtTokenIbm_context object.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps = value; }
		}
		#endregion

	}


	#region Rest interface

	/// <summary>
	/// Order values 0 to 12 on the members below fix the sequence in REST output to their
	/// declaration order.
	/// </summary>
	[DataContract(Name = @"TokenIbm.context", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtTokenIbm_context_RESTInterface : GxGenericCollectionItem<SdtTokenIbm_context>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTokenIbm_context_RESTInterface() : base()
		{	
		}

		/// <summary>
		/// Wraps the given object. The parent token's wrapper passes its existing context here.
		/// </summary>
		public SdtTokenIbm_context_RESTInterface( SdtTokenIbm_context psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// Each member forwards straight to the wrapped object, so a write goes through the SDT
		/// setter and its SetDirty call.
		/// </summary>
		[DataMember(Name="requestId", Order=0)]
		public  string gxTpr_Requestid
		{
			get { 
				return sdt.gxTpr_Requestid;

			}
			set { 
				sdt.gxTpr_Requestid = value;
			}
		}


		[DataMember(Name="requestType", Order=1)]
		public  string gxTpr_Requesttype
		{
			get { 
				return sdt.gxTpr_Requesttype;

			}
			set { 
				sdt.gxTpr_Requesttype = value;
			}
		}


		[DataMember(Name="userAgent", Order=2)]
		public  string gxTpr_Useragent
		{
			get { 
				return sdt.gxTpr_Useragent;

			}
			set { 
				sdt.gxTpr_Useragent = value;
			}
		}


		[DataMember(Name="clientIp", Order=3)]
		public  string gxTpr_Clientip
		{
			get { 
				return sdt.gxTpr_Clientip;

			}
			set { 
				sdt.gxTpr_Clientip = value;
			}
		}


		[DataMember(Name="url", Order=4)]
		public  string gxTpr_Url
		{
			get { 
				return sdt.gxTpr_Url;

			}
			set { 
				sdt.gxTpr_Url = value;
			}
		}


		[DataMember(Name="instanceId", Order=5)]
		public  string gxTpr_Instanceid
		{
			get { 
				return sdt.gxTpr_Instanceid;

			}
			set { 
				sdt.gxTpr_Instanceid = value;
			}
		}


		[DataMember(Name="threadId", Order=6)]
		public  string gxTpr_Threadid
		{
			get { 
				return sdt.gxTpr_Threadid;

			}
			set { 
				sdt.gxTpr_Threadid = value;
			}
		}


		[DataMember(Name="host", Order=7)]
		public  string gxTpr_Host
		{
			get { 
				return sdt.gxTpr_Host;

			}
			set { 
				sdt.gxTpr_Host = value;
			}
		}


		[DataMember(Name="startTime", Order=8)]
		public  string gxTpr_Starttime
		{
			get { 
				return sdt.gxTpr_Starttime;

			}
			set { 
				sdt.gxTpr_Starttime = value;
			}
		}


		[DataMember(Name="endTime", Order=9)]
		public  string gxTpr_Endtime
		{
			get { 
				return sdt.gxTpr_Endtime;

			}
			set { 
				sdt.gxTpr_Endtime = value;
			}
		}


		[DataMember(Name="elapsedTime", Order=10)]
		public  string gxTpr_Elapsedtime
		{
			get { 
				return sdt.gxTpr_Elapsedtime;

			}
			set { 
				sdt.gxTpr_Elapsedtime = value;
			}
		}


		[DataMember(Name="locale", Order=11)]
		public  string gxTpr_Locale
		{
			get { 
				return sdt.gxTpr_Locale;

			}
			set { 
				sdt.gxTpr_Locale = value;
			}
		}


		[DataMember(Name="clusterName", Order=12)]
		public  string gxTpr_Clustername
		{
			get { 
				return sdt.gxTpr_Clustername;

			}
			set { 
				sdt.gxTpr_Clustername = value;
			}
		}


		#endregion

		/// <summary>
		/// Cast view of the base Sdt. A wrapped object of any other type would fail this cast.
		/// </summary>
		public SdtTokenIbm_context sdt
		{
			get { 
				return (SdtTokenIbm_context)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before any member is read from the payload. The serializer skips constructors, so
		/// without this hook every setter above would hit a null sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTokenIbm_context() ;
			}
		}
	}
	#endregion
}
