/*
 * Holds one entry of the object-detection error list as four strings: domain, message, reason and
 * extendedHelp. It writes them as JSON, as XML/SOAP, or as a REST data contract. Setters store the
 * value unchanged and mark the field dirty by name; getters return the stored string. Both
 * constructors leave all four strings empty, so a fresh item serializes as four empty strings
 * rather than nulls. A REST wrapper class forwards each member to a wrapped instance and supplies
 * one before deserialization writes into it.
 */
namespace GeneXus.AI.dravador.zprovider.mlk.core.definition
{
	using System;
	using System.Xml.Serialization;
	using System.Collections;
	using System.Runtime.CompilerServices;
	using GeneXus.Utils;
	using GeneXus.Application;
	using GeneXus.Http.Client;
	using System.Runtime.Serialization;
	using System.ServiceModel;

	[XmlSerializerFormat]
	[XmlType(TypeName = "DetectObjects.error.errorsItem", Namespace = "DravaDor" )]
	[XmlRoot(ElementName = "DetectObjects.error.errorsItem" )]
	[Serializable]
	public class SdtDetectObjects_error_errorsItem : GxUserType
	{
		/// <summary>
		/// Serializers use this constructor. It does not call initialize, so it sets the four
		/// fields itself.
		/// </summary>
		public SdtDetectObjects_error_errorsItem( )
		{
			/* Constructor for serialization */
			gxTv_SdtDetectObjects_error_errorsItem_Domain = "";
			gxTv_SdtDetectObjects_error_errorsItem_Message = "";
			gxTv_SdtDetectObjects_error_errorsItem_Reason = "";
			gxTv_SdtDetectObjects_error_errorsItem_Extendedhelp = "";
		}

		public SdtDetectObjects_error_errorsItem(IGxContext context)
		{
			// The context is kept first, then initialize clears the same four fields the
			// parameterless constructor sets.
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// One table is shared by all items and starts empty. Nothing here fills it, so JsonMap
		/// returns null for every name.
		/// </summary>
		private static Hashtable mapper;
		public override string JsonMap( string value )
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
		/// All four fields are written in a fixed order with no null checks, so a string that was
		/// set to null is passed on as null.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("domain", gxTpr_Domain, false);


			AddObjectProperty("message", gxTpr_Message, false);


			AddObjectProperty("reason", gxTpr_Reason, false);


			AddObjectProperty("extendedHelp", gxTpr_Extendedhelp, false);
			return;
		}
		#endregion

		#region Properties

		[SoapElement(ElementName="domain" )]
		[XmlElement(ElementName="domain"   )]
		public string gxTpr_Domain
		{
			get {
				return gxTv_SdtDetectObjects_error_errorsItem_Domain; 
			}
			set {
				gxTv_SdtDetectObjects_error_errorsItem_Domain = value;
				SetDirty("Domain");
			}
		}



		[SoapElement(ElementName="message" )]
		[XmlElement(ElementName="message"   )]
		public string gxTpr_Message
		{
			get {
				return gxTv_SdtDetectObjects_error_errorsItem_Message; 
			}
			set {
				gxTv_SdtDetectObjects_error_errorsItem_Message = value;
				SetDirty("Message");
			}
		}



		[SoapElement(ElementName="reason" )]
		[XmlElement(ElementName="reason"   )]
		public string gxTpr_Reason
		{
			get {
				return gxTv_SdtDetectObjects_error_errorsItem_Reason; 
			}
			set {
				gxTv_SdtDetectObjects_error_errorsItem_Reason = value;
				SetDirty("Reason");
			}
		}



		/// <summary>
		/// The JSON and XML name is "extendedHelp", while the dirty-tracking name in the setter is
		/// "Extendedhelp".
		/// </summary>
		[SoapElement(ElementName="extendedHelp" )]
		[XmlElement(ElementName="extendedHelp"   )]
		public string gxTpr_Extendedhelp
		{
			get {
				return gxTv_SdtDetectObjects_error_errorsItem_Extendedhelp; 
			}
			set {
				gxTv_SdtDetectObjects_error_errorsItem_Extendedhelp = value;
				SetDirty("Extendedhelp");
			}
		}


		/// <summary>
		/// Always true for this class, so an item never excludes itself from serialization.
		/// </summary>
		public override Boolean ShouldSerializeSdtJson()
		{
			bool ret = true;
			return ret;
		}
		#endregion

		#region Static initializer
		/// <summary>
		/// The field is static, so all items share one type description.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;
		protected override GXTypeInfo TypeInfo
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
		#endregion

		#region Initialization

		public void initialize(  )
		{
			gxTv_SdtDetectObjects_error_errorsItem_Domain = "";
			gxTv_SdtDetectObjects_error_errorsItem_Message = "";
			gxTv_SdtDetectObjects_error_errorsItem_Reason = "";
			gxTv_SdtDetectObjects_error_errorsItem_Extendedhelp = "";
			return  ;
		}

		#endregion

		#region Declaration

		protected string gxTv_SdtDetectObjects_error_errorsItem_Domain ;
		protected string gxTv_SdtDetectObjects_error_errorsItem_Message ;
		protected string gxTv_SdtDetectObjects_error_errorsItem_Reason ;
		protected string gxTv_SdtDetectObjects_error_errorsItem_Extendedhelp ;
		#endregion
	}
	#region Rest interface
	/// <summary>
	/// This class is tagged "wrapped", unlike the "default" tag on the other REST classes here. The
	/// DataMember orders 0 to 3 fix the member order in the contract.
	/// </summary>
	[GxJsonSerialization("wrapped")]
	[DataContract(Name = @"DetectObjects.error.errorsItem", Namespace = "DravaDor")]
	public class SdtDetectObjects_error_errorsItem_RESTInterface : GxGenericCollectionItem<SdtDetectObjects_error_errorsItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDetectObjects_error_errorsItem_RESTInterface( ) : base()
		{	
		}

		public SdtDetectObjects_error_errorsItem_RESTInterface( SdtDetectObjects_error_errorsItem psdt ) : base(psdt)
		{	
		}

		#region Rest Properties 
		/// <summary>
		/// Each member passes reads and writes straight to the wrapped item.
		/// </summary>
		[DataMember(Name="domain", Order=0)]
		public  string gxTpr_Domain
		{
			get { 
				return sdt.gxTpr_Domain;

			}
			set { 
				 sdt.gxTpr_Domain = (string)(value);
			}
		}
		[DataMember(Name="message", Order=1)]
		public  string gxTpr_Message
		{
			get { 
				return sdt.gxTpr_Message;

			}
			set { 
				 sdt.gxTpr_Message = (string)(value);
			}
		}
		[DataMember(Name="reason", Order=2)]
		public  string gxTpr_Reason
		{
			get { 
				return sdt.gxTpr_Reason;

			}
			set { 
				 sdt.gxTpr_Reason = (string)(value);
			}
		}
		[DataMember(Name="extendedHelp", Order=3)]
		public  string gxTpr_Extendedhelp
		{
			get { 
				return sdt.gxTpr_Extendedhelp;

			}
			set { 
				 sdt.gxTpr_Extendedhelp = (string)(value);
			}
		}
		#endregion

		#region Rest
		[IgnoreDataMember]
		public SdtDetectObjects_error_errorsItem sdt
		{
			get { 
				return (SdtDetectObjects_error_errorsItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}


		/// <summary>
		/// This fills sdt before deserialization calls the setters, which would otherwise
		/// dereference a null instance. The new item gets no context.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new SdtDetectObjects_error_errorsItem();
			}
		}
		#endregion
	}
	#endregion
}
