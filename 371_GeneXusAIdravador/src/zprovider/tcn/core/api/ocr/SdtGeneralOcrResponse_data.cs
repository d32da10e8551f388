/*
 * Models the data block of the reply as a single lazily created list of item_list entries, with
 * XML array mapping, JSON output through ToJSON and a REST wrapper. Whether the list is present
 * drives serialization. ToJSON writes the list whenever the field is set. ShouldSerializeSdtJson,
 * which the parent consults to decide whether to emit this whole block in REST, is true only for a
 * non-empty list.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.XML;
using System.ServiceModel;
namespace GeneXus.AI.dravador.zprovider.tcn.core.api.ocr
{
	[XmlRoot(ElementName="GeneralOcrResponse.data")]
	[XmlType(TypeName="GeneralOcrResponse.data" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtGeneralOcrResponse_data : GxUserType
	{
		public SdtGeneralOcrResponse_data( )
		{
		}

		public SdtGeneralOcrResponse_data(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		public override string JsonMap(string value)
		{
			if (mapper== null)
			{
				mapper= new Hashtable();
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
			// Uses the field rather than gxTpr_Item_list so that writing JSON never creates the
			// list.
			if (gxTv_SdtGeneralOcrResponse_data_Item_list != null)
			{
				AddObjectProperty("item_list", gxTv_SdtGeneralOcrResponse_data_Item_list, false);
			}
		}
		#endregion

		#region Properties
		[SoapElement(ElementName="item_list")]
		[XmlArray(ElementName="item_list")]
		[XmlArrayItem(ElementName="item_listItem" , IsNullable=false )]
		public GXBaseCollection<SdtGeneralOcrResponse_data_item_listItem> gxTpr_Item_list
		{
			// The first read builds an empty collection bound to this object's context, which is
			// null after the parameterless constructor. The read itself marks Item_list dirty.
			get {
				if ( gxTv_SdtGeneralOcrResponse_data_Item_list == null )
				{
					gxTv_SdtGeneralOcrResponse_data_Item_list = new GXBaseCollection<SdtGeneralOcrResponse_data_item_listItem>( context, "GeneralOcrResponse.data.item_listItem", "");
				}
				SetDirty("Item_list");
				return gxTv_SdtGeneralOcrResponse_data_Item_list ;
			}

			set {
				gxTv_SdtGeneralOcrResponse_data_Item_list_N = false;
				gxTv_SdtGeneralOcrResponse_data_Item_list = value;
				SetDirty("Item_list");
			}

		}

		public void gxTv_SdtGeneralOcrResponse_data_Item_list_SetNull()
		{
			gxTv_SdtGeneralOcrResponse_data_Item_list_N = true;
			gxTv_SdtGeneralOcrResponse_data_Item_list = null;
		}

		public bool gxTv_SdtGeneralOcrResponse_data_Item_list_IsNull()
		{
			return (gxTv_SdtGeneralOcrResponse_data_Item_list==null) ;
		}
		/// <summary>
		/// Both a null list and an empty list give false; one item or more gives true.
		/// </summary>
		public bool ShouldSerializegxTpr_Item_list_GxSimpleCollection_Json()
		{
			return gxTv_SdtGeneralOcrResponse_data_Item_list != null && gxTv_SdtGeneralOcrResponse_data_Item_list.Count > 0;
		}


		#endregion

		#region Attributes
		/// <summary>
		/// Makes the data block count as empty exactly when its list is empty, so a reply whose
		/// data holds zero items omits data from its REST output.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return ShouldSerializegxTpr_Item_list_GxSimpleCollection_Json();
		}



		#endregion

		#region Initialization
		public void initialize()
		{
			gxTv_SdtGeneralOcrResponse_data_Item_list_N = true;
		}

		#endregion

		#region Declaration
		protected override GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps;
			}

			set { _typeProps = value; }
		}

		private static Hashtable mapper;
		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;
		protected GXBaseCollection<SdtGeneralOcrResponse_data_item_listItem> gxTv_SdtGeneralOcrResponse_data_Item_list = null;
		protected bool gxTv_SdtGeneralOcrResponse_data_Item_list_N;
		#endregion
	}
#region Rest interface
	[GxJsonSerialization("default")]
	[DataContract(Name="GeneralOcrResponse.data", Namespace="DravaDor")]
	public class SdtGeneralOcrResponse_data_RESTInterface : GxGenericCollectionItem<SdtGeneralOcrResponse_data>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGeneralOcrResponse_data_RESTInterface() : base()
		{
		}

		public SdtGeneralOcrResponse_data_RESTInterface(SdtGeneralOcrResponse_data psdt) : base(psdt)
		{
		}

		#region Rest Properties
		[DataMember(Name="item_list", Order=0, EmitDefaultValue=false)]
		public GxGenericCollection<SdtGeneralOcrResponse_data_item_listItem_RESTInterface> gxTpr_Item_list
		{
			get {
				// Returns null for a missing or empty list, and EmitDefaultValue=false then leaves
				// item_list out entirely.
				if (sdt.ShouldSerializegxTpr_Item_list_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtGeneralOcrResponse_data_item_listItem_RESTInterface>(sdt.gxTpr_Item_list) ;
				return null;
			}

			set {
				// Loads the incoming items into this object's list, which the getter creates first
				// if needed; value must not be null.
				value.LoadCollection(sdt.gxTpr_Item_list);
			}

		}


		#endregion
		/// <summary>
		/// Needed because deserialization skips constructors; without it the setter above would
		/// dereference a null sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx)
		{
			if (sdt==null)
			{
				sdt = new SdtGeneralOcrResponse_data() ;
			}
		}
		public SdtGeneralOcrResponse_data sdt
		{
			get {
				return (SdtGeneralOcrResponse_data)Sdt;
			}

			set {
				Sdt = value;
			}

		}
	}
#endregion
}
