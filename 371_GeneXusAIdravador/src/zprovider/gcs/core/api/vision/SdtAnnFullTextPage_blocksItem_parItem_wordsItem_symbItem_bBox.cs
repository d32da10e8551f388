/*
 * Models a bounding box as a lazily created collection of vertex items and gives it two
 * serialization paths. The first class writes the framework's own JSON, maps the external key
 * "vertices" to the internal member name "Vert", and writes the collection whenever it exists. The
 * second class wraps an instance for data-contract REST output, where the vertices appear only if
 * the collection holds at least one item. Both paths read the same protected field, so a getter
 * read that creates the field changes what the first path writes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Security;
using System.Xml.Schema;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Search;
using System.ServiceModel;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision
{
	[XmlRoot(ElementName="AnnFullTextPage.blocksItem.parItem.wordsItem.symbItem.bBox")]
	[XmlType(TypeName="AnnFullTextPage.blocksItem.parItem.wordsItem.symbItem.bBox" , Namespace="DravaDor" )]
	[GxJsonName("boundingBox")]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_bBox : GxUserType
	{
		public SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_bBox( )
		{
		}

		public SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_bBox(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// Shared by every instance and filled once, on the first lookup; a key that is not in the
		/// table yields null.
		/// </summary>
		static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
				mapper["vertices"] = "Vert" ;

			}
			return (string)mapper[value];
		}

		

        public override void ToJSON()
        {
            ToJSON(true) ;
            return;
        }

		/// <summary>
		/// includeState is not consulted. The only test is whether the collection field exists, so
		/// an empty collection created by a read of gxTpr_Vert is still written.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if (gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_bBox_Vert != null)
			{
				AddObjectProperty("vertices", gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_bBox_Vert, false);
			}
		}

		[SoapElement(ElementName="vert" )]
		[XmlArray(ElementName="vert"  )]
		[XmlArrayItemAttribute(ElementName="vertItem" , IsNullable=false )]
		public GXBaseCollection<SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_bBox_vertItem> gxTpr_Vert
		{
			// The first read creates an empty collection. Every read marks the member dirty, not
			// only writes, and the null flag is left as it was.
			get {
				if ( gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_bBox_Vert == null )
				{
					gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_bBox_Vert = new GXBaseCollection<SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_bBox_vertItem>( context, "AnnFullTextPage.blocksItem.parItem.wordsItem.symbItem.bBox.vertItem", "");
				}
				 
				SetDirty("Vert");
				return gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_bBox_Vert ;
			}
			// Assigning clears the null flag, even when the assigned value is null.
			set {
				gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_bBox_Vert_N = false;
				gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_bBox_Vert = value;
				SetDirty("Vert");
			}
		}

		public void gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_bBox_Vert_SetNull()
		{
			gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_bBox_Vert_N = true;
			gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_bBox_Vert = null;
		}

		public bool gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_bBox_Vert_IsNull()
		{
			return (gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_bBox_Vert==null) ;
		}
		/// <summary>
		/// True only for a non-null collection with at least one item; null and empty both give
		/// false, so a box with zero vertices counts as having nothing to serialize.
		/// </summary>
		public bool ShouldSerializegxTpr_Vert_GxSimpleCollection_Json()
		{
			return gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_bBox_Vert != null && ((List<SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_bBox_vertItem>)gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_bBox_Vert).Count > 0;
		}

		public override bool ShouldSerializeSdtJson()
		{
			return ((bool)(false || ShouldSerializegxTpr_Vert_GxSimpleCollection_Json()));
		}

		#region Static type properties
		[SoapIgnore]
		[XmlIgnore]
		static GXTypeInfo _typeProps;
		protected override GXTypeInfo TypeInfo { get { return _typeProps; } set { _typeProps = value; } }
		#endregion

		/// <summary>
		/// Only the context constructor calls this; the parameterless constructor leaves the null
		/// flag at its default of false.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_bBox_Vert_N = true;
			return  ;
		}



		#pragma warning disable 169
		#pragma warning restore 169

		protected bool gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_bBox_Vert_N ;
		protected GXBaseCollection<SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_bBox_vertItem>	gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_bBox_Vert = null ;
	
	}

	#region Rest interface
	[GxJsonName("boundingBox")]
	[DataContractAttribute(Name="AnnFullTextPage.blocksItem.parItem.wordsItem.symbItem.bBox", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_bBox_RESTInterface : GxGenericCollectionItem<SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_bBox>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_bBox_RESTInterface() : base()
		{

		}
		public SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_bBox_RESTInterface(SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_bBox psdt) : base(psdt)
		{

		}

        [DataMember(Name="vertices", Order=0, EmitDefaultValue=false)]
		public GxGenericCollection<SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_bBox_vertItem_RESTInterface> gxTpr_Vert
		{
			// Returns null, and so omits "vertices", unless the box has at least one vertex; each
			// read builds a new wrapper collection from sdt.gxTpr_Vert.
			get{
				if ( sdt.ShouldSerializegxTpr_Vert_GxSimpleCollection_Json())
				{
					return new GxGenericCollection<SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_bBox_vertItem_RESTInterface>(sdt.gxTpr_Vert) ;
				}
				else
				{
					return null ;
				}
			}
			// The target comes from the gxTpr_Vert getter, which creates the inner collection if
			// it is missing. Incoming items are therefore loaded into an existing collection, even
			// on a freshly created box.
			set{
				value.LoadCollection(sdt.gxTpr_Vert);
			}
		}


		public SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_bBox sdt
		{
			get { 
				return (SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_bBox)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		
		/// <summary>
		/// Runs before data-contract members are set and creates the inner box, so the vertices
		/// setter has an object to load into.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_bBox() ;
			}
		}
	}
	#endregion
}
