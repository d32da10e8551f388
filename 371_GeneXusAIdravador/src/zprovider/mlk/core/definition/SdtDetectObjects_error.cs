/*
 * Holds an error reply from object detection: a code, a message, a numeric status and an optional
 * list of error items. It can write that reply as JSON, as XML/SOAP, or as a REST data contract.
 * Each property setter stores the value and marks the property dirty by name through the base
 * type. The error list is created on its first read, so both JSON paths check it before writing.
 * ToJSON skips only a null list, while the REST wrapper also skips an empty one. The REST class
 * forwards every member to a wrapped instance and creates a bare one before deserialization fills
 * it.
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
	[XmlType(TypeName = "DetectObjects.error", Namespace = "DravaDor" )]
	[XmlRoot(ElementName = "DetectObjects.error" )]
	[Serializable]
	public class SdtDetectObjects_error : GxUserType
	{
		/// <summary>
		/// Serializers call this constructor. It sets the two strings directly but leaves the
		/// context unset and does not run initialize, so the errors null flag keeps its default of
		/// false.
		/// </summary>
		public SdtDetectObjects_error( )
		{
			/* Constructor for serialization */
			gxTv_SdtDetectObjects_error_Code = "";
			gxTv_SdtDetectObjects_error_Message = "";
		}

		public SdtDetectObjects_error(IGxContext context)
		{
			// The context is stored before anything else because the lazy errors getter passes it
			// to the collection it creates.
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// One table is shared by all instances and created empty on first use. Nothing here adds
		/// entries, so JsonMap returns null for any name, and a null name makes the Hashtable
		/// lookup throw.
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

		public override void ToJSON(bool includeState)
		{
			// Code, message and status are always written, even when they are empty strings or 0.
			// Errors is written only when the list object exists.
			AddObjectProperty("code", gxTpr_Code, false);


			AddObjectProperty("message", gxTpr_Message, false);


			AddObjectProperty("status", gxTpr_Status, false);

			// A list created by an earlier read of gxTpr_Errors is not null, so it is written here
			// even when it holds no items.
			if (gxTv_SdtDetectObjects_error_Errors != null)
			{
				AddObjectProperty("errors", gxTv_SdtDetectObjects_error_Errors, false);
			}
			return;
		}
		#endregion

		#region Properties

		[SoapElement(ElementName="code" )]
		[XmlElement(ElementName="code"   )]
		public string gxTpr_Code
		{
			get {
				return gxTv_SdtDetectObjects_error_Code; 
			}
			set {
				gxTv_SdtDetectObjects_error_Code = value;
				SetDirty("Code");
			}
		}



		[SoapElement(ElementName="message" )]
		[XmlElement(ElementName="message"   )]
		public string gxTpr_Message
		{
			get {
				return gxTv_SdtDetectObjects_error_Message; 
			}
			set {
				gxTv_SdtDetectObjects_error_Message = value;
				SetDirty("Message");
			}
		}



		[SoapElement(ElementName="status" )]
		[XmlElement(ElementName="status"   )]
		public short gxTpr_Status
		{
			get {
				return gxTv_SdtDetectObjects_error_Status; 
			}
			set {
				gxTv_SdtDetectObjects_error_Status = (short)(value);
				SetDirty("Status");
			}
		}




		/// <summary>
		/// The getter creates an empty collection bound to the current context when none exists. It
		/// marks Errors dirty on every read, including reads that only inspect the list.
		/// </summary>
		[SoapElement(ElementName="errors" )]
		[XmlArray(ElementName="errors"  )]
		[XmlArrayItemAttribute(ElementName="errorsItem" , IsNullable=false )]
		public GXBaseCollection<SdtDetectObjects_error_errorsItem> gxTpr_Errors
		{
			get {
				if ( gxTv_SdtDetectObjects_error_Errors == null )
				{
					gxTv_SdtDetectObjects_error_Errors = new GXBaseCollection<SdtDetectObjects_error_errorsItem>( context, "DetectObjects.error.errorsItem", "");
				}
				 
				SetDirty("Errors");
				return gxTv_SdtDetectObjects_error_Errors; 
			}
			set {
				gxTv_SdtDetectObjects_error_Errors_N = false;
				gxTv_SdtDetectObjects_error_Errors = value;
				SetDirty("Errors");
			}
		}

		/// <summary>
		/// Drops the list and sets the null flag. A later read of gxTpr_Errors starts a new empty
		/// list.
		/// </summary>
		public void gxTv_SdtDetectObjects_error_Errors_SetNull()
		{
			gxTv_SdtDetectObjects_error_Errors_N = true;
			gxTv_SdtDetectObjects_error_Errors = null;
		}

		public bool gxTv_SdtDetectObjects_error_Errors_IsNull()
		{
			return (gxTv_SdtDetectObjects_error_Errors == null) ;
		}
		/// <summary>
		/// Returns false when the list is null or its Count is 0, and true for any list with items,
		/// such as Count 2. The REST wrapper uses this result to leave the member out.
		/// </summary>
		public bool ShouldSerializegxTpr_Errors_GxSimpleCollection_Json()
		{
			bool ret ;
			ret = gxTv_SdtDetectObjects_error_Errors == null ;
			ret = ret || ( gxTv_SdtDetectObjects_error_Errors.Count == 0 );
			return !ret ;
		}	


		public override Boolean ShouldSerializeSdtJson()
		{
			bool ret = true;
			return ret;
		}
		#endregion

		#region Static initializer
		/// <summary>
		/// The field is static, so every instance of this class shares one type description through
		/// TypeInfo.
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

		/// <summary>
		/// Clears both strings and flags the error list as null. Status is not touched, so on a new
		/// object it stays at its default of 0.
		/// </summary>
		public void initialize(  )
		{
			gxTv_SdtDetectObjects_error_Code = "";
			gxTv_SdtDetectObjects_error_Message = "";
			gxTv_SdtDetectObjects_error_Errors_N = true;
			return  ;
		}

		#endregion

		#region Declaration

		protected string gxTv_SdtDetectObjects_error_Code ;
		protected string gxTv_SdtDetectObjects_error_Message ;
		protected short gxTv_SdtDetectObjects_error_Status ;
		protected bool gxTv_SdtDetectObjects_error_Errors_N ;
		protected GXBaseCollection<SdtDetectObjects_error_errorsItem> gxTv_SdtDetectObjects_error_Errors = null ;
		#endregion
	}

	#region Rest interface
	[GxJsonSerialization("default")]
	[DataContract(Name = @"DetectObjects.error", Namespace = "DravaDor")]
	public class SdtDetectObjects_error_RESTInterface : GxGenericCollectionItem<SdtDetectObjects_error>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDetectObjects_error_RESTInterface( ) : base()
		{	
		}

		public SdtDetectObjects_error_RESTInterface( SdtDetectObjects_error psdt ) : base(psdt)
		{	
		}

		#region Rest Properties 
		[DataMember(Name="code", Order=0)]
		public  string gxTpr_Code
		{
			get { 
				return sdt.gxTpr_Code;

			}
			set { 
				 sdt.gxTpr_Code = (string)(value);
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
		[DataMember(Name="status", Order=2)]
		public  short gxTpr_Status
		{
			get { 
				return sdt.gxTpr_Status;

			}
			set { 
				sdt.gxTpr_Status = (short)(value);
			}
		}
		/// <summary>
		/// EmitDefaultValue=false drops this member when the getter returns null, so a missing or
		/// empty list produces no "errors" key.
		/// </summary>
		[DataMember(Name="errors", Order=3, EmitDefaultValue=false)]
		public GxGenericCollection<SdtDetectObjects_error_errorsItem_RESTInterface> gxTpr_Errors
		{
			get {
				if ( sdt.ShouldSerializegxTpr_Errors_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtDetectObjects_error_errorsItem_RESTInterface>(sdt.gxTpr_Errors);
				return null;
			}
			// Incoming items are loaded into the wrapped list, which the gxTpr_Errors getter
			// creates if it does not exist yet.
			set {
				value.LoadCollection(sdt.gxTpr_Errors);
			}
		}
		#endregion

		#region Rest
		[IgnoreDataMember]
		public SdtDetectObjects_error sdt
		{
			get { 
				return (SdtDetectObjects_error)Sdt;
			}
			set { 
				Sdt = value;
			}
		}


		/// <summary>
		/// This runs before any member setter, and every setter dereferences sdt. The instance it
		/// builds comes from the parameterless constructor, so it carries no context.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new SdtDetectObjects_error();
			}
		}

		#endregion
	}
	#endregion
}
