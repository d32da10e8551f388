/*
 * Models a response made of a document list, an error list and an inner error, each of which may
 * be absent. Each member has a reference, an _N flag, a getter that creates the value on first
 * read, a SetNull method and an IsNull check. ToJSON writes only members whose reference is
 * non-null. The ShouldSerialize methods go further: collections must also be non-empty, and the
 * inner error must report content. The wrapper class exposes the same three members to
 * data-contract JSON and returns null for any member those checks reject, so that member is left
 * out of the output.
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
	[XmlRoot(ElementName = "MSEntities")]
	[System.Xml.Serialization.XmlType(TypeName = "MSEntities" , Namespace = "DravaDor" )]
	[Serializable]
	public class SdtMSEntities : GxUserType
	{
		private static Hashtable mapper;
		[XmlIgnore]
		[System.Xml.Serialization.SoapIgnore]
		private static GeneXus.Utils.GXTypeInfo _typeProps = null;
		/// <summary>
		/// These flags are set true by initialize and SetNull and false by the setters. The IsNull
		/// methods below test the reference itself, not these flags.
		/// </summary>
		protected bool gxTv_SdtMSEntities_Documents_N;
		protected bool gxTv_SdtMSEntities_Errors_N;
		protected bool gxTv_SdtMSEntities_Innererror_N;
		protected GXBaseCollection<SdtMSEntities_docItem> gxTv_SdtMSEntities_Documents = null;
		protected GXBaseCollection<SdtMSEntities_errItem> gxTv_SdtMSEntities_Errors = null;
		protected SdtMSEntities_innerError gxTv_SdtMSEntities_Innererror = null;
		/// <summary>
		/// Does not call initialize, so the three _N flags stay false on instances built this way.
		/// </summary>
		public SdtMSEntities( )
		{
		}

		public SdtMSEntities(IGxContext context)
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

		public override void ToJSON(bool includeState)
		{
			// An earlier getter call may have created an empty collection, which then appears here
			// as an empty "documents" array. Only SetNull, or never reading the getter, keeps the
			// key out.
			if ( gxTv_SdtMSEntities_Documents != null )
			{
				AddObjectProperty("documents", gxTv_SdtMSEntities_Documents, false);

			}
			if (gxTv_SdtMSEntities_Errors != null)
			{
				AddObjectProperty("errors", gxTv_SdtMSEntities_Errors, false);

			}
			if ( gxTv_SdtMSEntities_Innererror != null )
			{
				AddObjectProperty("innerError", gxTv_SdtMSEntities_Innererror, false);

			}
			return;
		}
		[SoapElement(ElementName = "documents" )]
		[XmlArray(ElementName = "documents"  )]
		[XmlArrayItem(ElementName="docItem" , IsNullable=false )]
		public GXBaseCollection<SdtMSEntities_docItem> gxTpr_Documents
		{
			get {
				// A read creates an empty collection on first access and calls SetDirty even
				// though nothing was assigned. The _N flag is left as it was.
				if ( gxTv_SdtMSEntities_Documents == null )
				{
					gxTv_SdtMSEntities_Documents = new GXBaseCollection<SdtMSEntities_docItem>( context, "MSEntities.docItem", "");
				}
				SetDirty("Documents");
				return gxTv_SdtMSEntities_Documents ;
			}
			set {
				gxTv_SdtMSEntities_Documents_N = false;
				gxTv_SdtMSEntities_Documents = value;
				SetDirty("Documents");
			}
		}
		/// <summary>
		/// Clears the reference as well as raising the flag, so afterwards both ToJSON and the
		/// wrapper drop documents.
		/// </summary>
		public void gxTv_SdtMSEntities_Documents_SetNull()
		{
			gxTv_SdtMSEntities_Documents_N = true;
			gxTv_SdtMSEntities_Documents = null;
		}
		public bool gxTv_SdtMSEntities_Documents_IsNull()
		{
			 return (gxTv_SdtMSEntities_Documents==null); 
		}

		/// <summary>
		/// A null list and an empty list are treated alike: a list with 0 items is not written by
		/// the wrapper.
		/// </summary>
		public bool ShouldSerializegxTpr_Documents_GxSimpleCollection_Json() { 
			return gxTv_SdtMSEntities_Documents != null && gxTv_SdtMSEntities_Documents.Count > 0 ; 
		}
		[SoapElement(ElementName = "errors" )]
		[XmlArray(ElementName = "errors"  )]
		[XmlArrayItem(ElementName="errItem" , IsNullable=false )]
		public GXBaseCollection<SdtMSEntities_errItem> gxTpr_Errors
		{
			get {
				if ( gxTv_SdtMSEntities_Errors == null )
				{
					gxTv_SdtMSEntities_Errors = new GXBaseCollection<SdtMSEntities_errItem>( context, "MSEntities.errItem", "");
				}
				SetDirty("Errors");
				return gxTv_SdtMSEntities_Errors ;
			}
			set {
				gxTv_SdtMSEntities_Errors_N = false;
				gxTv_SdtMSEntities_Errors = value;
				SetDirty("Errors");
			}
		}
		public void gxTv_SdtMSEntities_Errors_SetNull()
		{
			gxTv_SdtMSEntities_Errors_N = true;
			gxTv_SdtMSEntities_Errors = null;
		}
		public bool gxTv_SdtMSEntities_Errors_IsNull()
		{
			 return (gxTv_SdtMSEntities_Errors==null); 
		}

		public bool ShouldSerializegxTpr_Errors_GxSimpleCollection_Json() { 
			return gxTv_SdtMSEntities_Errors != null && gxTv_SdtMSEntities_Errors.Count > 0 ; 
		}
		[SoapElement(ElementName = "innerError" )]
		[XmlElement(ElementName = "innerError"  )]
		public SdtMSEntities_innerError gxTpr_Innererror
		{
			get {
				if ( gxTv_SdtMSEntities_Innererror == null )
				{
					// Unlike the two collection getters, this one also clears the _N flag, so
					// merely reading innerError marks it as present.
					gxTv_SdtMSEntities_Innererror = new SdtMSEntities_innerError(context);
				}
				gxTv_SdtMSEntities_Innererror_N = false;
				SetDirty("Innererror");
				return gxTv_SdtMSEntities_Innererror ;
			}
			set {
				gxTv_SdtMSEntities_Innererror_N = false;
				gxTv_SdtMSEntities_Innererror = value;
				SetDirty("Innererror");
			}
		}

		public void gxTv_SdtMSEntities_Innererror_SetNull()
		{
			gxTv_SdtMSEntities_Innererror_N = true;
			gxTv_SdtMSEntities_Innererror = null;
		}

		public bool gxTv_SdtMSEntities_Innererror_IsNull()
		{
			 return (gxTv_SdtMSEntities_Innererror==null); 
		}

		/// <summary>
		/// Depends on the inner error's own rule, so an inner error that reports nothing to write
		/// is skipped even when it exists.
		/// </summary>
		public bool ShouldSerializegxTpr_Innererror_Json() { 
			return (gxTv_SdtMSEntities_Innererror != null && gxTv_SdtMSEntities_Innererror.ShouldSerializeSdtJson()); 
		}

		public override bool ShouldSerializeSdtJson()
		{
			// The whole response counts as writable when at least one member does. For example,
			// empty documents and errors with no inner error give false.
			return ShouldSerializegxTpr_Documents_GxSimpleCollection_Json() || ShouldSerializegxTpr_Errors_GxSimpleCollection_Json() || ShouldSerializegxTpr_Innererror_Json() ;
		}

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
			gxTv_SdtMSEntities_Documents_N = true;
			gxTv_SdtMSEntities_Errors_N = true;
			gxTv_SdtMSEntities_Innererror_N = true;

		}
		#endregion
	}
	#region REST Interface

	[GxJsonSerialization("default")]
	[DataContract(Name = @"MSEntities", Namespace = "DravaDor")]

	public  class SdtMSEntities_RESTInterface : GxGenericCollectionItem<SdtMSEntities>, System.Web.SessionState.IRequiresSessionState
	{ 
		public SdtMSEntities_RESTInterface() : base()
		{	
		}

		public SdtMSEntities_RESTInterface( SdtMSEntities psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember( Name = "documents" , Order = 0 , EmitDefaultValue = false )]
		public GxGenericCollection<SdtMSEntities_docItem_RESTInterface> gxTpr_Documents
		{
			get { 
				// The check proves that a non-empty collection already exists, so the getter call
				// that follows returns it rather than creating a new one.
				if(sdt.ShouldSerializegxTpr_Documents_GxSimpleCollection_Json())
				return new GxGenericCollection<SdtMSEntities_docItem_RESTInterface>(sdt.gxTpr_Documents); else return null;

			}
			set {
				// Loads into the collection returned by the getter, which first creates that
				// collection when the response had none.
				value.LoadCollection(sdt.gxTpr_Documents);
			}
		}

		[DataMember( Name = "errors" , Order = 1 , EmitDefaultValue = false )]
		public GxGenericCollection<SdtMSEntities_errItem_RESTInterface> gxTpr_Errors
		{
			get { 
				if(sdt.ShouldSerializegxTpr_Errors_GxSimpleCollection_Json())
				return new GxGenericCollection<SdtMSEntities_errItem_RESTInterface>(sdt.gxTpr_Errors); else return null;

			}
			set {
				// Same loading path as documents, targeting the errors collection.
				value.LoadCollection(sdt.gxTpr_Errors);
			}
		}

		[DataMember( Name = "innerError" , Order = 2 , EmitDefaultValue = false )]
		public SdtMSEntities_innerError_RESTInterface gxTpr_Innererror
		{
			get {
				if ( sdt.ShouldSerializegxTpr_Innererror_Json())
					return  new SdtMSEntities_innerError_RESTInterface(sdt.gxTpr_Innererror) ;
				else
					return null;
				
			}
			set {
				 // Takes the wrapped object from the incoming wrapper directly, so the response
				 // and that wrapper refer to the same inner error.
				 sdt.gxTpr_Innererror = value.sdt;
			}
		}

		#endregion

		public  SdtMSEntities sdt
		{
			get { 
				return (SdtMSEntities)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				// Supplies the response that the setters forward to. It is built with the
				// parameterless constructor, so it has no context and its _N flags stay false.
				sdt = new SdtMSEntities() ;
			}
		}
	}
	#endregion
}
