/*
 * Holds the metadata part of an operation result, made of a type string carried in JSON under the
 * key "@type" and a collection of annotation-progress items, along with a REST wrapper over it.
 * ToJSON always writes the type, and writes the collection whenever its field is non-null. The
 * wrapper leaves the collection out when it is null or empty. The collection is created lazily by
 * its getter, which lets incoming REST data load straight into it.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Storage;
using System.Xml.Serialization;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence
{
	[XmlRoot(ElementName="OperationResult.metadata")]
	[XmlType(TypeName="OperationResult.metadata" , Namespace="DravaDor" )]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtOperationResult_metadata : GxUserType
	{
		public SdtOperationResult_metadata( )
		{
			gxTv_SdtOperationResult_metadata_Type = "";
		}

		public SdtOperationResult_metadata(IGxContext context)
		{
			this.context = context;	
			initialize();
		}
		static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
				mapper["@type"] = "Type";
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("@type", gxTpr_Type, false);


			if ( gxTv_SdtOperationResult_metadata_Annotationprogress != null )
			{
				AddObjectProperty("annotationProgress", gxTv_SdtOperationResult_metadata_Annotationprogress, false);
			}
		}

		[SoapElement(ElementName="type")]
		[XmlElement(ElementName="type")]
		public string gxTpr_Type
		{
			get {
				return gxTv_SdtOperationResult_metadata_Type; }
			set {
				gxTv_SdtOperationResult_metadata_Type = (string)(value);
				SetDirty("Type");
			}
		}

		[SoapElement(ElementName="annotationProgress")]
		[XmlArray(ElementName="annotationProgress")]
		[XmlArrayItem(ElementName="annotationProgressItem" , IsNullable=false )]
		public GXBaseCollection<SdtOperationResult_metadata_annotationProgressItem> gxTpr_Annotationprogress
		{
			// Creates an empty collection, tied to the context and the item type name, when none
			// exists. Unlike the setter, it leaves the null flag untouched, but it still calls
			// SetDirty.
			get {
				if ( gxTv_SdtOperationResult_metadata_Annotationprogress == null )
				{
					gxTv_SdtOperationResult_metadata_Annotationprogress = new GXBaseCollection<SdtOperationResult_metadata_annotationProgressItem>(context, "OperationResult.metadata.annotationProgressItem", "");
				}
				SetDirty("Annotationprogress");
				return gxTv_SdtOperationResult_metadata_Annotationprogress; }
			set {
				gxTv_SdtOperationResult_metadata_Annotationprogress_N = false;
				gxTv_SdtOperationResult_metadata_Annotationprogress = value;
				SetDirty("Annotationprogress");
			}
		}

		public void gxTv_SdtOperationResult_metadata_Annotationprogress_SetNull()
		{
			gxTv_SdtOperationResult_metadata_Annotationprogress_N = true;
			gxTv_SdtOperationResult_metadata_Annotationprogress = null;
		}

		public bool gxTv_SdtOperationResult_metadata_Annotationprogress_IsNull()
		{
			return (gxTv_SdtOperationResult_metadata_Annotationprogress == null) ;
		}
		/// <summary>
		/// Returns false when the collection is absent or has zero items, so REST output treats an
		/// empty list like no list; ToJSON, by contrast, checks only for null.
		/// </summary>
		public bool ShouldSerializegxTpr_Annotationprogress_GxSimpleCollection_Json()
		{
			if ((gxTv_SdtOperationResult_metadata_Annotationprogress == null) || (gxTv_SdtOperationResult_metadata_Annotationprogress.Count == 0))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Always returns true, so the parent's ShouldSerializegxTpr_Metadata_Json passes whenever
		/// a metadata object exists, even one with an empty type and no items.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		[SoapIgnore]
		[XmlIgnore]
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

		/// <summary>
		/// Empties the type and raises the collection's null flag; the collection field stays null
		/// until its getter is used.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtOperationResult_metadata_Type = "";
			gxTv_SdtOperationResult_metadata_Annotationprogress_N=true;
			return  ;
		}
		[SoapIgnore]
		[XmlIgnore]
		static private GXTypeInfo _typeProps ;
		protected string gxTv_SdtOperationResult_metadata_Type;

		protected bool gxTv_SdtOperationResult_metadata_Annotationprogress_N;
		protected GXBaseCollection<SdtOperationResult_metadata_annotationProgressItem> gxTv_SdtOperationResult_metadata_Annotationprogress = null ;

	}

	#region Rest interface
	[GxJsonSerialization("default")]
	[DataContract(Name = @"OperationResult.metadata", Namespace = "DravaDor")]
	public class SdtOperationResult_metadata_RESTInterface : GxGenericCollectionItem<SdtOperationResult_metadata>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtOperationResult_metadata_RESTInterface( ) : base()
		{	
		}

		public SdtOperationResult_metadata_RESTInterface( SdtOperationResult_metadata psdt ) : base(psdt)
		{	
		}

		#region Json
		[DataMember(Name = @"@type", Order = 0)]
		public  String gxTpr_Type
		{
			get { 
				return sdt.gxTpr_Type;

			}
			set { 
				 sdt.gxTpr_Type = value;
			}
		}

		[DataMember(Name = @"annotationProgress", Order = 1, EmitDefaultValue=false)]
		public GxGenericCollection<SdtOperationResult_metadata_annotationProgressItem_RESTInterface> gxTpr_Annotationprogress
		{
			get {
				// Wraps the SDT's items in a new collection of item wrappers only when there is at
				// least one item. Otherwise it returns null, which EmitDefaultValue=false drops.
				if (sdt.ShouldSerializegxTpr_Annotationprogress_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtOperationResult_metadata_annotationProgressItem_RESTInterface>(sdt.gxTpr_Annotationprogress); 
				else
					return null;
			}
			// Passes the SDT's collection, created on demand by its getter, to LoadCollection on
			// the incoming collection; the SDT's field itself is not reassigned.
			set {
				value.LoadCollection(sdt.gxTpr_Annotationprogress);

			}
		}
		#endregion

		#region Sdt
		public SdtOperationResult_metadata sdt
		{
			get { 
				return (SdtOperationResult_metadata)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Supplies an SDT before member setters run, since data-contract deserialization bypasses
		/// constructors.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtOperationResult_metadata() ;
			}
		}
		#endregion
	}
	#endregion
}
