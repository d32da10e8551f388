/*
 * Models one index entry: a string Value and the list of row numbers that hold it. The file has an
 * XML/SOAP and JSON-writer form plus Sdtgxpl_Index_IndexEntry_RESTInterface for REST data
 * contracts. The row-number list is created lazily and tracked by an _N flag and SetNull/IsNull
 * helpers. The REST wrapper right-trims Value and sends the row numbers as strings only when the
 * list is non-empty.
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
	[XmlRoot(ElementName="gxpl_Index.IndexEntry")]
	[XmlType(TypeName =  "gxpl_Index.IndexEntry" , Namespace = "QueryViewerServices" )]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	public class Sdtgxpl_Index_IndexEntry : GxUserType
	{
		/// <summary>
		/// Value starts as an empty string rather than null. This constructor does not call
		/// initialize, so the Rownumbers _N flag stays false.
		/// </summary>
		public Sdtgxpl_Index_IndexEntry( )
		{
			gxTv_Sdtgxpl_Index_IndexEntry_Value = "";
		}

		public Sdtgxpl_Index_IndexEntry( IGxContext context )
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
		/// Value is always written. RowNumbers is written whenever the field is non-null, even when
		/// it is empty, and is read directly so JSON output does not create the list.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Value", gxTpr_Value, false);
			if (gxTv_Sdtgxpl_Index_IndexEntry_Rownumbers != null)
			{
				AddObjectProperty("RowNumbers", gxTv_Sdtgxpl_Index_IndexEntry_Rownumbers, false);
			}
		}

		#endregion

		[ SoapElement( ElementName = "Value" )]
		[XmlElement( ElementName = "Value"   )]
		public string gxTpr_Value
		{
			get {
				return gxTv_Sdtgxpl_Index_IndexEntry_Value ;
			}
			set {
				gxTv_Sdtgxpl_Index_IndexEntry_Value = value;
				SetDirty("Value");
			}
		}

		/// <summary>
		/// This is the form XML/SOAP serialization uses, with RowNumber items. It creates the list
		/// on read without calling SetDirty or touching the _N flag.
		/// </summary>
		[ SoapElement( ElementName = "RowNumbers" )]
		[ XmlArray( ElementName = "RowNumbers"  )]
		[ XmlArrayItem( ElementName = "RowNumber" , IsNullable=false )]
		public GxSimpleCollection<long> gxTpr_Rownumbers_GxSimpleCollection
		{
			get {
				if ( gxTv_Sdtgxpl_Index_IndexEntry_Rownumbers == null )
				{
					gxTv_Sdtgxpl_Index_IndexEntry_Rownumbers = new GxSimpleCollection<long>();
				}
				return gxTv_Sdtgxpl_Index_IndexEntry_Rownumbers;
			}
			set {
				gxTv_Sdtgxpl_Index_IndexEntry_Rownumbers_N = false;
				gxTv_Sdtgxpl_Index_IndexEntry_Rownumbers = value;
			}
		}

		/// <summary>
		/// Hidden from XML/SOAP. Each read creates the list if needed, clears the _N flag and calls
		/// SetDirty.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public GxSimpleCollection<long> gxTpr_Rownumbers
		{
			get {
				if ( gxTv_Sdtgxpl_Index_IndexEntry_Rownumbers == null )
				{
					gxTv_Sdtgxpl_Index_IndexEntry_Rownumbers = new GxSimpleCollection<long>();
				}
				gxTv_Sdtgxpl_Index_IndexEntry_Rownumbers_N = false;
				SetDirty("Rownumbers");
				return gxTv_Sdtgxpl_Index_IndexEntry_Rownumbers  ;
			}
			set {
				gxTv_Sdtgxpl_Index_IndexEntry_Rownumbers_N = false;
				gxTv_Sdtgxpl_Index_IndexEntry_Rownumbers = value;
				SetDirty("Rownumbers");
			}
		}
		public void gxTv_Sdtgxpl_Index_IndexEntry_Rownumbers_SetNull()
		{
			gxTv_Sdtgxpl_Index_IndexEntry_Rownumbers_N = true;
			gxTv_Sdtgxpl_Index_IndexEntry_Rownumbers = null;
		}

		public bool gxTv_Sdtgxpl_Index_IndexEntry_Rownumbers_IsNull()
		{
			return gxTv_Sdtgxpl_Index_IndexEntry_Rownumbers == null ;
		}
		public bool ShouldSerializegxTpr_Rownumbers_GxSimpleCollection_Json()
		{
			// False for both a null list and an empty one, so the REST wrapper omits RowNumbers in
			// either case.
			return gxTv_Sdtgxpl_Index_IndexEntry_Rownumbers != null && gxTv_Sdtgxpl_Index_IndexEntry_Rownumbers.Count > 0 ;
		}
		/// <summary>
		/// Always true: an entry counts as having content even when Value is empty and there are no
		/// row numbers.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}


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
		/// Runs only from the context constructor, which is the only path that sets the Rownumbers
		/// _N flag to true.
		/// </summary>
		public void initialize( )
		{
			gxTv_Sdtgxpl_Index_IndexEntry_Value = "";
			gxTv_Sdtgxpl_Index_IndexEntry_Rownumbers_N = true;
			return  ;
		}



		#region Declaration

		protected bool gxTv_Sdtgxpl_Index_IndexEntry_Rownumbers_N;
		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps ; 
		protected GxSimpleCollection<long>gxTv_Sdtgxpl_Index_IndexEntry_Rownumbers=null ;
		protected string gxTv_Sdtgxpl_Index_IndexEntry_Value;
		#endregion
	}
    /// <summary>
    /// Data-contract view of an index entry. Value is always emitted, while RowNumbers is emitted
    /// only when non-empty.
    /// </summary>
    [DataContractAttribute(Name = "gxpl_Index.IndexEntry", Namespace = "QueryViewerServices")]
    [GxJsonSerialization("wrapped")]
    public class Sdtgxpl_Index_IndexEntry_RESTInterface : GxGenericCollectionItem<Sdtgxpl_Index_IndexEntry>, System.Web.SessionState.IRequiresSessionState
	{
		public Sdtgxpl_Index_IndexEntry_RESTInterface() : base()
		{
		}

		public Sdtgxpl_Index_IndexEntry_RESTInterface(Sdtgxpl_Index_IndexEntry psdt) : base(psdt)
		{
		}

        #region Rest Properties
        [DataMember(Name = "Value", Order = 0)]
        public string gxTpr_Value
		{
			get { 
				// Trailing spaces are removed on output, so "abc  " is sent as "abc". The setter
				// stores incoming text unchanged.
				return StringUtil.RTrim( sdt.gxTpr_Value);
			}
			set { 
				sdt.gxTpr_Value = value;
			}
		}

		[DataMember(Name="RowNumbers", Order=1, EmitDefaultValue=false)]
		public GxSimpleCollection<string> gxTpr_Rownumbers
		{
			get { 
				// The longs are sent as strings via ToStringCollection(10, 0). The setter parses
				// them back into the list obtained from gxTpr_Rownumbers, which is created if
				// missing.
				if (sdt.ShouldSerializegxTpr_Rownumbers_GxSimpleCollection_Json()) return  sdt.gxTpr_Rownumbers.ToStringCollection(10, 0) ; else return null;
			}
			set { 
				sdt.gxTpr_Rownumbers.FromStringCollection(value);
			}
		}
        #endregion

        #region Rest Interface for Sdt data member.

        public Sdtgxpl_Index_IndexEntry sdt
		{
			get { 
				return (Sdtgxpl_Index_IndexEntry)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Deserialization bypasses constructors, so this creates the entry that the Value and
		/// RowNumbers setters write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new Sdtgxpl_Index_IndexEntry();
			}
		}
        #endregion
	}
}
