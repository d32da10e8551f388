/*
 * Holds the error and message strings of one response item and exposes them in three forms: XML
 * and SOAP through the attributed gxTpr_ properties of the GxUserType class, JSON through ToJSON,
 * and REST data contracts through a wrapper class that forwards each member to a wrapped instance.
 * Both constructors leave the two strings empty rather than null, and the context constructor also
 * keeps the context and runs initialize.
 */
using System;
using System.ServiceModel;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http.Server;
using GeneXus.Http;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Runtime.Serialization;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision
{
	[XmlRoot(ElementName="AnnotateImageResponse.iResponses.error")]
	[XmlType(TypeName="AnnotateImageResponse.iResponses.error" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtAnnotateImageResponse_iResponses_error : GxUserType
	{
		public SdtAnnotateImageResponse_iResponses_error( )
		{
			/* Constructor for serialization */
			gxTv_SdtAnnotateImageResponse_iResponses_error_Error = "";
			gxTv_SdtAnnotateImageResponse_iResponses_error_Message = "";
		}

		public SdtAnnotateImageResponse_iResponses_error(IGxContext context)
		{
			this.context = context;	
			initialize();
		}
		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// Looks up the internal name for a JSON property name in a table built on the first call
		/// and shared by every instance; this table has no entries, so every lookup returns null.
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
		/// Both members are written under their JSON names, error first and message second,
		/// whatever their values, so an empty error is still passed on.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("error", gxTpr_Error, false);

			AddObjectProperty("message", gxTpr_Message, false);
			return;
		}
		#endregion

		[SoapElement(ElementName="error")]
		[XmlElement(ElementName="error")]
		public  string gxTpr_Error
		{
			get {
				return gxTv_SdtAnnotateImageResponse_iResponses_error_Error; 
			}
			// Each setter records the changed property name through SetDirty, while the
			// constructors and initialize write the fields directly and record nothing.
			set { 
				gxTv_SdtAnnotateImageResponse_iResponses_error_Error = value;
				SetDirty("Error");
			}
		}

		[SoapElement(ElementName="message")]
		[XmlElement(ElementName="message")]
		public  string gxTpr_Message
		{
			get {
				return gxTv_SdtAnnotateImageResponse_iResponses_error_Message; 
			}
			set { 
				gxTv_SdtAnnotateImageResponse_iResponses_error_Message = value;
				SetDirty("Message");
			}
		}
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}




		#region Static declarationss

		/// <summary>
		/// The backing field is static, so setting TypeInfo on any instance changes it for every
		/// instance of this class.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps = value;}
		}

		public void initialize()
		{
			gxTv_SdtAnnotateImageResponse_iResponses_error_Error = "";
			gxTv_SdtAnnotateImageResponse_iResponses_error_Message = "";
		}

		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;

		#endregion
		#region Declaration


		protected string gxTv_SdtAnnotateImageResponse_iResponses_error_Error;
		protected string gxTv_SdtAnnotateImageResponse_iResponses_error_Message;

		#endregion


		#region Static declaration

		#endregion

	}

	[GxJsonSerialization("default")]
	[DataContract(Name = @"AnnotateImageResponse.iResponses.error", Namespace = "DravaDor")]
	public class SdtAnnotateImageResponse_iResponses_error_RESTInterface : GxGenericCollectionItem<SdtAnnotateImageResponse_iResponses_error>, IRequiresSessionState
	{
		public SdtAnnotateImageResponse_iResponses_error_RESTInterface() : base()
		{ 
		}
		public SdtAnnotateImageResponse_iResponses_error_RESTInterface(SdtAnnotateImageResponse_iResponses_error psdt) : base(psdt)
		{ 
		} 
		[DataMember(Name="error", Order=0)]

		public  string gxTpr_Error
		{
			get { 
				return sdt.gxTpr_Error;

			}
			set { 
				sdt.gxTpr_Error = value;
			}
		}

		[DataMember(Name="message", Order=1)]

		public  string gxTpr_Message
		{
			get { 
				return sdt.gxTpr_Message;

			}
			set { 
				sdt.gxTpr_Message = value;
			}
		}


		public SdtAnnotateImageResponse_iResponses_error sdt
		{
			get { 
				return (SdtAnnotateImageResponse_iResponses_error)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		/// <summary>
		/// Data-contract deserialization skips constructors, so this creates the wrapped object,
		/// with both strings empty, before the error and message setters forward into it.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null) { 
				sdt = new SdtAnnotateImageResponse_iResponses_error();
			}
		}
	}
}
