/*
 * Holds a list of revision entries and a result object, and exposes both to XML, SOAP, JSON and a
 * data-contract REST wrapper. Both fields start null and are built on the first getter read, so
 * merely reading one makes it appear in later JSON. ToJSON writes any non-null member, including a
 * list with no items. The ShouldSerialize checks used by the REST wrapper skip such an empty list.
 * The wrapper's Revisions setter fills the wrapped list through LoadCollection, while its result
 * setter replaces the result outright.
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
	[XmlRoot(ElementName="ContinuousIntegrationRunDetailsCollection")]
	[XmlType(TypeName="ContinuousIntegrationRunDetailsCollection" , Namespace="Jalnora.NormeTra" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtContinuousIntegrationRunDetailsCollection : GxUserType
	{
		/// <summary>
		/// Only JsonMap uses this table and it adds nothing, so every mapping lookup returns null.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Does not set context or call initialize, so both null flags start false; collections
		/// built later get the unset context.
		/// </summary>
		public SdtContinuousIntegrationRunDetailsCollection( )
		{
		}

		public SdtContinuousIntegrationRunDetailsCollection(IGxContext context)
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
			// Uses the fields rather than the getters to avoid creating members; a non-null list
			// with zero revisions is still written as Revisions.
			if ( gxTv_SdtContinuousIntegrationRunDetailsCollection_Revisions != null )
			{
				AddObjectProperty("Revisions", gxTv_SdtContinuousIntegrationRunDetailsCollection_Revisions, false);
			}
			if ( gxTv_SdtContinuousIntegrationRunDetailsCollection_Result != null )
			{
				AddObjectProperty("result", gxTv_SdtContinuousIntegrationRunDetailsCollection_Result, false);
			}
			return  ;
		}



		/// <summary>
		/// Serialized view for XML and SOAP, writing each entry as a Revision element; its getter
		/// does not touch the null flag, and its setter does not call SetDirty.
		/// </summary>
		[  SoapElement( ElementName = "Revisions" )]
		[  XmlArray( ElementName = "Revisions"  )]
		[  XmlArrayItem( ElementName = "Revision" , IsNullable=false )]
		public GXBaseCollection<SdtRestRevisionSDT> gxTpr_Revisions_GXBaseCollection
		{
			get {
				if ( gxTv_SdtContinuousIntegrationRunDetailsCollection_Revisions == null )
				{
					gxTv_SdtContinuousIntegrationRunDetailsCollection_Revisions = new GXBaseCollection<SdtRestRevisionSDT>( context, "RestRevisionSDT", "");
				}
				return gxTv_SdtContinuousIntegrationRunDetailsCollection_Revisions ;
			}
			set {
				gxTv_SdtContinuousIntegrationRunDetailsCollection_Revisions_N = false;
				gxTv_SdtContinuousIntegrationRunDetailsCollection_Revisions = value;
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public GXBaseCollection<SdtRestRevisionSDT> gxTpr_Revisions
		{
			get {
				if ( gxTv_SdtContinuousIntegrationRunDetailsCollection_Revisions == null )
				{
					gxTv_SdtContinuousIntegrationRunDetailsCollection_Revisions = new GXBaseCollection<SdtRestRevisionSDT>( context, "RestRevisionSDT", "");
				}
				// Reading through this property marks the list as present regardless of how many
				// items it holds.
				gxTv_SdtContinuousIntegrationRunDetailsCollection_Revisions_N = false;
				return gxTv_SdtContinuousIntegrationRunDetailsCollection_Revisions ;
			}
			set {
				gxTv_SdtContinuousIntegrationRunDetailsCollection_Revisions_N = false;
				gxTv_SdtContinuousIntegrationRunDetailsCollection_Revisions = value;
				SetDirty("Revisions");
			}
		}

		public void gxTv_SdtContinuousIntegrationRunDetailsCollection_Revisions_SetNull()
		{
			gxTv_SdtContinuousIntegrationRunDetailsCollection_Revisions_N = true;
			gxTv_SdtContinuousIntegrationRunDetailsCollection_Revisions = null;
		}

		public bool gxTv_SdtContinuousIntegrationRunDetailsCollection_Revisions_IsNull()
		{
			// Only the field is checked; the _N flag is ignored.
			return (gxTv_SdtContinuousIntegrationRunDetailsCollection_Revisions==null) ;
		}
		public bool ShouldSerializegxTpr_Revisions_GXBaseCollection_Json()
		{
			// With zero items this returns false, for example right after the getter has created
			// the list, so Revisions stays out of the REST payload.
			return (gxTv_SdtContinuousIntegrationRunDetailsCollection_Revisions!=null) && (gxTv_SdtContinuousIntegrationRunDetailsCollection_Revisions.Count>0) ;
		}



		[  SoapElement( ElementName = "result" )]
		[  XmlElement( ElementName = "result"   )]
		public SdtResultSDT gxTpr_Result
		{
			get {
				if ( gxTv_SdtContinuousIntegrationRunDetailsCollection_Result == null )
				{
					// Built with the current context on first access; from then on result is
					// serialized.
					gxTv_SdtContinuousIntegrationRunDetailsCollection_Result = new SdtResultSDT(context);
				}
				return gxTv_SdtContinuousIntegrationRunDetailsCollection_Result ;
			}
			set {
				gxTv_SdtContinuousIntegrationRunDetailsCollection_Result = value;
				SetDirty("Result");
			}
		}

		public void gxTv_SdtContinuousIntegrationRunDetailsCollection_Result_SetNull()
		{
			gxTv_SdtContinuousIntegrationRunDetailsCollection_Result_N = true;
			gxTv_SdtContinuousIntegrationRunDetailsCollection_Result = null;
		}

		public bool gxTv_SdtContinuousIntegrationRunDetailsCollection_Result_IsNull()
		{
			return (gxTv_SdtContinuousIntegrationRunDetailsCollection_Result==null) ;
		}
		public bool ShouldSerializegxTpr_Result_Json()
		{
			return (gxTv_SdtContinuousIntegrationRunDetailsCollection_Result!=null) ;
		}

		public override bool ShouldSerializeSdtJson()
		{
			// A new instance returns false; after one read of gxTpr_Result it returns true, while
			// a read of gxTpr_Revisions alone still returns false until an item is added.
			return ShouldSerializegxTpr_Revisions_GXBaseCollection_Json() || ShouldSerializegxTpr_Result_Json() ;
		}


		public void initialize()
		{
			// Sets both members to unset; the fields stay null until first read.
			gxTv_SdtContinuousIntegrationRunDetailsCollection_Revisions_N = true;
			gxTv_SdtContinuousIntegrationRunDetailsCollection_Result_N = true;
			return  ;
		}




		protected bool gxTv_SdtContinuousIntegrationRunDetailsCollection_Revisions_N ;

		protected bool gxTv_SdtContinuousIntegrationRunDetailsCollection_Result_N ;

		protected GXBaseCollection<SdtRestRevisionSDT> gxTv_SdtContinuousIntegrationRunDetailsCollection_Revisions=null ;
		protected SdtResultSDT gxTv_SdtContinuousIntegrationRunDetailsCollection_Result=null ;
	}

	/// <summary>
	/// Wraps one instance for data-contract serialization, building member wrappers on each read
	/// and returning null for absent members so that EmitDefaultValue=false drops them.
	/// </summary>
	[DataContract(Name = @"ContinuousIntegrationRunDetailsCollection", Namespace = "Jalnora.NormeTra")]
	[GxUnWrappedJson()]
	public class SdtContinuousIntegrationRunDetailsCollection_RESTInterface : GxGenericCollectionItem<SdtContinuousIntegrationRunDetailsCollection>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtContinuousIntegrationRunDetailsCollection_RESTInterface(): base()
		{	
		}

		public SdtContinuousIntegrationRunDetailsCollection_RESTInterface( SdtContinuousIntegrationRunDetailsCollection psdt ): base(psdt)
		{	
		}
  
		[DataMember(Name="Revisions", Order=0, EmitDefaultValue=false)]
		public GxGenericCollection<SdtRestRevisionSDT_RESTInterface> gxTpr_Revisions
		{
			get { 
				// Null for a missing or empty list, so an empty Revisions array is never emitted.
				if (sdt.ShouldSerializegxTpr_Revisions_GXBaseCollection_Json())
					return new GxGenericCollection<SdtRestRevisionSDT_RESTInterface>(sdt.gxTpr_Revisions);
				else
					return null; 
			}
			set {
				// Passes the wrapped list, created on demand, to value.LoadCollection; a null
				// value would be dereferenced.
				value.LoadCollection(sdt.gxTpr_Revisions);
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
				 // Takes the inner object of the incoming wrapper, so value must be non-null.
				 sdt.gxTpr_Result = value.sdt;
			}
		}
		public SdtContinuousIntegrationRunDetailsCollection sdt
		{
    		get { 
    			return (SdtContinuousIntegrationRunDetailsCollection)Sdt;
			}
    		set { 
    			Sdt = value;
			}
		}
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
    		// Needed because data-contract deserialization creates the wrapper without running a
    		// constructor; the new object has no context.
    		if ( sdt == null )
    		{
       			sdt = new SdtContinuousIntegrationRunDetailsCollection() ;
    		}	
		}
	}
}
