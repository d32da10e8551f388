/*
 * Describes an error as a code and a message, both strings that start empty. The class writes them
 * to JSON in a fixed order and exposes them to XML/SOAP. A wrapper class forwards the same two
 * members for data-contract JSON, and each typed setter records the change through SetDirty.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Metadata;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.language.textanalytics {
	[XmlSerializerFormat]
	[XmlRoot(ElementName = "Entities.error")]
	[System.Xml.Serialization.XmlType(TypeName = "Entities.error" , Namespace = "DravaDor" )]
	[Serializable]
	public class SdtEntities_error : GxUserType
	{
		/// <summary>
		/// Static and created on the first JsonMap call. This class puts nothing into it, so every
		/// lookup returns null.
		/// </summary>
		private static Hashtable mapper;
		[XmlIgnore]
		[System.Xml.Serialization.SoapIgnore]
		private static GeneXus.Utils.GXTypeInfo _typeProps = null;
		protected string gxTv_SdtEntities_error_Code;
		protected string gxTv_SdtEntities_error_Message;
		public SdtEntities_error( )
		{
			gxTv_SdtEntities_error_Code = "";
			gxTv_SdtEntities_error_Message = "";
		}

		/// <summary>
		/// initialize gives both fields here the same empty values that the parameterless
		/// constructor sets directly.
		/// </summary>
		public SdtEntities_error(IGxContext context)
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
			return (string) mapper[value];
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Ignores includeState and always writes both members. An untouched error therefore
		/// produces empty strings for code and message rather than leaving them out.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("code", gxTpr_Code, false);

			AddObjectProperty("message", gxTpr_Message, false);
			return;
		}
		[SoapElement(ElementName = "code" )]
		[XmlElement(ElementName = "code"   )]
		public string gxTpr_Code
		{
			get {
				return gxTv_SdtEntities_error_Code;
			}

			set {
				gxTv_SdtEntities_error_Code = value;
				SetDirty("Code");
			}
		}




		[SoapElement(ElementName = "message" )]
		[XmlElement(ElementName = "message"   )]
		public string gxTpr_Message
		{
			get {
				return gxTv_SdtEntities_error_Message;
			}

			set {
				gxTv_SdtEntities_error_Message = value;
				SetDirty("Message");
			}
		}



		/// <summary>
		/// Always true, so an error object is never skipped, even when both strings are empty.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		/// <summary>
		/// One static value shared by every instance of this type.
		/// </summary>
		protected override GeneXus.Utils.GXTypeInfo TypeInfo
		{
			get {
				return _typeProps;
			}

			set {
				_typeProps = value;
			}
		}

		#region Declaration
		public void initialize( )
		{
			gxTv_SdtEntities_error_Code = "";
			gxTv_SdtEntities_error_Message = "";

		}
		#endregion
	}
	#region REST Interface

	/// <summary>
	/// Marked "default", where the item wrappers in this namespace use "wrapped".
	/// </summary>
	[GxJsonSerialization("default")]
	[DataContract(Name = @"Entities.error", Namespace = "DravaDor")]

	public  class SdtEntities_error_RESTInterface : GxGenericCollectionItem<SdtEntities_error>, System.Web.SessionState.IRequiresSessionState
	{ 
		public SdtEntities_error_RESTInterface() : base()
		{	
		}

		public SdtEntities_error_RESTInterface( SdtEntities_error psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember( Name = "code" , Order = 0 )]
		public  string gxTpr_Code
		{
			get { 
				return sdt.gxTpr_Code; 

			}
			set { 
				sdt.gxTpr_Code = value;
			}
		}

		[DataMember( Name = "message" , Order = 1 )]
		public  string gxTpr_Message
		{
			get { 
				return sdt.gxTpr_Message; 

			}
			set { 
				sdt.gxTpr_Message = value;
			}
		}

		#endregion

		public  SdtEntities_error sdt
		{
			get { 
				return (SdtEntities_error)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// Creates the error that the forwarding setters write into, since deserialization may
			// bypass the constructor.
			if ( sdt == null )
			{
				sdt = new SdtEntities_error() ;
			}
		}
	}
	#endregion
}
