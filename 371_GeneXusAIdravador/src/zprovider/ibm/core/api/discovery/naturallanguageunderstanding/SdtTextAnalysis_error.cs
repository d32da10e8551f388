/*
 * Holds an error with a code and a message. In JSON the names change: the code is written under
 * "code_description" and the message under "error". XML and SOAP keep the names code and message.
 * JsonMap holds the reverse mapping from those JSON names to the property names. The REST contract
 * uses the same JSON names as ToJSON.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Web.Services.Protocols;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Http.Client;	

namespace GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding {
	[XmlRoot(ElementName="TextAnalysis.error")]
	[XmlType(TypeName="TextAnalysis.error" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtTextAnalysis_error : GxUserType
	{
		/// <summary>
		/// Both constructors leave the code and message as "". This one assigns them directly; the
		/// context constructor does it through initialize.
		/// </summary>
		public SdtTextAnalysis_error( ):base()
		{	
			gxTv_SdtTextAnalysis_error_Code = "";
			gxTv_SdtTextAnalysis_error_Message = "";
		}

		public SdtTextAnalysis_error( IGxContext context ):base(context)
		{	
			initialize();
		}
		/// <summary>
		/// The table is built on the first call and is static, so all instances share it.
		/// "code_description" maps to "Code" and "error" maps to "Message"; any other key returns
		/// null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
				mapper["code_description"] = "Code";
				mapper["error"] = "Message";
			}
			return (string)mapper[value]; ;
		}
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// includeState is ignored. These two key names match the keys in JsonMap, so renaming one
		/// without the other leaves the pair mismatched.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("code_description", gxTpr_Code, false);
			AddObjectProperty("error", gxTpr_Message, false);
		}

		/// <summary>
		/// The XML and SOAP element is "code", not the JSON name "code_description".
		/// </summary>
		[SoapElement(ElementName="code")]
		[XmlElement(ElementName="code")]
		public string gxTpr_Code
		{
			get {
				return gxTv_SdtTextAnalysis_error_Code; 
			}
			set {
				gxTv_SdtTextAnalysis_error_Code = value;
				SetDirty("Code");
			}
		}

		[SoapElement(ElementName="message")]
		[XmlElement(ElementName="message")]
		public string gxTpr_Message
		{
			get {
				return gxTv_SdtTextAnalysis_error_Message; 
			}
			set {
				gxTv_SdtTextAnalysis_error_Message = value;
				SetDirty("Message");
			}
		}



		public override bool ShouldSerializeSdtJson()
		{
			return true ;
		}





		#region Class Members
		[SoapIgnore]
		[XmlIgnore]
		static GXTypeInfo _typeProps;

		protected override GXTypeInfo TypeInfo { 
			get {
				return _typeProps;
			}
			set {
				_typeProps = value;
			}
		}

		public void initialize( )
		{
			gxTv_SdtTextAnalysis_error_Code = "";
			gxTv_SdtTextAnalysis_error_Message = "";
			return  ;
		}
		#endregion

		#region Declaration
		static Hashtable mapper;
		protected string gxTv_SdtTextAnalysis_error_Code;
		protected string gxTv_SdtTextAnalysis_error_Message;

		#endregion
	}
	[DataContractAttribute(Name="TextAnalysis.error", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtTextAnalysis_error_RESTInterface : GxGenericCollectionItem<SdtTextAnalysis_error>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTextAnalysis_error_RESTInterface( ) : base()
		{	
		}

		public SdtTextAnalysis_error_RESTInterface( SdtTextAnalysis_error psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// The REST member names match ToJSON, so both JSON paths use the same names.
		/// </summary>
		[DataMemberAttribute(Name="code_description", Order=0)]
		public  string gxTpr_Code
		{
			get { 
				return sdt.gxTpr_Code;
			}
			set { 
				sdt.gxTpr_Code = value;
			}
		}

		[DataMemberAttribute(Name="error", Order=1)]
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

		#region Surrogate methods

		public SdtTextAnalysis_error sdt
		{
			get { 
				return (SdtTextAnalysis_error)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Attaches an empty error record if none is present, so the code and message setters have
		/// an instance to write to.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTextAnalysis_error() ;
			}
		}
		#endregion
	}
}
