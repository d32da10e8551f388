/*
 * Holds an error result as two strings, a message and a status, with matching XML/SOAP, JSON and
 * REST names. The model class stores the strings and writes them in ToJSON. The data-contract
 * wrapper forwards each member to the model and creates a model before deserialization. Both
 * strings start as empty strings whichever constructor is used, so readers see null only if a
 * caller assigns it.
 */
using System;
using System.Collections;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.ServiceModel.Channels;

namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision
{
	[XmlRoot(ElementName="AnnotateImageResponse.error")]
	[XmlType(TypeName="AnnotateImageResponse.error" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtAnnotateImageResponse_error :  GxUserType
	{
		/// <summary>
		/// No member is renamed for JSON, so the map stays empty and JsonMap returns null for every
		/// name.
		/// </summary>
		private static Hashtable mapper;
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps ;
		public SdtAnnotateImageResponse_error( )
		{
			gxTv_SdtAnnotateImageResponse_error_Message = "";
			gxTv_SdtAnnotateImageResponse_error_Status = "";

		}

		/// <summary>
		/// Stores the context and runs initialize, which resets both strings to empty.
		/// </summary>
		public SdtAnnotateImageResponse_error( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return ((string)mapper[value]) ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Writes message and status every time, including empty values.
		/// </summary>
		public override void ToJSON(bool includeState)
		{

			AddObjectProperty("message", gxTpr_Message, false);

			AddObjectProperty("status", gxTpr_Status, false);

		}
		[ SoapElement(ElementName="message" )]
		[ XmlElement(ElementName="message"   )]
		public  string gxTpr_Message
		{
			get {
				return gxTv_SdtAnnotateImageResponse_error_Message ;
			}
			// The setters mark the member dirty. The parameterless constructor and initialize
			// write the fields directly, so they mark nothing.
			set {
				gxTv_SdtAnnotateImageResponse_error_Message = value;
				SetDirty("Message");
			}
		}




		[ SoapElement(ElementName="status" )]
		[ XmlElement(ElementName="status"   )]
		public  string gxTpr_Status
		{
			get {
				return gxTv_SdtAnnotateImageResponse_error_Status ;
			}
			set {
				gxTv_SdtAnnotateImageResponse_error_Status = value;
				SetDirty("Status");
			}
		}




		/// <summary>
		/// Always true, so an error object is serialized even when both strings are empty.
		/// </summary>
		public override Boolean ShouldSerializeSdtJson()
		{
			return true ;
		}

		#region GeneXus Types

		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps ;
			}
			set {
				_typeProps = value ;
			}
		}

		#endregion


		public  void initialize( )
		{
			gxTv_SdtAnnotateImageResponse_error_Message = "";
			gxTv_SdtAnnotateImageResponse_error_Status = "";

			return  ;
		}



		#region Declaration

		protected string gxTv_SdtAnnotateImageResponse_error_Message;


		protected string gxTv_SdtAnnotateImageResponse_error_Status;


		#endregion

	}
	#region Rest interface
	[GxJsonSerialization("default")]
	[DataContract(Name = @"AnnotateImageResponse.error", Namespace = "DravaDor")]
	public class SdtAnnotateImageResponse_error_RESTInterface : GxGenericCollectionItem<SdtAnnotateImageResponse_error>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnnotateImageResponse_error_RESTInterface() : base()
		{
		}

		public SdtAnnotateImageResponse_error_RESTInterface( SdtAnnotateImageResponse_error psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		/// <summary>
		/// Message and status lack EmitDefaultValue=false, so REST output always has both, message
		/// first and then status.
		/// </summary>
		[DataMember( Name="message", Order=0 )]

		public  string gxTpr_Message
		{
			get {
				return sdt.gxTpr_Message;

			}
			set {
				sdt.gxTpr_Message = value;
			}
		}

		[DataMember( Name="status", Order=1 )]

		public  string gxTpr_Status
		{
			get {
				return sdt.gxTpr_Status;

			}
			set {
				sdt.gxTpr_Status = value;
			}
		}




		#endregion
		public SdtAnnotateImageResponse_error sdt
		{
			get { 
				return (SdtAnnotateImageResponse_error)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before the data-contract members are set and creates the model. Its parameterless
		/// constructor makes both strings empty, so a field missing from the input stays an empty
		/// string.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtAnnotateImageResponse_error() ;
			}
		}
	}
	#endregion
}
