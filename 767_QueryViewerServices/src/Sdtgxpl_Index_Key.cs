/*
 * Describes an index key: a FirstDataField string followed by a list of Sdtgxpl_IndexOrder items
 * called RemainingOrders. It serializes to XML/SOAP and through the GeneXus JSON writer, and
 * Sdtgxpl_Index_Key_RESTInterface maps it onto REST data contracts. The orders collection is
 * created lazily on property read and tracked by an _N flag with SetNull/IsNull helpers. The REST
 * wrapper emits it only when the collection holds at least one order.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Xml;
using System.ServiceModel;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.XML;
using QueryViewer.Services;

namespace QueryViewer.Services
{
	[XmlRoot(ElementName="gxpl_Index.Key")]
	[XmlType(TypeName =  "gxpl_Index.Key" , Namespace = "QueryViewerServices" )]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	public class Sdtgxpl_Index_Key : GxUserType
	{
		/// <summary>
		/// FirstDataField starts as an empty string. Because this constructor skips initialize, the
		/// RemainingOrders _N flag stays false.
		/// </summary>
		public Sdtgxpl_Index_Key( )
		{
			gxTv_Sdtgxpl_Index_Key_Firstdatafield = "";
		}

		public Sdtgxpl_Index_Key( IGxContext context )
		{
			this.context = context;
			initialize();
		}

        #region Json
        /// <summary>
        /// Nothing in this class adds entries, so every JsonMap lookup returns null.
        /// </summary>
        private static Hashtable mapper;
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
		}

		/// <summary>
		/// FirstDataField is always written. RemainingOrders is written when the field is non-null,
		/// even when empty, and is read directly so no collection is created.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("FirstDataField", gxTpr_Firstdatafield, false);

			if (gxTv_Sdtgxpl_Index_Key_Remainingorders != null)
			{
				AddObjectProperty("RemainingOrders", gxTv_Sdtgxpl_Index_Key_Remainingorders, false);
			}
		}

		#endregion

		[ SoapElement( ElementName = "FirstDataField" )]
		[XmlElement( ElementName = "FirstDataField"   )]
		public string gxTpr_Firstdatafield
		{
			get {
				return gxTv_Sdtgxpl_Index_Key_Firstdatafield ;
			}
			set {
				gxTv_Sdtgxpl_Index_Key_Firstdatafield = value;
				SetDirty("Firstdatafield");
			}
		}

		/// <summary>
		/// This is the XML/SOAP form, written as Item elements. It creates the collection with type
		/// name "gxpl_IndexOrder" on demand, without SetDirty or changing the _N flag.
		/// </summary>
		[ SoapElement( ElementName = "RemainingOrders" )]
		[ XmlArray( ElementName = "RemainingOrders"  )]
		[ XmlArrayItem( ElementName = "Item" , IsNullable=false )]
		public GXBaseCollection<Sdtgxpl_IndexOrder> gxTpr_Remainingorders_GXBaseCollection
		{
			get {
				if ( gxTv_Sdtgxpl_Index_Key_Remainingorders == null )
				{
					gxTv_Sdtgxpl_Index_Key_Remainingorders = new GXBaseCollection<Sdtgxpl_IndexOrder>( context, "gxpl_IndexOrder", "");
				}
				return gxTv_Sdtgxpl_Index_Key_Remainingorders  ;
			}
			set {
				gxTv_Sdtgxpl_Index_Key_Remainingorders_N = false;
				gxTv_Sdtgxpl_Index_Key_Remainingorders = value;
			}
		}

		/// <summary>
		/// Hidden from XML/SOAP. A read creates the collection if missing, clears the _N flag and
		/// calls SetDirty, so the REST setter's call through this getter marks the field dirty.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public GXBaseCollection<Sdtgxpl_IndexOrder> gxTpr_Remainingorders
		{
			get {
				if ( gxTv_Sdtgxpl_Index_Key_Remainingorders == null )
				{
					gxTv_Sdtgxpl_Index_Key_Remainingorders = new GXBaseCollection<Sdtgxpl_IndexOrder>( context, "gxpl_IndexOrder", "");
				}
				gxTv_Sdtgxpl_Index_Key_Remainingorders_N = false;
				SetDirty("Remainingorders");
				return gxTv_Sdtgxpl_Index_Key_Remainingorders  ;
			}
			set {
				gxTv_Sdtgxpl_Index_Key_Remainingorders_N = false;
				gxTv_Sdtgxpl_Index_Key_Remainingorders = value;
				SetDirty("Remainingorders");
			}
		}
		public void gxTv_Sdtgxpl_Index_Key_Remainingorders_SetNull()
		{
			gxTv_Sdtgxpl_Index_Key_Remainingorders_N = true;
			gxTv_Sdtgxpl_Index_Key_Remainingorders = null;
		}

		public bool gxTv_Sdtgxpl_Index_Key_Remainingorders_IsNull()
		{
			return gxTv_Sdtgxpl_Index_Key_Remainingorders == null ;
		}
		public bool ShouldSerializegxTpr_Remainingorders_GXBaseCollection_Json()
		{
			// False for a null or zero-count collection; one order or more makes it true.
			return gxTv_Sdtgxpl_Index_Key_Remainingorders != null && gxTv_Sdtgxpl_Index_Key_Remainingorders.Count > 0 ;
		}
		/// <summary>
		/// Always true. Because Sdtgxpl_Index uses this in ShouldSerializegxTpr_Key_Json, any
		/// non-null key is emitted there, even one with an empty FirstDataField and no orders.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}


		/// <summary>
		/// Backed by a static field, so one GXTypeInfo is shared by all Sdtgxpl_Index_Key objects.
		/// </summary>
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
		/// Called only from the context constructor. It resets FirstDataField to empty and marks
		/// RemainingOrders as null.
		/// </summary>
		public void initialize( )
		{
			gxTv_Sdtgxpl_Index_Key_Firstdatafield = "";
			gxTv_Sdtgxpl_Index_Key_Remainingorders_N = true;
			return  ;
		}



		#region Declaration

		protected bool gxTv_Sdtgxpl_Index_Key_Remainingorders_N;
		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps ; 
		protected GXBaseCollection<Sdtgxpl_IndexOrder>gxTv_Sdtgxpl_Index_Key_Remainingorders=null ;
		protected string gxTv_Sdtgxpl_Index_Key_Firstdatafield;
		#endregion
	}
    /// <summary>
    /// REST data-contract view of a key. FirstDataField is always emitted; RemainingOrders appears
    /// only when the ShouldSerialize predicate finds orders.
    /// </summary>
    [DataContractAttribute(Name = "gxpl_Index.Key", Namespace = "QueryViewerServices")]
    [GxJsonSerialization("default")]
    public class Sdtgxpl_Index_Key_RESTInterface : GxGenericCollectionItem<Sdtgxpl_Index_Key>, System.Web.SessionState.IRequiresSessionState
	{
		public Sdtgxpl_Index_Key_RESTInterface() : base()
		{
		}

		public Sdtgxpl_Index_Key_RESTInterface(Sdtgxpl_Index_Key psdt) : base(psdt)
		{
		}

        #region Rest Properties
        [DataMember(Name = "FirstDataField", Order = 0)]
        public string gxTpr_Firstdatafield
		{
			get { 
				// Output is right-trimmed, so "Sales   " goes out as "Sales". Input is stored as
				// received.
				return StringUtil.RTrim( sdt.gxTpr_Firstdatafield);
			}
			set { 
				sdt.gxTpr_Firstdatafield = value;
			}
		}

		[DataMember(Name="RemainingOrders", Order=1, EmitDefaultValue=false)]
		public GxGenericCollection<Sdtgxpl_IndexOrder_RESTInterface> gxTpr_Remainingorders
		{
			get { 
				// Each read wraps the current orders in a new GxGenericCollection. When there are
				// no orders it returns null, and EmitDefaultValue=false drops the member.
				if (sdt.ShouldSerializegxTpr_Remainingorders_GXBaseCollection_Json()) return new GxGenericCollection<Sdtgxpl_IndexOrder_RESTInterface>( sdt.gxTpr_Remainingorders ); else return null;
			}
			set { 
				// Hands the sdt's orders collection, created and marked dirty by its getter if
				// needed, to the incoming collection's LoadCollection.
				value.LoadCollection(sdt.gxTpr_Remainingorders );
			}
		}
        #endregion

        #region Rest Interface for Sdt data member.

        public Sdtgxpl_Index_Key sdt
		{
			get { 
				return (Sdtgxpl_Index_Key)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Deserialization does not call constructors, so this creates the Sdtgxpl_Index_Key that
		/// the member setters fill. It is built without a context.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new Sdtgxpl_Index_Key();
			}
		}
        #endregion
	}
}
