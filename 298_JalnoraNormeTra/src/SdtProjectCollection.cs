/*
 * Holds a list of project records and one result object, and serializes them to JSON, to XML and,
 * through the REST wrapper below, to data-contract JSON. Both members are created lazily on first
 * read, so callers get an empty collection or a fresh result rather than null. Each member has a
 * _N flag, set by initialize and SetNull, which the ShouldSerialize checks ignore; those checks
 * test only the references. The wrapper returns null for a missing or empty part, so
 * EmitDefaultValue=false leaves that part out.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Reflection;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
	[XmlRoot(ElementName="ProjectCollection")]
	[XmlType(TypeName="ProjectCollection" , Namespace="Jalnora.NormeTra" )]
	[Serializable]
	 [System.ServiceModel.XmlSerializerFormat]
	public class SdtProjectCollection : GxUserType
	{
		/// <summary>
		/// Shared by all instances. JsonMap creates it empty and nothing in this class adds
		/// entries, so every lookup returns null.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		public SdtProjectCollection( )
		{
		}

		public SdtProjectCollection(  IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value];
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return  ;
		}

		/// <summary>
		/// includeState is not read. Each member is written only when its reference is non-null, so
		/// a created but empty Projects list is still written here, while the REST getter drops it.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if ( gxTv_SdtProjectCollection_Projects != null )
			{
				AddObjectProperty("projects", gxTv_SdtProjectCollection_Projects, false);
			}
			if ( gxTv_SdtProjectCollection_Result != null )
			{
				AddObjectProperty("result", gxTv_SdtProjectCollection_Result, false);
			}
			return  ;
		}

		/// <summary>
		/// XML-facing view. A read creates an empty list without touching the _N flag, and the
		/// setter clears the flag without calling SetDirty.
		/// </summary>
		[SoapElement(ElementName="projects")]
		[XmlArray(ElementName="projects"), XmlArrayItem(ElementName="project" , IsNullable=false )]
		public GXBaseCollection<SdtProjectSDT> gxTpr_Projects_GXBaseCollection
		{
			get {
				if ( gxTv_SdtProjectCollection_Projects == null )
				{
					gxTv_SdtProjectCollection_Projects = new GXBaseCollection<SdtProjectSDT>( context, "ProjectSDT", "");
				}
				return gxTv_SdtProjectCollection_Projects;
			}
			set {
				 gxTv_SdtProjectCollection_Projects_N = false;
				gxTv_SdtProjectCollection_Projects = value;
			}
		}

		/// <summary>
		/// Code-facing view. Even a plain read clears the _N flag and leaves a non-null list
		/// behind.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public GXBaseCollection<SdtProjectSDT> gxTpr_Projects
		{
			get {
				if ( gxTv_SdtProjectCollection_Projects == null )
				{
					gxTv_SdtProjectCollection_Projects = new GXBaseCollection<SdtProjectSDT>( context, "ProjectSDT", "");
				}
				gxTv_SdtProjectCollection_Projects_N = false;
				return gxTv_SdtProjectCollection_Projects ;
			}
			set {
				gxTv_SdtProjectCollection_Projects_N = false;
				gxTv_SdtProjectCollection_Projects = value;
				SetDirty("Projects");
			}
		}


		public void gxTv_SdtProjectCollection_Projects_SetNull()
		{
			gxTv_SdtProjectCollection_Projects_N = true;
			gxTv_SdtProjectCollection_Projects = null;
			return  ;
		}

		public bool gxTv_SdtProjectCollection_Projects_IsNull( )
		{
			return (gxTv_SdtProjectCollection_Projects==null) ;
		}

		/// <summary>
		/// The cast relies on GXBaseCollection being a List. The result is true only for a non-null
		/// list with items; after a bare read of gxTpr_Projects the count is 0, so it is false.
		/// </summary>
		public bool ShouldSerializegxTpr_Projects_GXBaseCollection_Json()
		{
			return ((gxTv_SdtProjectCollection_Projects!=null && ((System.Collections.Generic.List<SdtProjectSDT>)(gxTv_SdtProjectCollection_Projects)).Count>0)) ;
		}


		[SoapElement(ElementName="result")]
		[XmlElement(ElementName="result")]
		public SdtResultSDT gxTpr_Result
		{
			get {
				if ( gxTv_SdtProjectCollection_Result == null )
				{
					gxTv_SdtProjectCollection_Result = new SdtResultSDT(context);
				}
				return gxTv_SdtProjectCollection_Result ;
			}
			set {
				gxTv_SdtProjectCollection_Result = value;
				SetDirty("Result");
			}
		}

		public void gxTv_SdtProjectCollection_Result_SetNull()
		{
			gxTv_SdtProjectCollection_Result_N = true;
			gxTv_SdtProjectCollection_Result = null;
			return  ;
		}

		public bool gxTv_SdtProjectCollection_Result_IsNull( )
		{
			return (gxTv_SdtProjectCollection_Result==null) ;
		}

		public bool ShouldSerializegxTpr_Result_Json()
		{
			return ((gxTv_SdtProjectCollection_Result != null)) ;
		}

		public override bool ShouldSerializeSdtJson()
		{
			return false||ShouldSerializegxTpr_Projects_GXBaseCollection_Json() ||ShouldSerializegxTpr_Result_Json() ;
		}

		protected bool gxTv_SdtProjectCollection_Projects_N;
		protected bool gxTv_SdtProjectCollection_Result_N;
		protected GXBaseCollection<SdtProjectSDT> gxTv_SdtProjectCollection_Projects=null ;
		protected SdtResultSDT gxTv_SdtProjectCollection_Result=null ;


		public void initialize()
		{
			gxTv_SdtProjectCollection_Projects_N = true;
			gxTv_SdtProjectCollection_Result_N = true;
			return  ;
		}

	}
	[DataContractAttribute(Name="ProjectCollection", Namespace="Jalnora.NormeTra")]
	[GxUnWrappedJson()]
	public class SdtProjectCollection_RESTInterface : GxGenericCollectionItem<SdtProjectCollection>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtProjectCollection_RESTInterface( ) : base()
		{
		}
		public SdtProjectCollection_RESTInterface( SdtProjectCollection psdt ) : base(psdt)
		{
		}

		/// <summary>
		/// Each read wraps the inner list in a new GxGenericCollection, or yields null when the
		/// list is empty so "projects" is omitted. The setter copies incoming items into the inner
		/// list, which gxTpr_Projects creates if needed.
		/// </summary>
		[DataMember(Name="projects", Order=0, EmitDefaultValue=false)]
		public GxGenericCollection<SdtProjectSDT_RESTInterface> gxTpr_Projects
		{
			get {
				if ( sdt.ShouldSerializegxTpr_Projects_GXBaseCollection_Json()) { 
				return  new GxGenericCollection<SdtProjectSDT_RESTInterface>(sdt.gxTpr_Projects) ;}
				else
				{
					return null;
				}
			}
			set {
				value.LoadCollection(sdt.gxTpr_Projects);
			}
		}


		[DataMember(Name="result", Order=1, EmitDefaultValue=false)]
		public Jalnora.NormeTra.SdtResultSDT_RESTInterface gxTpr_Result
		{
			get {
				if ( sdt.ShouldSerializegxTpr_Result_Json()) { 
				return  new Jalnora.NormeTra.SdtResultSDT_RESTInterface(sdt.gxTpr_Result) ;}
				else
				{
					return null;
				}
			}
			set {
				// Keeps the wrapper's inner object itself, so both sides share one SdtResultSDT.
				sdt.gxTpr_Result = value.sdt;
			}
		}


		public SdtProjectCollection sdt
		{
			get { 
				return (SdtProjectCollection)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization skips constructors, so sdt would be null when the member
		/// setters run. This hook runs first and supplies an empty object with no context.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtProjectCollection() ;
			}
		}
	}
}
