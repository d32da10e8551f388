/*
 * Holds an error code and message for the domains response and serializes them to JSON, XML, SOAP
 * and through its data-contract wrapper. Both constructors leave the two strings empty rather than
 * null. The wrapper forwards every read and write to the wrapped instance.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Application;

namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training
{
	[XmlType(TypeName ="DomainsInfo.error", Namespace ="DravaDor")]
	[Serializable]
	[XmlRoot(ElementName="DomainsInfo.error")]
	[XmlSerializerFormat]
	public class SdtDomainsInfo_error : GxUserType
	{
	   private static Hashtable mapper;
		/// <summary>
		/// Sets both strings directly instead of calling initialize, which has the same effect, and
		/// no context is set.
		/// </summary>
		public SdtDomainsInfo_error ()
		{
			gxTv_SdtDomainsInfo_error_Code = "";
			gxTv_SdtDomainsInfo_error_Message = "";
		}

		public SdtDomainsInfo_error (IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// Creates the shared map on first use; a key the map does not hold returns null.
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
		}

		/// <summary>
		/// Writes both members every time, empty strings included; includeState is not used.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
                     {
                            AddObjectProperty("code", gxTpr_Code, false);
                     }
                     {
                            AddObjectProperty("message", gxTpr_Message, false);
                     }
		}
		#region Json
		[SoapElement(ElementName="code" )]
		[XmlElement(ElementName="code"   )]
		public string gxTpr_Code
		{
			get {
				return gxTv_SdtDomainsInfo_error_Code;
			}

			// Each assignment records the member through SetDirty, while the getter only returns
			// the field.
			set {
				gxTv_SdtDomainsInfo_error_Code = value;
				SetDirty("Code");
			}

		}

		[SoapElement(ElementName="message" )]
		[XmlElement(ElementName="message"   )]
		public string gxTpr_Message
		{
			get {
				return gxTv_SdtDomainsInfo_error_Message;
			}

			set {
				gxTv_SdtDomainsInfo_error_Message = value;
				SetDirty("Message");
			}

		}


		/// <summary>
		/// Always true, so a parent that checks this includes the error whenever the object exists.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#endregion

		#region Properties

		protected override GXTypeInfo TypeInfo {
			get {
			   return _typeProps;
			}
			set {
			   _typeProps = value;
			}
		}
		#endregion

		public void initialize( )
		{
			gxTv_SdtDomainsInfo_error_Code = "";
			gxTv_SdtDomainsInfo_error_Message = "";
			return  ;
		}

		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps ;
		protected string gxTv_SdtDomainsInfo_error_Code ;
		protected string gxTv_SdtDomainsInfo_error_Message ;
	}
	[DataContract(Name = @"DomainsInfo.error", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtDomainsInfo_error_RESTInterface : GxGenericCollectionItem<SdtDomainsInfo_error>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDomainsInfo_error_RESTInterface() : base()
		{	
		}

		public SdtDomainsInfo_error_RESTInterface(SdtDomainsInfo_error psdt) : base(psdt)
		{	
		}

		#region Json
		/// <summary>
		/// There is no EmitDefaultValue=false here, so code and message are written even when
		/// empty.
		/// </summary>
		[DataMember(Name="code", Order=0)]
		public  string gxTpr_Code
		{
			get { 
				return sdt.gxTpr_Code;
			}
			set { 
				sdt.gxTpr_Code = value;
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


		#endregion

		public SdtDomainsInfo_error sdt
		{
			get { 
				return (SdtDomainsInfo_error)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before members are read in, because data-contract deserialization skips
		/// constructors; without it the setters would act on a null sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDomainsInfo_error() ;
			}
		}
	}
}
