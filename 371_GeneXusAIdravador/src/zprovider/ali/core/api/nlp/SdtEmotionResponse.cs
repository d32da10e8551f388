/*
 * Holds the emotion result: a nested SdtEmotionResponse_data object in "data" plus five status
 * strings, serializable as XML/SOAP and as GeneXus JSON. Values enter through the gxTpr_
 * properties, whose setters mark fields dirty. They leave through ToJSON, which writes "data" only
 * once a data object exists. Unlike the list-based results, data here is a single object element,
 * built on first read with this object's context.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Service;
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Reflection;
using System.ServiceModel;
using System.Web.Services;
using System.Web.SessionState;

namespace GeneXus.AI.dravador.zprovider.ali.core.api.nlp{
	[XmlRoot(ElementName="EmotionResponse")]
	[XmlType(TypeName="EmotionResponse" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtEmotionResponse : GxUserType
	{
		/// <summary>
		/// Leaves the strings empty but sets no context and keeps the Data null flag at its default
		/// false; a data object built later through the getter then receives no context.
		/// </summary>
		public SdtEmotionResponse( )
		{
			gxTv_SdtEmotionResponse_Recommend = "";
			gxTv_SdtEmotionResponse_Message = "";
			gxTv_SdtEmotionResponse_Requestid = "";
			gxTv_SdtEmotionResponse_Hostid = "";
			gxTv_SdtEmotionResponse_Code = "";
		}

		/// <summary>
		/// Stores the context that the data object will receive when built, then resets fields
		/// through initialize.
		/// </summary>
		public SdtEmotionResponse (IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Static, created on first call and never filled here, so JsonMap returns null for every
		/// name.
		/// </summary>
		private static Hashtable mapper;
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

		public override void ToJSON(bool includeState)
		{
			// Checks the field rather than gxTpr_Data, whose getter would create an object, clear
			// the null flag and mark it dirty just by serializing.
			if ((gxTv_SdtEmotionResponse_Data != null))
			{
				AddObjectProperty("data", gxTv_SdtEmotionResponse_Data, false);
			}
			AddObjectProperty("Recommend", gxTpr_Recommend, false);
			AddObjectProperty("Message", gxTpr_Message, false);
			AddObjectProperty("RequestId", gxTpr_Requestid, false);
			AddObjectProperty("HostId", gxTpr_Hostid, false);
			AddObjectProperty("Code", gxTpr_Code, false);
		}
		#endregion

		#region Properties

		/// <summary>
		/// A single "data" element holding the nested object. Every read, not only every write,
		/// creates the object if needed, clears the null flag and marks Data dirty, so changes made
		/// through the returned object are recorded.
		/// </summary>
		[SoapElement( ElementName = "data" )]
		[XmlElement(ElementName="data")]
		public SdtEmotionResponse_data gxTpr_Data
		{
			get { 
				if ( gxTv_SdtEmotionResponse_Data == null )
				{
					gxTv_SdtEmotionResponse_Data = new SdtEmotionResponse_data(context);
				}
				gxTv_SdtEmotionResponse_Data_N = false;
				SetDirty("Data") ;
				return gxTv_SdtEmotionResponse_Data ;
			}
			set { 
				gxTv_SdtEmotionResponse_Data_N = false;
				gxTv_SdtEmotionResponse_Data = value;
				SetDirty("Data");
			}
		}

		/// <summary>
		/// Clears flag and reference; the next read of gxTpr_Data builds a new object with the
		/// current context.
		/// </summary>
		public void gxTv_SdtEmotionResponse_Data_SetNull()
		{
			gxTv_SdtEmotionResponse_Data_N = true;
			gxTv_SdtEmotionResponse_Data = null;
		}

		public bool gxTv_SdtEmotionResponse_Data_IsNull()
		{
			return (gxTv_SdtEmotionResponse_Data==null) ;
		}
		/// <summary>
		/// True only when a data object exists and its own ShouldSerializeSdtJson agrees, so the
		/// decision for the nested part rests with that type.
		/// </summary>
		public bool ShouldSerializegxTpr_Data_Json()
		{
			return (gxTv_SdtEmotionResponse_Data != null && gxTv_SdtEmotionResponse_Data.ShouldSerializeSdtJson()) ;

		}
		[SoapElement(ElementName="Recommend")]
		[XmlElement(ElementName="Recommend")]
		public string gxTpr_Recommend
		{
			get { 
				return gxTv_SdtEmotionResponse_Recommend ;
			}
			set { 
				gxTv_SdtEmotionResponse_Recommend = value;
				SetDirty("Recommend");
			}
		}

		[SoapElement(ElementName="Message")]
		[XmlElement(ElementName="Message")]
		public string gxTpr_Message
		{
			get { 
				return gxTv_SdtEmotionResponse_Message ;
			}
			set { 
				gxTv_SdtEmotionResponse_Message = value;
				SetDirty("Message");
			}
		}

		[SoapElement(ElementName="RequestId")]
		[XmlElement(ElementName="RequestId")]
		public string gxTpr_Requestid
		{
			get { 
				return gxTv_SdtEmotionResponse_Requestid ;
			}
			set { 
				gxTv_SdtEmotionResponse_Requestid = value;
				SetDirty("Requestid");
			}
		}

		[SoapElement(ElementName="HostId")]
		[XmlElement(ElementName="HostId")]
		public string gxTpr_Hostid
		{
			get { 
				return gxTv_SdtEmotionResponse_Hostid ;
			}
			set { 
				gxTv_SdtEmotionResponse_Hostid = value;
				SetDirty("Hostid");
			}
		}

		[SoapElement(ElementName="Code")]
		[XmlElement(ElementName="Code")]
		public string gxTpr_Code
		{
			get { 
				return gxTv_SdtEmotionResponse_Code ;
			}
			set { 
				gxTv_SdtEmotionResponse_Code = value;
				SetDirty("Code");
			}
		}
		#endregion

		/// <summary>
		/// Always true for this object itself, whatever its fields hold.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		
		}

		#region Static variables
		/// <summary>
		/// Static, so TypeInfo shares one value among all instances.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		private static GeneXus.Utils.GXTypeInfo _typeProps;
		#endregion

		#region Domain Variables 

		protected bool gxTv_SdtEmotionResponse_Data_N;
		protected string gxTv_SdtEmotionResponse_Recommend;
		protected string gxTv_SdtEmotionResponse_Message;
		protected string gxTv_SdtEmotionResponse_Requestid;
		protected string gxTv_SdtEmotionResponse_Hostid;
		protected string gxTv_SdtEmotionResponse_Code;
		protected SdtEmotionResponse_data gxTv_SdtEmotionResponse_Data = null ;
		#endregion
		#region GeneXus Initialize
		protected override GeneXus.Utils.GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps;
			}
			set
			{
				_typeProps = value;
			}
		}
		public void initialize( )
		{
			// Data starts flagged null and unset, so ToJSON omits "data" until something reads or
			// assigns it.
			gxTv_SdtEmotionResponse_Data_N = true;
			gxTv_SdtEmotionResponse_Recommend = "";
			gxTv_SdtEmotionResponse_Message = "";
			gxTv_SdtEmotionResponse_Requestid = "";
			gxTv_SdtEmotionResponse_Hostid = "";
			gxTv_SdtEmotionResponse_Code = "";
		}
		#endregion
	}
}
