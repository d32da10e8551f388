/*
 * Holds the code and message of an error returned with a quick test and serializes them to JSON,
 * XML, SOAP and through a data-contract wrapper. Both fields start as empty strings with either
 * constructor. The wrapper passes each read and write straight to the wrapped object.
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
	[XmlType(TypeName ="QuickTest.error", Namespace ="DravaDor")]
	[Serializable]
	[XmlRoot(ElementName="QuickTest.error")]
	[XmlSerializerFormat]
	public class SdtQuickTest_error : GxUserType
	{
	   private static Hashtable mapper;
		/// <summary>
		/// Reaches the same end state as initialize by setting the fields inline, and context stays
		/// unset.
		/// </summary>
		public SdtQuickTest_error ()
		{
			gxTv_SdtQuickTest_error_Code = "";
			gxTv_SdtQuickTest_error_Message = "";
		}

		public SdtQuickTest_error (IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// Creates the shared map on first use; unknown keys return null.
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
		/// Both members are always written, even when empty.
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
				return gxTv_SdtQuickTest_error_Code;
			}

			// Marks Code dirty after storing it.
			set {
				gxTv_SdtQuickTest_error_Code = value;
				SetDirty("Code");
			}

		}

		[SoapElement(ElementName="message" )]
		[XmlElement(ElementName="message"   )]
		public string gxTpr_Message
		{
			get {
				return gxTv_SdtQuickTest_error_Message;
			}

			set {
				gxTv_SdtQuickTest_error_Message = value;
				SetDirty("Message");
			}

		}


		/// <summary>
		/// Returns true unconditionally, so an owner checking this always serializes an existing
		/// error.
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
			gxTv_SdtQuickTest_error_Code = "";
			gxTv_SdtQuickTest_error_Message = "";
			return  ;
		}

		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps ;
		protected string gxTv_SdtQuickTest_error_Code ;
		protected string gxTv_SdtQuickTest_error_Message ;
	}
	[DataContract(Name = @"QuickTest.error", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtQuickTest_error_RESTInterface : GxGenericCollectionItem<SdtQuickTest_error>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtQuickTest_error_RESTInterface() : base()
		{	
		}

		public SdtQuickTest_error_RESTInterface(SdtQuickTest_error psdt) : base(psdt)
		{	
		}

		#region Json
		/// <summary>
		/// Without EmitDefaultValue=false, both members appear in the output even as empty strings.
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

		public SdtQuickTest_error sdt
		{
			get { 
				return (SdtQuickTest_error)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Constructors do not run during data-contract deserialization, so this makes sure sdt is
		/// not null before the setters run.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtQuickTest_error() ;
			}
		}
	}
}
