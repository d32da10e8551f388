/*
 * Holds a list of pipeline entries and a result object, and exposes both to XML, SOAP, JSON and a
 * data-contract REST wrapper. Both fields start null and are created on the first read of their
 * getters, so reading a property is enough to make it appear in later JSON output. ToJSON writes a
 * member whenever its field is non-null. The REST wrapper instead asks the ShouldSerialize
 * methods, which also leave out an empty pipeline list.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using GeneXus.Application;
using GeneXus.Utils;
using System.Collections;
using System.ServiceModel;
namespace Jalnora.NormeTra
{
	[XmlRoot(ElementName="ContinuousIntegrationPipelineCollection")]
	[XmlType(TypeName="ContinuousIntegrationPipelineCollection" , Namespace="Jalnora.NormeTra" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtContinuousIntegrationPipelineCollection : GxUserType
	{
		/// <summary>
		/// Shared by every instance and touched only by JsonMap, which never adds entries, so each
		/// lookup returns null.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Leaves context unset and skips initialize, so both null flags keep their default of
		/// false instead of true.
		/// </summary>
		public SdtContinuousIntegrationPipelineCollection( )
		{
		}

		public SdtContinuousIntegrationPipelineCollection(IGxContext context)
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
			return (string)mapper[value] ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return  ;
		}

		public override void ToJSON(bool includeState)
		{
			// Checks the fields rather than the getters, so writing JSON never creates a member;
			// an empty but non-null list is still written here, unlike in the REST output.
			if ( gxTv_SdtContinuousIntegrationPipelineCollection_Pipelines != null )
			{
				AddObjectProperty("Pipelines", gxTv_SdtContinuousIntegrationPipelineCollection_Pipelines, false);
			}
			if ( gxTv_SdtContinuousIntegrationPipelineCollection_Result != null )
			{
				AddObjectProperty("result", gxTv_SdtContinuousIntegrationPipelineCollection_Result, false);
			}
			return  ;
		}



		/// <summary>
		/// XML and SOAP view of the list, written as Pipeline items inside a Pipelines element;
		/// unlike gxTpr_Pipelines, reading it leaves the null flag alone and writing it does not
		/// call SetDirty.
		/// </summary>
		[  SoapElement( ElementName = "Pipelines" )]
		[  XmlArray( ElementName = "Pipelines"  )]
		[  XmlArrayItem( ElementName = "Pipeline" , IsNullable=false )]
		public GXBaseCollection<SdtRestPipelineSDT> gxTpr_Pipelines_GXBaseCollection
		{
			get {
				if ( gxTv_SdtContinuousIntegrationPipelineCollection_Pipelines == null )
				{
					gxTv_SdtContinuousIntegrationPipelineCollection_Pipelines = new GXBaseCollection<SdtRestPipelineSDT>( context, "RestPipelineSDT", "");
				}
				return gxTv_SdtContinuousIntegrationPipelineCollection_Pipelines ;
			}
			set {
				gxTv_SdtContinuousIntegrationPipelineCollection_Pipelines_N = false;
				gxTv_SdtContinuousIntegrationPipelineCollection_Pipelines = value;
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public GXBaseCollection<SdtRestPipelineSDT> gxTpr_Pipelines
		{
			get {
				if ( gxTv_SdtContinuousIntegrationPipelineCollection_Pipelines == null )
				{
					gxTv_SdtContinuousIntegrationPipelineCollection_Pipelines = new GXBaseCollection<SdtRestPipelineSDT>( context, "RestPipelineSDT", "");
				}
				// Any read marks the list as present, even if no item is ever added.
				gxTv_SdtContinuousIntegrationPipelineCollection_Pipelines_N = false;
				return gxTv_SdtContinuousIntegrationPipelineCollection_Pipelines ;
			}
			set {
				gxTv_SdtContinuousIntegrationPipelineCollection_Pipelines_N = false;
				gxTv_SdtContinuousIntegrationPipelineCollection_Pipelines = value;
				SetDirty("Pipelines");
			}
		}

		public void gxTv_SdtContinuousIntegrationPipelineCollection_Pipelines_SetNull()
		{
			gxTv_SdtContinuousIntegrationPipelineCollection_Pipelines_N = true;
			gxTv_SdtContinuousIntegrationPipelineCollection_Pipelines = null;
		}

		public bool gxTv_SdtContinuousIntegrationPipelineCollection_Pipelines_IsNull()
		{
			// Looks only at the field; the _N flag set by SetNull and initialize is not consulted.
			return (gxTv_SdtContinuousIntegrationPipelineCollection_Pipelines==null) ;
		}
		public bool ShouldSerializegxTpr_Pipelines_GXBaseCollection_Json()
		{
			// A list with Count 0 gives false here, so the REST wrapper omits Pipelines until at
			// least one item exists.
			return (gxTv_SdtContinuousIntegrationPipelineCollection_Pipelines!=null) && (gxTv_SdtContinuousIntegrationPipelineCollection_Pipelines.Count>0) ;
		}



		[  SoapElement( ElementName = "result" )]
		[  XmlElement( ElementName = "result"   )]
		public SdtResultSDT gxTpr_Result
		{
			get {
				if ( gxTv_SdtContinuousIntegrationPipelineCollection_Result == null )
				{
					// Created with the current context, after which
					// ShouldSerializegxTpr_Result_Json returns true.
					gxTv_SdtContinuousIntegrationPipelineCollection_Result = new SdtResultSDT(context);
				}
				return gxTv_SdtContinuousIntegrationPipelineCollection_Result ;
			}
			set {
				gxTv_SdtContinuousIntegrationPipelineCollection_Result = value;
				SetDirty("Result");
			}
		}

		public void gxTv_SdtContinuousIntegrationPipelineCollection_Result_SetNull()
		{
			gxTv_SdtContinuousIntegrationPipelineCollection_Result_N = true;
			gxTv_SdtContinuousIntegrationPipelineCollection_Result = null;
		}

		public bool gxTv_SdtContinuousIntegrationPipelineCollection_Result_IsNull()
		{
			return (gxTv_SdtContinuousIntegrationPipelineCollection_Result==null) ;
		}
		public bool ShouldSerializegxTpr_Result_Json()
		{
			return (gxTv_SdtContinuousIntegrationPipelineCollection_Result!=null) ;
		}

		public override bool ShouldSerializeSdtJson()
		{
			// False on a fresh instance; reading gxTpr_Result once makes it true, whereas reading
			// gxTpr_Pipelines makes it true only after an item is added.
			return ShouldSerializegxTpr_Pipelines_GXBaseCollection_Json() || ShouldSerializegxTpr_Result_Json() ;
		}


		public void initialize()
		{
			// Flags both members as unset; the fields themselves stay null until a getter creates
			// them.
			gxTv_SdtContinuousIntegrationPipelineCollection_Pipelines_N = true;
			gxTv_SdtContinuousIntegrationPipelineCollection_Result_N = true;
			return  ;
		}

		protected bool gxTv_SdtContinuousIntegrationPipelineCollection_Pipelines_N ;

		protected bool gxTv_SdtContinuousIntegrationPipelineCollection_Result_N ;

		protected GXBaseCollection<SdtRestPipelineSDT> gxTv_SdtContinuousIntegrationPipelineCollection_Pipelines=null ;
		protected SdtResultSDT gxTv_SdtContinuousIntegrationPipelineCollection_Result=null ;
	}

	/// <summary>
	/// Data-contract wrapper around one instance: each getter returns a fresh wrapper over the
	/// current member or null, and EmitDefaultValue=false then leaves the null members out of the
	/// payload.
	/// </summary>
	[DataContract(Name = @"ContinuousIntegrationPipelineCollection", Namespace = "Jalnora.NormeTra")]
	[GxUnWrappedJson()]
	public class SdtContinuousIntegrationPipelineCollection_RESTInterface : GxGenericCollectionItem<SdtContinuousIntegrationPipelineCollection>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtContinuousIntegrationPipelineCollection_RESTInterface(): base()
		{	
		}

		public SdtContinuousIntegrationPipelineCollection_RESTInterface( SdtContinuousIntegrationPipelineCollection psdt ): base(psdt)
		{	
		}
  
		[DataMember(Name="Pipelines", Order=0, EmitDefaultValue=false)]
		public GxGenericCollection<SdtRestPipelineSDT_RESTInterface> gxTpr_Pipelines
		{
			get { 
				// Returns null for a missing or empty list, so an empty Pipelines array is never
				// sent.
				if (sdt.ShouldSerializegxTpr_Pipelines_GXBaseCollection_Json())
					return new GxGenericCollection<SdtRestPipelineSDT_RESTInterface>(sdt.gxTpr_Pipelines);
				else
					return null; 
			}
			set {
				// Hands the wrapped instance's list, which the getter creates if needed, to
				// value.LoadCollection; value is dereferenced, so it must not be null.
				value.LoadCollection(sdt.gxTpr_Pipelines);
			}
		}
  
		[DataMember(Name="result", Order=1, EmitDefaultValue=false)]
		public SdtResultSDT_RESTInterface gxTpr_Result
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Result_Json())
					return new SdtResultSDT_RESTInterface(sdt.gxTpr_Result); 
				else
					return null; 
			}
			set { 
				 // Reads value.sdt, so the incoming wrapper must be non-null.
				 sdt.gxTpr_Result = value.sdt;
			}
		}
		public SdtContinuousIntegrationPipelineCollection sdt
		{
    		get { 
    			return (SdtContinuousIntegrationPipelineCollection)Sdt;
			}
    		set { 
    			Sdt = value;
			}
		}
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
    		// Data-contract deserialization does not run constructors, so the member setters would
    		// otherwise find no wrapped object; the parameterless constructor leaves context
    		// unset.
    		if ( sdt == null )
    		{
       			sdt = new SdtContinuousIntegrationPipelineCollection() ;
    		}	
		}
	}
}
