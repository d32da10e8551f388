/*
 * Holds one image analysis result as a serializable data object with nested parts (categories,
 * adult, tags, description, metadata, faces, color, imageType, error) plus a plain requestId
 * string. Each nested part is created lazily the first time its getter is read, and getters and
 * setters mark the property dirty through SetDirty. Each part also has a null flag, set by
 * initialize and by the SetNull methods and cleared by setters. ToJSON writes only the parts whose
 * backing field is non-null, so reading a getter is enough to make an empty part appear in the
 * output.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.ServiceModel;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Xml;
using GeneXus.Metadata;
using GeneXus.Application;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision
{
	[XmlSerializerFormat]
	[XmlRoot(ElementName="Analysis")]
	[XmlType(TypeName="Analysis" , Namespace="DravaDor" )]
	[Serializable]
	public class SdtAnalysis : GxUserType
	{
		/// <summary>
		/// Static, so one GXTypeInfo value is shared by every instance; the TypeInfo override reads
		/// and writes it.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;

		/// <summary>
		/// Leaves context unset and does not call initialize, so all null flags keep their default
		/// false and only requestId is set to empty.
		/// </summary>
		public SdtAnalysis( )
		{
			gxTv_SdtAnalysis_Requestid = "";

		}

		/// <summary>
		/// Keeps the caller's context, which the lazy getters pass to each nested part they create,
		/// then marks every part as null.
		/// </summary>
		public SdtAnalysis(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// The table is private and this class adds no entries, so it starts empty on first call
		/// and each lookup returns null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return((string)mapper[value]) ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return  ;
		}

		/// <summary>
		/// includeState is not consulted. A part is emitted only when its field is non-null, while
		/// requestId is always emitted. For example, reading gxTpr_Adult once on a fresh object
		/// creates an empty adult part, and the next ToJSON then includes "adult".
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if ( gxTv_SdtAnalysis_Categories != null )
			{
				AddObjectProperty("categories", gxTv_SdtAnalysis_Categories, false);
			}
			if ( gxTv_SdtAnalysis_Adult != null )
			{
				AddObjectProperty("adult", gxTv_SdtAnalysis_Adult, false);
			}
			if ( gxTv_SdtAnalysis_Tags != null )
			{
				AddObjectProperty("tags", gxTv_SdtAnalysis_Tags, false);
			}
			if ( gxTv_SdtAnalysis_Description != null )
			{
				AddObjectProperty("description", gxTv_SdtAnalysis_Description, false);
			}
			AddObjectProperty("requestId", gxTpr_Requestid, false);


			if ( gxTv_SdtAnalysis_Metadata != null )
			{
				AddObjectProperty("metadata", gxTv_SdtAnalysis_Metadata, false);
			}
			if ( gxTv_SdtAnalysis_Faces != null )
			{
				AddObjectProperty("faces", gxTv_SdtAnalysis_Faces, false);
			}
			if ( gxTv_SdtAnalysis_Color != null )
			{
				AddObjectProperty("color", gxTv_SdtAnalysis_Color, false);
			}
			if ( gxTv_SdtAnalysis_Imagetype != null )
			{
				AddObjectProperty("imageType", gxTv_SdtAnalysis_Imagetype, false);
			}
			if ( gxTv_SdtAnalysis_Error != null )
			{
				AddObjectProperty("error", gxTv_SdtAnalysis_Error, false);
			}
		}

		/// <summary>
		/// Serialized as a "categories" array whose elements are named "catItem".
		/// </summary>
		[SoapElement(ElementName="categories" )]
		[XmlArray(ElementName="categories"  )]
		[XmlArrayItem(ElementName="catItem" , IsNullable=false )]
		public GXBaseCollection<SdtAnalysis_catItem> gxTpr_Categories
		{
			// On first read this creates an empty collection tagged "Analysis.catItem". Unlike the
			// single-object getters, it leaves the null flag unchanged and only marks the property
			// dirty.
			get {
				if ( gxTv_SdtAnalysis_Categories == null )
				{
					gxTv_SdtAnalysis_Categories = new GXBaseCollection<SdtAnalysis_catItem>( context, "Analysis.catItem", "");
				}
				SetDirty("Categories");
				return gxTv_SdtAnalysis_Categories;
			}
			// Assigning null here stores a null field but still clears the null flag, so the flag
			// and IsNull can disagree.
			set {
				gxTv_SdtAnalysis_Categories_N = false;
				gxTv_SdtAnalysis_Categories = value;
				SetDirty("Categories");
			}

		}

		/// <summary>
		/// Clears both the flag and the reference, so the next getter read builds a fresh empty
		/// collection.
		/// </summary>
		public void gxTv_SdtAnalysis_Categories_SetNull()
		{
			gxTv_SdtAnalysis_Categories_N = true;
			gxTv_SdtAnalysis_Categories = null;
		}

		/// <summary>
		/// Tests only the reference, not the null flag.
		/// </summary>
		public bool gxTv_SdtAnalysis_Categories_IsNull()
		{
			return (gxTv_SdtAnalysis_Categories==null) ;
		}

		/// <summary>
		/// Skips the array in JSON when it is missing or has zero items.
		/// </summary>
		public bool ShouldSerializegxTpr_Categories_GxSimpleCollection_Json()
		{
			return (gxTv_SdtAnalysis_Categories != null && gxTv_SdtAnalysis_Categories.Count>0) ;
		}

		[SoapElement(ElementName="adult" )]
		[XmlElement(ElementName="adult"  )]
		public SdtAnalysis_adult gxTpr_Adult
		{
			// Reading always clears the null flag and creates an empty adult part if none exists.
			get {
				if ( gxTv_SdtAnalysis_Adult == null )
				{
					gxTv_SdtAnalysis_Adult = new SdtAnalysis_adult(context);
				}
				gxTv_SdtAnalysis_Adult_N = false;
				SetDirty("Adult");
				return gxTv_SdtAnalysis_Adult;
			}
			set {
				gxTv_SdtAnalysis_Adult_N = false;
				gxTv_SdtAnalysis_Adult = value;
				SetDirty("Adult");
			}

		}

		public void gxTv_SdtAnalysis_Adult_SetNull()
		{
			gxTv_SdtAnalysis_Adult_N = true;
			gxTv_SdtAnalysis_Adult = null;
		}

		public bool gxTv_SdtAnalysis_Adult_IsNull()
		{
			return (gxTv_SdtAnalysis_Adult==null) ;
		}

		/// <summary>
		/// Delegates to the nested part, so an existing but empty adult part can still be left out
		/// when the part reports nothing to write.
		/// </summary>
		public bool ShouldSerializegxTpr_Adult_Json()
		{
			return (gxTv_SdtAnalysis_Adult != null && gxTv_SdtAnalysis_Adult.ShouldSerializeSdtJson()) ;
		}

		[SoapElement(ElementName="tags" )]
		[XmlArray(ElementName="tags"  )]
		[XmlArrayItem(ElementName="tagsItem" , IsNullable=false )]
		public GXBaseCollection<SdtAnalysis_tagsItem> gxTpr_Tags
		{
			get {
				if ( gxTv_SdtAnalysis_Tags == null )
				{
					gxTv_SdtAnalysis_Tags = new GXBaseCollection<SdtAnalysis_tagsItem>( context, "Analysis.tagsItem", "");
				}
				SetDirty("Tags");
				return gxTv_SdtAnalysis_Tags;
			}
			set {
				gxTv_SdtAnalysis_Tags_N = false;
				gxTv_SdtAnalysis_Tags = value;
				SetDirty("Tags");
			}

		}

		public void gxTv_SdtAnalysis_Tags_SetNull()
		{
			gxTv_SdtAnalysis_Tags_N = true;
			gxTv_SdtAnalysis_Tags = null;
		}

		public bool gxTv_SdtAnalysis_Tags_IsNull()
		{
			return (gxTv_SdtAnalysis_Tags==null) ;
		}

		/// <summary>
		/// As with categories, an empty tags collection is not serialized.
		/// </summary>
		public bool ShouldSerializegxTpr_Tags_GxSimpleCollection_Json()
		{
			return (gxTv_SdtAnalysis_Tags != null && gxTv_SdtAnalysis_Tags.Count>0) ;
		}

		[SoapElement(ElementName="description" )]
		[XmlElement(ElementName="description"  )]
		public SdtAnalysis_description gxTpr_Description
		{
			get {
				if ( gxTv_SdtAnalysis_Description == null )
				{
					gxTv_SdtAnalysis_Description = new SdtAnalysis_description(context);
				}
				gxTv_SdtAnalysis_Description_N = false;
				SetDirty("Description");
				return gxTv_SdtAnalysis_Description;
			}
			set {
				gxTv_SdtAnalysis_Description_N = false;
				gxTv_SdtAnalysis_Description = value;
				SetDirty("Description");
			}

		}

		public void gxTv_SdtAnalysis_Description_SetNull()
		{
			gxTv_SdtAnalysis_Description_N = true;
			gxTv_SdtAnalysis_Description = null;
		}

		public bool gxTv_SdtAnalysis_Description_IsNull()
		{
			return (gxTv_SdtAnalysis_Description==null) ;
		}

		public bool ShouldSerializegxTpr_Description_Json()
		{
			return (gxTv_SdtAnalysis_Description != null && gxTv_SdtAnalysis_Description.ShouldSerializeSdtJson()) ;
		}

		/// <summary>
		/// A plain string with no lazy creation and no null flag. It holds whatever the setter was
		/// given, including null.
		/// </summary>
		[SoapElement(ElementName="requestId" )]
		[XmlElement(ElementName="requestId"  )]
		public string gxTpr_Requestid
		{
			get {
				return gxTv_SdtAnalysis_Requestid;
			}
			set {
				gxTv_SdtAnalysis_Requestid = value;
				SetDirty("Requestid");
			}
		}

		[SoapElement(ElementName="metadata" )]
		[XmlElement(ElementName="metadata"  )]
		public SdtAnalysis_metadata gxTpr_Metadata
		{
			get {
				if ( gxTv_SdtAnalysis_Metadata == null )
				{
					gxTv_SdtAnalysis_Metadata = new SdtAnalysis_metadata(context);
				}
				gxTv_SdtAnalysis_Metadata_N = false;
				SetDirty("Metadata");
				return gxTv_SdtAnalysis_Metadata;
			}
			set {
				gxTv_SdtAnalysis_Metadata_N = false;
				gxTv_SdtAnalysis_Metadata = value;
				SetDirty("Metadata");
			}

		}

		public void gxTv_SdtAnalysis_Metadata_SetNull()
		{
			gxTv_SdtAnalysis_Metadata_N = true;
			gxTv_SdtAnalysis_Metadata = null;
		}

		public bool gxTv_SdtAnalysis_Metadata_IsNull()
		{
			return (gxTv_SdtAnalysis_Metadata==null) ;
		}

		public bool ShouldSerializegxTpr_Metadata_Json()
		{
			return (gxTv_SdtAnalysis_Metadata != null && gxTv_SdtAnalysis_Metadata.ShouldSerializeSdtJson()) ;
		}

		/// <summary>
		/// Serialized as a "faces" array whose elements are named "facItem".
		/// </summary>
		[SoapElement(ElementName="faces" )]
		[XmlArray(ElementName="faces"  )]
		[XmlArrayItem(ElementName="facItem" , IsNullable=false )]
		public GXBaseCollection<SdtAnalysis_facItem> gxTpr_Faces
		{
			// Same lazy pattern as categories, using the item type name "Analysis.facItem".
			get {
				if ( gxTv_SdtAnalysis_Faces == null )
				{
					gxTv_SdtAnalysis_Faces = new GXBaseCollection<SdtAnalysis_facItem>( context, "Analysis.facItem", "");
				}
				SetDirty("Faces");
				return gxTv_SdtAnalysis_Faces;
			}
			set {
				gxTv_SdtAnalysis_Faces_N = false;
				gxTv_SdtAnalysis_Faces = value;
				SetDirty("Faces");
			}

		}

		public void gxTv_SdtAnalysis_Faces_SetNull()
		{
			gxTv_SdtAnalysis_Faces_N = true;
			gxTv_SdtAnalysis_Faces = null;
		}

		public bool gxTv_SdtAnalysis_Faces_IsNull()
		{
			return (gxTv_SdtAnalysis_Faces==null) ;
		}

		public bool ShouldSerializegxTpr_Faces_GxSimpleCollection_Json()
		{
			return (gxTv_SdtAnalysis_Faces != null && gxTv_SdtAnalysis_Faces.Count>0) ;
		}

		[SoapElement(ElementName="color" )]
		[XmlElement(ElementName="color"  )]
		public SdtAnalysis_color gxTpr_Color
		{
			get {
				if ( gxTv_SdtAnalysis_Color == null )
				{
					gxTv_SdtAnalysis_Color = new SdtAnalysis_color(context);
				}
				gxTv_SdtAnalysis_Color_N = false;
				SetDirty("Color");
				return gxTv_SdtAnalysis_Color;
			}
			set {
				gxTv_SdtAnalysis_Color_N = false;
				gxTv_SdtAnalysis_Color = value;
				SetDirty("Color");
			}

		}

		public void gxTv_SdtAnalysis_Color_SetNull()
		{
			gxTv_SdtAnalysis_Color_N = true;
			gxTv_SdtAnalysis_Color = null;
		}

		public bool gxTv_SdtAnalysis_Color_IsNull()
		{
			return (gxTv_SdtAnalysis_Color==null) ;
		}

		public bool ShouldSerializegxTpr_Color_Json()
		{
			return (gxTv_SdtAnalysis_Color != null && gxTv_SdtAnalysis_Color.ShouldSerializeSdtJson()) ;
		}

		[SoapElement(ElementName="imageType" )]
		[XmlElement(ElementName="imageType"  )]
		public SdtAnalysis_imageType gxTpr_Imagetype
		{
			get {
				if ( gxTv_SdtAnalysis_Imagetype == null )
				{
					gxTv_SdtAnalysis_Imagetype = new SdtAnalysis_imageType(context);
				}
				gxTv_SdtAnalysis_Imagetype_N = false;
				SetDirty("Imagetype");
				return gxTv_SdtAnalysis_Imagetype;
			}
			set {
				gxTv_SdtAnalysis_Imagetype_N = false;
				gxTv_SdtAnalysis_Imagetype = value;
				SetDirty("Imagetype");
			}

		}

		public void gxTv_SdtAnalysis_Imagetype_SetNull()
		{
			gxTv_SdtAnalysis_Imagetype_N = true;
			gxTv_SdtAnalysis_Imagetype = null;
		}

		public bool gxTv_SdtAnalysis_Imagetype_IsNull()
		{
			return (gxTv_SdtAnalysis_Imagetype==null) ;
		}

		public bool ShouldSerializegxTpr_Imagetype_Json()
		{
			return (gxTv_SdtAnalysis_Imagetype != null && gxTv_SdtAnalysis_Imagetype.ShouldSerializeSdtJson()) ;
		}

		/// <summary>
		/// The error part follows the same lazy pattern, so reading it on a fresh object creates an
		/// empty error.
		/// </summary>
		[SoapElement(ElementName="error" )]
		[XmlElement(ElementName="error"  )]
		public SdtAnalysis_error gxTpr_Error
		{
			get {
				if ( gxTv_SdtAnalysis_Error == null )
				{
					gxTv_SdtAnalysis_Error = new SdtAnalysis_error(context);
				}
				gxTv_SdtAnalysis_Error_N = false;
				SetDirty("Error");
				return gxTv_SdtAnalysis_Error;
			}
			set {
				gxTv_SdtAnalysis_Error_N = false;
				gxTv_SdtAnalysis_Error = value;
				SetDirty("Error");
			}

		}

		public void gxTv_SdtAnalysis_Error_SetNull()
		{
			gxTv_SdtAnalysis_Error_N = true;
			gxTv_SdtAnalysis_Error = null;
		}

		public bool gxTv_SdtAnalysis_Error_IsNull()
		{
			return (gxTv_SdtAnalysis_Error==null) ;
		}

		public bool ShouldSerializegxTpr_Error_Json()
		{
			return (gxTv_SdtAnalysis_Error != null && gxTv_SdtAnalysis_Error.ShouldSerializeSdtJson()) ;
		}

		/// <summary>
		/// Always true, so this object is serialized even when every part is missing.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}



		#region Declaration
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

		/// <summary>
		/// Called by the context constructor. It marks every nested part as null and resets
		/// requestId to empty, but it does not clear any part that already exists.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtAnalysis_Categories_N = true;
			gxTv_SdtAnalysis_Adult_N = true;
			gxTv_SdtAnalysis_Tags_N = true;
			gxTv_SdtAnalysis_Description_N = true;
			gxTv_SdtAnalysis_Requestid = "";



			gxTv_SdtAnalysis_Metadata_N = true;
			gxTv_SdtAnalysis_Faces_N = true;
			gxTv_SdtAnalysis_Color_N = true;
			gxTv_SdtAnalysis_Imagetype_N = true;
			gxTv_SdtAnalysis_Error_N = true;
		}

		#endregion

		#region Declaration

		/// <summary>
		/// Shared by all instances and filled lazily by JsonMap.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		/// <summary>
		/// One null flag per nested part, true while the part is considered unset.
		/// </summary>
		protected bool gxTv_SdtAnalysis_Categories_N;
		protected bool gxTv_SdtAnalysis_Adult_N;
		protected bool gxTv_SdtAnalysis_Tags_N;
		protected bool gxTv_SdtAnalysis_Description_N;
		protected string gxTv_SdtAnalysis_Requestid;
		protected bool gxTv_SdtAnalysis_Metadata_N;
		protected bool gxTv_SdtAnalysis_Faces_N;
		protected bool gxTv_SdtAnalysis_Color_N;
		protected bool gxTv_SdtAnalysis_Imagetype_N;
		protected bool gxTv_SdtAnalysis_Error_N;
		/// <summary>
		/// Every part stays null until its getter is first read or its setter is called.
		/// </summary>
		protected GXBaseCollection<SdtAnalysis_catItem> gxTv_SdtAnalysis_Categories=null ;
		protected SdtAnalysis_adult gxTv_SdtAnalysis_Adult=null ;
		protected GXBaseCollection<SdtAnalysis_tagsItem> gxTv_SdtAnalysis_Tags=null ;
		protected SdtAnalysis_description gxTv_SdtAnalysis_Description=null ;
		protected SdtAnalysis_metadata gxTv_SdtAnalysis_Metadata=null ;
		protected GXBaseCollection<SdtAnalysis_facItem> gxTv_SdtAnalysis_Faces=null ;
		protected SdtAnalysis_color gxTv_SdtAnalysis_Color=null ;
		protected SdtAnalysis_imageType gxTv_SdtAnalysis_Imagetype=null ;
		protected SdtAnalysis_error gxTv_SdtAnalysis_Error=null ;
		#endregion

	}
}
