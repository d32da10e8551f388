/*
 * Holds an image-annotation response (a collection of per-image responses plus an error object)
 * and exposes it both to XML/SOAP serialization and to a JSON/REST data contract.
 * SdtAnnotateImageResponse owns the two fields, creates each lazily in its getter and marks it
 * dirty. The RESTInterface wrapper reads through those getters only when the matching
 * ShouldSerialize check passes, so empty parts come out as null and EmitDefaultValue=false leaves
 * them out. Deserializing into the wrapper first supplies an empty inner object so the property
 * setters have a target.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision
{
	[XmlSerializerFormat]
	[XmlRoot(ElementName="AnnotateImageResponse")]
	[XmlType(TypeName="AnnotateImageResponse" , Namespace="DravaDor" )]
	[Serializable]
	public class SdtAnnotateImageResponse : GxUserType
	{
		public SdtAnnotateImageResponse( )
		{
		}

		/// <summary>
		/// Context is stored before initialize so that lazily created children get it; initialize
		/// then flags both fields as null. The parameterless constructor leaves context unset and
		/// both flags false.
		/// </summary>
		public SdtAnnotateImageResponse(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Nothing in this class adds entries to mapper, so every key maps to null here; the table
		/// is static and shared by all instances.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}

			return (string)mapper[value];
		}

		public override void ToJSON( )
		{
			this.ToJSON(true) ;
		}

		/// <summary>
		/// Adds only the fields that already exist, even if the collection is empty; includeState
		/// is not used.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if (gxTv_SdtAnnotateImageResponse_Responses != null)
			{
				AddObjectProperty("responses", gxTv_SdtAnnotateImageResponse_Responses, false);
			}
			if (gxTv_SdtAnnotateImageResponse_Error != null)
			{
				AddObjectProperty("error", gxTv_SdtAnnotateImageResponse_Error, false);
			}
		}

		[  SoapElement( ElementName = "responses" )]
		[  XmlArray( ElementName = "responses"  )]
		[  XmlArrayItemAttribute( ElementName= "iResponses" , IsNullable=false )]
		public GXBaseCollection<SdtAnnotateImageResponse_iResponses> gxTpr_Responses
		{
			// The first read creates an empty collection, and every read marks Responses dirty
			// even if nothing is changed. Unlike the Error getter, it does not clear the null
			// flag.
			get {
				if ( gxTv_SdtAnnotateImageResponse_Responses == null )
				{
					gxTv_SdtAnnotateImageResponse_Responses = new GXBaseCollection<SdtAnnotateImageResponse_iResponses>( context, "AnnotateImageResponse.iResponses", "");
				}
				SetDirty("Responses");
				return gxTv_SdtAnnotateImageResponse_Responses ;
			}
			set {
				gxTv_SdtAnnotateImageResponse_Responses_N = false;
				gxTv_SdtAnnotateImageResponse_Responses = value;
				SetDirty("Responses");
			}
		}

		/// <summary>
		/// IsNull below checks only the field, not the flag, so after any getter read it returns
		/// false.
		/// </summary>
		public void gxTv_SdtAnnotateImageResponse_Responses_SetNull()
		{
			gxTv_SdtAnnotateImageResponse_Responses_N = true;
			gxTv_SdtAnnotateImageResponse_Responses = null;
		}

		public bool gxTv_SdtAnnotateImageResponse_Responses_IsNull()
		{
			return (gxTv_SdtAnnotateImageResponse_Responses==null) ;
		}

		/// <summary>
		/// An empty collection made by a getter read still counts as absent: one with zero items
		/// returns false, one with a single item returns true.
		/// </summary>
		public bool ShouldSerializegxTpr_Responses_GxSimpleCollection_Json()
		{
			return (gxTv_SdtAnnotateImageResponse_Responses != null && ((List<SdtAnnotateImageResponse_iResponses>)gxTv_SdtAnnotateImageResponse_Responses).Count>0) ;

		}

		[  SoapElement( ElementName = "error" )]
		[  XmlElement( ElementName = "error"  )]
		public SdtAnnotateImageResponse_error gxTpr_Error
		{
			// Reading creates an error object bound to the current context and clears the null
			// flag, so a read alone makes the field present.
			get {
				if ( gxTv_SdtAnnotateImageResponse_Error == null )
				{
					gxTv_SdtAnnotateImageResponse_Error = new SdtAnnotateImageResponse_error(context);
				}
				gxTv_SdtAnnotateImageResponse_Error_N = false;
				SetDirty("Error");
				return gxTv_SdtAnnotateImageResponse_Error ;
			}
			set {
				gxTv_SdtAnnotateImageResponse_Error_N = false;
				gxTv_SdtAnnotateImageResponse_Error = value;
				SetDirty("Error");
			}
		}

		public void gxTv_SdtAnnotateImageResponse_Error_SetNull()
		{
			gxTv_SdtAnnotateImageResponse_Error_N = true;
			gxTv_SdtAnnotateImageResponse_Error = null;
		}

		public bool gxTv_SdtAnnotateImageResponse_Error_IsNull()
		{
			return (gxTv_SdtAnnotateImageResponse_Error==null) ;
		}

		/// <summary>
		/// The error is emitted only if it exists and reports content of its own.
		/// </summary>
		public bool ShouldSerializegxTpr_Error_Json()
		{
			return ((gxTv_SdtAnnotateImageResponse_Error != null) && gxTv_SdtAnnotateImageResponse_Error.ShouldSerializeSdtJson()) ;

		}

		/// <summary>
		/// The object is worth emitting when either part has content; with both absent it is
		/// skipped.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return (ShouldSerializegxTpr_Responses_GxSimpleCollection_Json()) ||
				(ShouldSerializegxTpr_Error_Json()) ;
		}

		protected override GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps ;
			}
			set
			{
				_typeProps = value ;
			}
		}

		public void initialize()
		{
			gxTv_SdtAnnotateImageResponse_Responses_N=true;
			gxTv_SdtAnnotateImageResponse_Error_N=true;

		}
		#region Static
		/// <summary>
		/// Static, so shared across every instance and context.
		/// </summary>
		static Hashtable mapper;
		[SoapIgnore]
		[XmlIgnore]
		static GXTypeInfo _typeProps;
		#endregion Static
		#region Declaration
		protected bool gxTv_SdtAnnotateImageResponse_Responses_N;
		protected bool gxTv_SdtAnnotateImageResponse_Error_N;
		protected GXBaseCollection<SdtAnnotateImageResponse_iResponses>  gxTv_SdtAnnotateImageResponse_Responses=null ;
		protected SdtAnnotateImageResponse_error gxTv_SdtAnnotateImageResponse_Error=null ;
		#endregion Declaration
	}
	[GxJsonSerialization("default")]
	[DataContract(Name = @"AnnotateImageResponse", Namespace = "DravaDor")]
	public class SdtAnnotateImageResponse_RESTInterface : GxGenericCollectionItem<SdtAnnotateImageResponse>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnnotateImageResponse_RESTInterface( ) : base()
		{	
		}

		public SdtAnnotateImageResponse_RESTInterface( SdtAnnotateImageResponse psdt ) : base(psdt)
		{	
		}
		#region Rest Properties
		[DataMember( Name = "responses", Order = 0 , EmitDefaultValue = false )]
		public GxGenericCollection<SdtAnnotateImageResponse_iResponses_RESTInterface> gxTpr_Responses
		{
			// Each read builds a new wrapper over the inner collection, or returns null so the
			// member is omitted.
			get {
				if ( sdt.ShouldSerializegxTpr_Responses_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtAnnotateImageResponse_iResponses_RESTInterface>(sdt.gxTpr_Responses);
				else
					return null;
			}
			set {
				// Items are loaded into the inner collection, which the getter creates first if
				// needed.
				value.LoadCollection(sdt.gxTpr_Responses);
			}
		}

		[DataMember( Name = "error", Order = 1 , EmitDefaultValue = false )]
		public SdtAnnotateImageResponse_error_RESTInterface gxTpr_Error
		{
			get {
				if ( sdt.ShouldSerializegxTpr_Error_Json())
					return new SdtAnnotateImageResponse_error_RESTInterface(sdt.gxTpr_Error) ;
				else
					return null;
			}
			set {
				// Replaces the inner error with the object held by the incoming wrapper.
				sdt.gxTpr_Error = value.sdt;
			}
		}
		#endregion Rest Properties

		public SdtAnnotateImageResponse sdt
		{
			get {
				return (SdtAnnotateImageResponse)Sdt ;
			}
			set {
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before data members are assigned, so the setters above always find an inner object.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtAnnotateImageResponse() ;
			}
		}
	}
}
