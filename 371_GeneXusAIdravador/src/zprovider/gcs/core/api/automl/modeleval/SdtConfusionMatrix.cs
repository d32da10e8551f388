/*
 * Models a confusion matrix as three collections that are created lazily: annotation spec ids,
 * display names, and rows of SdtConfusionMatrix_item. Each collection has a companion _N flag,
 * which the setters and the SetNull methods maintain, while IsNull checks only whether the field
 * is null. The XML properties create a missing collection on read, and the typed getters also
 * clear the flag and mark the field dirty. ToJSON writes each collection that exists, and
 * ShouldSerializeSdtJson asks whether any collection holds at least one item.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Programs;

namespace GeneXus.AI.dravador.zprovider.gcs.core.api.automl.modeleval
{
	[XmlRoot(ElementName = "ConfMat")]
	[XmlType(TypeName = "ConfMat", Namespace = "DravaDor")]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtConfusionMatrix : GxUserType
	{
		/// <summary>
		/// Unlike the context constructor, this one skips initialize, so all three _N flags start
		/// false.
		/// </summary>
		public SdtConfusionMatrix()
		{
			/* Constructor for serialization */
		}

		public SdtConfusionMatrix(IGxContext context)
		{
			this.context = context;			
			initialize();
		}

		static Hashtable mapper;
		/// <summary>
		/// Only annotationSpecId is mapped; any other name returns null from the Hashtable.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
				mapper["annotationSpecId"] = "Annspecid";
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true);
		}

		/// <summary>
		/// Emits a collection whenever it exists, even when it is empty. Reading gxTpr_Annspecid on
		/// a fresh matrix creates an empty list, so ToJSON then writes annotationSpecId, while
		/// ShouldSerializeSdtJson still returns false if the other two collections are empty.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if (gxTv_SdtConfusionMatrix_Annspecid != null)
			{
				AddObjectProperty("annotationSpecId", gxTv_SdtConfusionMatrix_Annspecid, false);

			}
			if (gxTv_SdtConfusionMatrix_Displayname != null)
			{
				AddObjectProperty("displayName", gxTv_SdtConfusionMatrix_Displayname, false);

			}
			if (gxTv_SdtConfusionMatrix_Row != null)
			{
				AddObjectProperty("row", gxTv_SdtConfusionMatrix_Row, false);

			}
		}

		/// <summary>
		/// A read here creates an empty collection but leaves the _N flag and the dirty state
		/// unchanged; the setter clears the flag without calling SetDirty.
		/// </summary>
		[SoapElement(ElementName = "annSpecId")]
		[XmlArray(ElementName = "annSpecId")]
		[XmlArrayItem(ElementName = "Item", IsNullable = false)]
		public GxSimpleCollection<string> gxTpr_Annspecid_GxSimpleCollection
		{
			get {
				if (gxTv_SdtConfusionMatrix_Annspecid == null)
				{
					gxTv_SdtConfusionMatrix_Annspecid = new GxSimpleCollection<string>();
				}
				return gxTv_SdtConfusionMatrix_Annspecid;
			}
			set {
				gxTv_SdtConfusionMatrix_Annspecid_N = false;
				gxTv_SdtConfusionMatrix_Annspecid = value;
			}
		}

		/// <summary>
		/// Even a plain read clears the null flag and marks the field dirty, so items added to the
		/// returned collection are covered by a dirty mark.
		/// </summary>
		[SoapIgnore]
    [XmlIgnore]
		public GxSimpleCollection<string> gxTpr_Annspecid
		{ 
			get { 
				if (gxTv_SdtConfusionMatrix_Annspecid == null)
				{
					gxTv_SdtConfusionMatrix_Annspecid = new GxSimpleCollection<string>();
				}
				gxTv_SdtConfusionMatrix_Annspecid_N = false;
				SetDirty("Annspecid");
				return gxTv_SdtConfusionMatrix_Annspecid; 
			}
			set { 
				gxTv_SdtConfusionMatrix_Annspecid_N = false;
				gxTv_SdtConfusionMatrix_Annspecid = value;
				SetDirty("Annspecid");
			}
		}

		/// <summary>
		/// Sets both the flag and the field; a later read through either property recreates an
		/// empty collection.
		/// </summary>
		public void gxTv_SdtConfusionMatrix_Annspecid_SetNull()
		{
			gxTv_SdtConfusionMatrix_Annspecid_N = true;
			gxTv_SdtConfusionMatrix_Annspecid = null;
		}

		/// <summary>
		/// Ignores the _N flag, so a matrix built with the default constructor and holding no
		/// collections reports null even though its flag is false.
		/// </summary>
		public bool gxTv_SdtConfusionMatrix_Annspecid_IsNull()
		{
			return (gxTv_SdtConfusionMatrix_Annspecid == null);
		}
		public bool ShouldSerializegxTpr_Annspecid_GxSimpleCollection_Json()
		{
			return (gxTv_SdtConfusionMatrix_Annspecid != null && gxTv_SdtConfusionMatrix_Annspecid.Count > 0);
		}

		[SoapElement(ElementName = "displayName")]
		[XmlArray(ElementName = "displayName")]
		[XmlArrayItem(ElementName = "Item", IsNullable = false)]
		public GxSimpleCollection<string> gxTpr_Displayname_GxSimpleCollection
		{
			get {
				if (gxTv_SdtConfusionMatrix_Displayname == null)
				{
					gxTv_SdtConfusionMatrix_Displayname = new GxSimpleCollection<string>();
				}
				return gxTv_SdtConfusionMatrix_Displayname;
			}
			set {
				gxTv_SdtConfusionMatrix_Displayname_N = false;
				gxTv_SdtConfusionMatrix_Displayname = value;
			}
		}

		[SoapIgnore]
    [XmlIgnore]
		public GxSimpleCollection<string> gxTpr_Displayname
		{ 
			get { 
				if (gxTv_SdtConfusionMatrix_Displayname == null)
				{
					gxTv_SdtConfusionMatrix_Displayname = new GxSimpleCollection<string>();
				}
				gxTv_SdtConfusionMatrix_Displayname_N = false;
				SetDirty("Displayname");
				return gxTv_SdtConfusionMatrix_Displayname; 
			}
			set { 
				gxTv_SdtConfusionMatrix_Displayname_N = false;
				gxTv_SdtConfusionMatrix_Displayname = value;
				SetDirty("Displayname");
			}
		}

		public void gxTv_SdtConfusionMatrix_Displayname_SetNull()
		{
			gxTv_SdtConfusionMatrix_Displayname_N = true;
			gxTv_SdtConfusionMatrix_Displayname = null;
		}

		public bool gxTv_SdtConfusionMatrix_Displayname_IsNull()
		{
			return (gxTv_SdtConfusionMatrix_Displayname == null);
		}
		public bool ShouldSerializegxTpr_Displayname_GxSimpleCollection_Json()
		{
			return (gxTv_SdtConfusionMatrix_Displayname != null && gxTv_SdtConfusionMatrix_Displayname.Count > 0);
		}

		/// <summary>
		/// Row is the only collection whose XML property also marks the field dirty on read. It
		/// builds the collection with the context and an item type name, and it never clears the _N
		/// flag on read.
		/// </summary>
		[SoapElement(ElementName = "row")]
		[XmlArray(ElementName = "row")]
		[XmlArrayItem(ElementName = "item", IsNullable = false)]
		public GXBaseCollection<SdtConfusionMatrix_item> gxTpr_Row
		{
			get {
				if (gxTv_SdtConfusionMatrix_Row == null)
				{
					gxTv_SdtConfusionMatrix_Row = new GXBaseCollection<SdtConfusionMatrix_item>(context, "ConfusionMatrix.item", "");
				}
				SetDirty("Row");
				return gxTv_SdtConfusionMatrix_Row;
			}
			set {
				gxTv_SdtConfusionMatrix_Row_N = false;
				gxTv_SdtConfusionMatrix_Row = value;
				SetDirty("Row");
			}
		}

		public void gxTv_SdtConfusionMatrix_Row_SetNull()
		{
			gxTv_SdtConfusionMatrix_Row_N = true;
			gxTv_SdtConfusionMatrix_Row = null;
		}

		public bool gxTv_SdtConfusionMatrix_Row_IsNull()
		{
			return (gxTv_SdtConfusionMatrix_Row == null);
		}
		public bool ShouldSerializegxTpr_Row_GxSimpleCollection_Json()
		{
			return gxTv_SdtConfusionMatrix_Row != null && gxTv_SdtConfusionMatrix_Row.Count > 0;
		}

		/// <summary>
		/// True as soon as any of the three collections has an item; when all three are empty or
		/// missing, the object is not serialized.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return (
			ShouldSerializegxTpr_Annspecid_GxSimpleCollection_Json() ||
			ShouldSerializegxTpr_Displayname_GxSimpleCollection_Json() ||
			ShouldSerializegxTpr_Row_GxSimpleCollection_Json());
		}

		#region Static type members metadata
		[SoapIgnore]
    [XmlIgnore]
		private static GXTypeInfo _typeProps;

		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps = value; }
		}
		#endregion Static type members metadata

		/// <summary>
		/// Marks all three collections as null without allocating them; allocation waits for the
		/// first read.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtConfusionMatrix_Annspecid_N = true;
			gxTv_SdtConfusionMatrix_Displayname_N = true;
			gxTv_SdtConfusionMatrix_Row_N = true;
		}

		protected bool gxTv_SdtConfusionMatrix_Annspecid_N;
		protected bool gxTv_SdtConfusionMatrix_Displayname_N;
		protected bool gxTv_SdtConfusionMatrix_Row_N;
		protected GxSimpleCollection<string> gxTv_SdtConfusionMatrix_Annspecid=null ;
		protected GxSimpleCollection<string> gxTv_SdtConfusionMatrix_Displayname=null ;
		protected GXBaseCollection<SdtConfusionMatrix_item> gxTv_SdtConfusionMatrix_Row=null ;
	}

}
