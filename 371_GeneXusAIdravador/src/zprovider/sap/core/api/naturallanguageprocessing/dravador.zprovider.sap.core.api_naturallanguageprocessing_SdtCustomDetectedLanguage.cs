/*
 * Holds a language-detection result made of a list of detection items and an optional error
 * object, and serializes it to XML, SOAP and JSON. The main class creates each member lazily on
 * first read and records the member name through SetDirty on every read or write. ToJSON and
 * ShouldSerializeSdtJson decide what gets emitted from whether each member exists and has content.
 * The REST wrapper class exposes the same two members as data-contract properties that read from
 * and write into the wrapped instance, returning null when a member has nothing to emit.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Reflection;
using System.Xml;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Application;
namespace GeneXus.AI.dravador.zprovider.sap.core.api.naturallanguageprocessing
{
	[System.Xml.Serialization.XmlRoot(ElementName = "CustomDetectedLanguage")]
	[System.Xml.Serialization.XmlType(TypeName = "CustomDetectedLanguage" , Namespace = "DravaDor" )]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormatAttribute]
	public class SdtCustomDetectedLanguage : GxUserType
	{
		/// <summary>
		/// Does not call initialize, so both _N flags keep their default false and no context is
		/// attached.
		/// </summary>
		public SdtCustomDetectedLanguage( )
		{
			/* Constructor for serialization */
		}

		public SdtCustomDetectedLanguage(IGxContext context)
		{
			this.context = context;
			initialize();
		}
		/// <summary>
		/// The table is shared by all instances and built empty on first use; a Hashtable returns
		/// null for a key it lacks, so an unmapped name yields null rather than an exception.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null){
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}
		/// <summary>
		/// Only null members are left out here, so a detections collection that exists but holds no
		/// items is still added, unlike the REST getter, which also checks the count.
		/// </summary>
		public override void ToJSON(Boolean includeState)
		{
			if (gxTv_SdtCustomDetectedLanguage_Detections != null)
			{
				AddObjectProperty("detections", gxTv_SdtCustomDetectedLanguage_Detections, false);
			}
			if (gxTv_SdtCustomDetectedLanguage_Error != null)
			{
				AddObjectProperty("error", gxTv_SdtCustomDetectedLanguage_Error, false);
			}
			return;
		}
		[SoapElement(ElementName = "detections" )]
		[System.Xml.Serialization.XmlArray(ElementName = "detections" )]
		[System.Xml.Serialization.XmlArrayItemAttribute(ElementName= "detectionsItem" , IsNullable=false )]
		public GXBaseCollection<SdtCustomDetectedLanguage_detectionsItem> gxTpr_Detections
		{
			// Creates an empty collection on first read, so callers never get null back, but that
			// also means any read, even one that only inspects, leaves a collection in place and
			// marks the member dirty.
			get {
				if ( gxTv_SdtCustomDetectedLanguage_Detections == null )
				{
					gxTv_SdtCustomDetectedLanguage_Detections = new GXBaseCollection<SdtCustomDetectedLanguage_detectionsItem>( context, "CustomDetectedLanguage.detectionsItem", "");
				}
				SetDirty("Detections");
				return gxTv_SdtCustomDetectedLanguage_Detections ;
			}
			set {
				gxTv_SdtCustomDetectedLanguage_Detections_N = false;
				gxTv_SdtCustomDetectedLanguage_Detections = value;
				SetDirty("Detections");
			}
		}

		/// <summary>
		/// After this, IsNull reports true until the next getter read, which builds a fresh empty
		/// collection.
		/// </summary>
		public void gxTv_SdtCustomDetectedLanguage_Detections_SetNull()
		{
			gxTv_SdtCustomDetectedLanguage_Detections_N = true;
			gxTv_SdtCustomDetectedLanguage_Detections = null;
		}

		/// <summary>
		/// Tests only the reference, not the _N flag.
		/// </summary>
		public bool gxTv_SdtCustomDetectedLanguage_Detections_IsNull()
		{
			return (gxTv_SdtCustomDetectedLanguage_Detections==null) ;
		}

		/// <summary>
		/// Requires at least one item; a collection that exists only because the getter was read
		/// has Count 0 and is skipped.
		/// </summary>
		public bool ShouldSerializegxTpr_Detections_GxSimpleCollection_Json()
		{
			return gxTv_SdtCustomDetectedLanguage_Detections != null && gxTv_SdtCustomDetectedLanguage_Detections.Count > 0 ;
		}

		[SoapElement(ElementName = "error" )]
		[System.Xml.Serialization.XmlElement(ElementName = "error" )]
		public SdtCustomDetectedLanguage_error gxTpr_Error
		{
			// Reading the error creates it if missing and clears its null flag, so a read alone
			// makes the error count as present.
			get {
				if ( gxTv_SdtCustomDetectedLanguage_Error == null )
				{
					gxTv_SdtCustomDetectedLanguage_Error = new SdtCustomDetectedLanguage_error(context);
				}
				gxTv_SdtCustomDetectedLanguage_Error_N = false;
				SetDirty("Error");
				return gxTv_SdtCustomDetectedLanguage_Error ;
			}
			set {
				gxTv_SdtCustomDetectedLanguage_Error_N = false;
				gxTv_SdtCustomDetectedLanguage_Error = value;
				SetDirty("Error");
			}
		}

		public void gxTv_SdtCustomDetectedLanguage_Error_SetNull()
		{
			gxTv_SdtCustomDetectedLanguage_Error_N = true;
			gxTv_SdtCustomDetectedLanguage_Error = null;
		}

		public bool gxTv_SdtCustomDetectedLanguage_Error_IsNull()
		{
			return (gxTv_SdtCustomDetectedLanguage_Error==null) ;
		}

		/// <summary>
		/// Defers to the nested error object's own check, so an error object with nothing inside is
		/// omitted.
		/// </summary>
		public bool ShouldSerializegxTpr_Error_Json()
		{
			return (gxTv_SdtCustomDetectedLanguage_Error != null && gxTv_SdtCustomDetectedLanguage_Error.ShouldSerializeSdtJson()) ;
		}

		/// <summary>
		/// True when at least one member has content; a result with no items and an empty error
		/// serializes as nothing.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return false || ShouldSerializegxTpr_Detections_GxSimpleCollection_Json() || ShouldSerializegxTpr_Error_Json() ;
		}

		#region GeneXus Properties support
		protected override GeneXus.Utils.GXTypeInfo TypeInfo
		{
			get {
				return _typeProps;
			}
			set {
				_typeProps = value;
			}
		}

		#endregion

		/// <summary>
		/// Both members start flagged as null; a setter, or for the error also a getter read,
		/// clears the flag.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtCustomDetectedLanguage_Detections_N = true;
			gxTv_SdtCustomDetectedLanguage_Error_N = true;
		}

		private static System.Collections.Hashtable mapper;
		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;
		protected bool gxTv_SdtCustomDetectedLanguage_Detections_N;
		protected bool gxTv_SdtCustomDetectedLanguage_Error_N;
		protected GXBaseCollection<SdtCustomDetectedLanguage_detectionsItem> gxTv_SdtCustomDetectedLanguage_Detections=null ;
		protected SdtCustomDetectedLanguage_error gxTv_SdtCustomDetectedLanguage_Error=null ;
	}
	/// <summary>
	/// Data-contract view of the result used for REST, delegating every property to the wrapped
	/// instance.
	/// </summary>
	[DataContract(Name = @"CustomDetectedLanguage", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtCustomDetectedLanguage_RESTInterface : GxGenericCollectionItem<SdtCustomDetectedLanguage>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtCustomDetectedLanguage_RESTInterface( ) : base()
		{	
		}

		public SdtCustomDetectedLanguage_RESTInterface( SdtCustomDetectedLanguage psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name = @"detections", Order = 0, EmitDefaultValue=false)]
		public GxGenericCollection<SdtCustomDetectedLanguage_detectionsItem_RESTInterface> gxTpr_Detections
		{
			// Builds a new wrapper collection from the inner list on each read; returning null
			// lets EmitDefaultValue=false drop the member when the list is empty.
			get{
				if (sdt.ShouldSerializegxTpr_Detections_GxSimpleCollection_Json()){
					return new GxGenericCollection<SdtCustomDetectedLanguage_detectionsItem_RESTInterface>(sdt.gxTpr_Detections);
				}
				return null;
			}
			// Goes through the inner getter, so incoming items are loaded into an existing or
			// freshly created collection.
			set {
				value.LoadCollection(sdt.gxTpr_Detections);
			}
		
		}

		[DataMember(Name = @"error", Order = 1, EmitDefaultValue=false)]
		public SdtCustomDetectedLanguage_error_RESTInterface gxTpr_Error
		{
			get{
				if (sdt.ShouldSerializegxTpr_Error_Json()){
					return new SdtCustomDetectedLanguage_error_RESTInterface(sdt.gxTpr_Error);
				}
				return null;
			}
			// Stores the incoming wrapper's inner object directly as the error.
			set {
				sdt.gxTpr_Error = value.sdt;
			}
		
		}

		#endregion

		public SdtCustomDetectedLanguage sdt
		{
			get { 
				return (SdtCustomDetectedLanguage)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization does not run constructors, so this creates the inner
		/// instance before the property setters need it.
		/// </summary>
		[System.Runtime.Serialization.OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtCustomDetectedLanguage() ;
			}
		}
	}
}
