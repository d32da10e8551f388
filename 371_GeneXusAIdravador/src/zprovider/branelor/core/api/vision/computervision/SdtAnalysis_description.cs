/*
 * Holds an image description as a list of tag strings and a list of caption items, with a null
 * flag for each list. The collections are created on first read, and the typed getters mark the
 * list dirty even when only reading. ToJSON writes a list whenever it exists.
 * ShouldSerializeSdtJson, however, reports the object as worth serializing only when at least one
 * list has items.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.XML;
using GeneXus.Web.Security;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision
{
	[XmlSerializerFormat]
	[XmlRoot(ElementName="Analysis.description" )]
	[XmlType(TypeName="Analysis.description" , Namespace="DravaDor" )]
	[Serializable]
	public class SdtAnalysis_description : GxUserType
	{
		/// <summary>
		/// Doesn't call initialize, so both _N flags keep their default false here, unlike the
		/// context constructor.
		/// </summary>
		public SdtAnalysis_description( )
		{
		}

		public SdtAnalysis_description(IGxContext context)
		{
			this.context = context;	
			initialize();
		}
		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// The table starts empty and nothing here adds to it, so every lookup gives null.
		/// </summary>
		public override string JsonMap(string value)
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
			// Checks only for null, so a list that a getter created empty is still written out as
			// an empty array.
			if (gxTv_SdtAnalysis_description_Tags != null)
			{
				AddObjectProperty("tags", gxTv_SdtAnalysis_description_Tags, false);
			}

			if (gxTv_SdtAnalysis_description_Captions != null)
			{
				AddObjectProperty("captions", gxTv_SdtAnalysis_description_Captions, false);
			}
		}


		/// <summary>
		/// XML/SOAP view: it creates the list on demand but neither clears the null flag nor marks
		/// it dirty, unlike gxTpr_Tags.
		/// </summary>
		[SoapElement(ElementName="tags" )]
		[XmlArray(ElementName="tags" )]
		[XmlArrayItemAttribute(ElementName="Item"  , IsNullable=false )]
		public GxSimpleCollection<String> gxTpr_Tags_GxSimpleCollection
		{
			get {
				if ( gxTv_SdtAnalysis_description_Tags == null )
				{
					gxTv_SdtAnalysis_description_Tags = new GxSimpleCollection<String>();
				}
				return gxTv_SdtAnalysis_description_Tags;
			}
			set {
				gxTv_SdtAnalysis_description_Tags_N = false;
				gxTv_SdtAnalysis_description_Tags = value;
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public GxSimpleCollection<String> gxTpr_Tags
		{
			// Reading through this getter creates the list if needed, clears the null flag and
			// marks "Tags" dirty, so a plain read counts as a change.
			get {
				if ( gxTv_SdtAnalysis_description_Tags == null )
				{
					gxTv_SdtAnalysis_description_Tags = new GxSimpleCollection<String>();
				}
				gxTv_SdtAnalysis_description_Tags_N = false;
				SetDirty("Tags");
				return gxTv_SdtAnalysis_description_Tags; 
			}
			set {
				gxTv_SdtAnalysis_description_Tags_N = false;
				gxTv_SdtAnalysis_description_Tags = value;
				SetDirty("Tags");
			}
		}

		/// <summary>
		/// Sets the flag and drops the list. The next read through either getter creates a fresh
		/// empty list.
		/// </summary>
		public void gxTv_SdtAnalysis_description_Tags_SetNull()
		{
			gxTv_SdtAnalysis_description_Tags_N = true;
			gxTv_SdtAnalysis_description_Tags = null;
		}

		/// <summary>
		/// Tests only the reference, not the _N flag, so it turns false as soon as a getter has
		/// created the list.
		/// </summary>
		public bool gxTv_SdtAnalysis_description_Tags_IsNull()
		{
			return (gxTv_SdtAnalysis_description_Tags == null) ;
		}

		public bool ShouldSerializegxTpr_Tags_GxSimpleCollection_Json()
		{
			return (gxTv_SdtAnalysis_description_Tags!=null && gxTv_SdtAnalysis_description_Tags.Count>0) ;
		}

		[SoapElement(ElementName="captions" )]
		[XmlArray(ElementName="captions" )]
		[XmlArrayItemAttribute(ElementName="captItem"  , IsNullable=false )]
		public GXBaseCollection<SdtAnalysis_description_captItem> gxTpr_Captions
		{
			get {
				if ( gxTv_SdtAnalysis_description_Captions == null )
				{
					// The element type name passed here identifies what the collection holds.
					gxTv_SdtAnalysis_description_Captions = new GXBaseCollection<SdtAnalysis_description_captItem>(context, "Analysis.description.captItem", "");
				}
				// Marks "Captions" dirty on every read, but unlike the tags getter leaves the null
				// flag as it is.
				SetDirty("Captions");
				return gxTv_SdtAnalysis_description_Captions; 
			}
			set {
				gxTv_SdtAnalysis_description_Captions_N = false;
				gxTv_SdtAnalysis_description_Captions = value;
				SetDirty("Captions");
			}
		}

		public void gxTv_SdtAnalysis_description_Captions_SetNull()
		{
			gxTv_SdtAnalysis_description_Captions_N = true;
			gxTv_SdtAnalysis_description_Captions = null;
		}

		public bool gxTv_SdtAnalysis_description_Captions_IsNull()
		{
			return (gxTv_SdtAnalysis_description_Captions == null) ;
		}

		public bool ShouldSerializegxTpr_Captions_GxSimpleCollection_Json()
		{
			// Needs a non-null list with at least one item; an empty list counts as nothing to
			// serialize.
			return (gxTv_SdtAnalysis_description_Captions!=null && gxTv_SdtAnalysis_description_Captions.Count>0) ;
		}

		public override bool ShouldSerializeSdtJson()
		{
			// True when either list has items; with both empty or null the object is treated as
			// having no JSON content.
			return ShouldSerializegxTpr_Tags_GxSimpleCollection_Json()  || ShouldSerializegxTpr_Captions_GxSimpleCollection_Json()  ;
		}
		#endregion

		#region GxUnknownProperties
		#endregion

		#region Declaration

		protected bool gxTv_SdtAnalysis_description_Tags_N  ;
		protected bool gxTv_SdtAnalysis_description_Captions_N  ;
		protected GxSimpleCollection<String> gxTv_SdtAnalysis_description_Tags=null  ;
		protected GXBaseCollection<SdtAnalysis_description_captItem> gxTv_SdtAnalysis_description_Captions=null  ;
		#endregion

		protected override GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps;
			}
			set { _typeProps = value; }
		}
		#region Initialization
		public void initialize()
		{
			// Both lists start flagged as null on the context path.
			gxTv_SdtAnalysis_description_Tags_N=true;
			gxTv_SdtAnalysis_description_Captions_N=true;
		}

		#endregion

		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;

	}
}
