/*
 * Holds the code and message of a speech-to-text error and serializes them three ways: to XML and
 * SOAP through attributes, to JSON through ToJSON, and through a data-contract wrapper that
 * forwards both fields to a wrapped instance. The code travels under different names: "code" in
 * XML and SOAP, but "status" in JSON and in the wrapper, and JsonMap links "status" back to the
 * Code property. Each setter marks its field dirty, and both constructors leave the two strings
 * empty.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.speechtotext
{
	[XmlRoot(ElementName="RecognitionResult.error")]
	[XmlType(TypeName="RecognitionResult.error" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtRecognitionResult_error : GxUserType
	{
		/// <summary>
		/// Created on the first JsonMap call and shared by all instances; it holds a single entry.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		public SdtRecognitionResult_error( ) : base()
		{
			gxTv_SdtRecognitionResult_error_Code = "";
			gxTv_SdtRecognitionResult_error_Message = "";
		}

		public SdtRecognitionResult_error(IGxContext context) : base()
		{
			this.context = context;
			initialize();
		}

		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
				mapper["status"] = "Code";
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Writes both fields whatever includeState is, and the key "status" carries the Code
		/// value.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("status", gxTpr_Code, false);


			AddObjectProperty("message", gxTpr_Message, false);
			return;
		}

		[SoapElement(ElementName="code" )]
		[XmlElement(ElementName="code"   )]
		public string gxTpr_Code
		{
			get {
				return gxTv_SdtRecognitionResult_error_Code;
			}

			set {
				gxTv_SdtRecognitionResult_error_Code = (string)(value);
				SetDirty("Code");
			}

		}

		[SoapElement(ElementName="message" )]
		[XmlElement(ElementName="message"   )]
		public string gxTpr_Message
		{
			get {
				return gxTv_SdtRecognitionResult_error_Message;
			}

			set {
				gxTv_SdtRecognitionResult_error_Message = (string)(value);
				SetDirty("Message");
			}

		}



		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		/// <summary>
		/// Backed by a static field, so every instance of this type shares one type-info value.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps = value; }
		}

		/// <summary>
		/// Resets both fields to empty text; the context constructor relies on it, while the
		/// parameterless one assigns the same values itself.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtRecognitionResult_error_Code = "";
			gxTv_SdtRecognitionResult_error_Message = "";
			return  ;
		}



		protected string gxTv_SdtRecognitionResult_error_Code ;
		protected string gxTv_SdtRecognitionResult_error_Message ;

		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
	}

	#region Rest interface
	[DataContract(Name = @"RecognitionResult.error", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtRecognitionResult_error_RESTInterface : GxGenericCollectionItem<SdtRecognitionResult_error>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtRecognitionResult_error_RESTInterface( ) : base()
		{
		}

		public SdtRecognitionResult_error_RESTInterface(SdtRecognitionResult_error psdt ) : base(psdt)
		{
		}

		#region Non-Collection Properties


		[DataMember(Name = @"status", Order = 0 )]
		public string gxTpr_Code
		{
			get {
				return sdt.gxTpr_Code;
			}

			set {
				sdt.gxTpr_Code = value;
			}
		}

		[DataMember(Name = @"message", Order = 1)]
		public string gxTpr_Message
		{
			get {
				return sdt.gxTpr_Message;
			}

			set {
				 sdt.gxTpr_Message = value;
			}
		}


		#endregion


		#region Sdt


		public SdtRecognitionResult_error sdt
		{
			get {
				return (SdtRecognitionResult_error)Sdt;
			}

			set {
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before data-contract deserialization so the forwarding setters for status and
		/// message find a wrapped object instead of null.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtRecognitionResult_error() ;
			}
		}


		#endregion

	}
	#endregion
}
