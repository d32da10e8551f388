/*
 * Holds an index made of a Key, a list of IndexEntry items for non-null values, and a list of row
 * numbers whose value is null. XML/SOAP serialization, the GeneXus JSON writer and, through
 * Sdtgxpl_Index_RESTInterface, REST data contracts all read it. Members are created lazily the
 * first time a property is read. Each member has an _N flag that initialize sets and the setters
 * clear, plus SetNull/IsNull helpers. The ShouldSerialize predicates report whether a member is
 * present and non-empty. The REST wrapper checks them so it emits only members with content, and
 * ShouldSerializeSdtJson combines them into one answer for the whole object.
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
	[XmlRoot(ElementName="gxpl_Index" )]
	[XmlType(TypeName =  "gxpl_Index" , Namespace = "QueryViewerServices" )]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	public class Sdtgxpl_Index : GxUserType
	{
		public Sdtgxpl_Index( )
		{
		}

		public Sdtgxpl_Index( IGxContext context )
		{
			this.context = context;
			initialize();
		}

        #region Json
        /// <summary>
        /// Static and private, and nothing in this class adds entries, so every JsonMap lookup
        /// returns null.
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
		/// Reads the backing fields rather than the properties, so writing JSON neither creates
		/// empty members nor calls SetDirty. A collection that exists but is empty is still written
		/// here, unlike on the REST path.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if (gxTv_Sdtgxpl_Index_Key != null)
			{
				AddObjectProperty("Key", gxTv_Sdtgxpl_Index_Key, false);
			}
			if (gxTv_Sdtgxpl_Index_Notnullvalues != null)
			{
				AddObjectProperty("NotNullValues", gxTv_Sdtgxpl_Index_Notnullvalues, false);
			}
			if (gxTv_Sdtgxpl_Index_Nullvaluerownumbers != null)
			{
				AddObjectProperty("NullValueRowNumbers", gxTv_Sdtgxpl_Index_Nullvaluerownumbers, false);
			}
		}

		#endregion

		[ SoapElement( ElementName = "Key" )]
		[XmlElement( ElementName = "Key" )]
		public Sdtgxpl_Index_Key gxTpr_Key
		{
			// Reading Key has side effects: it creates an empty key if none exists, clears the
			// null flag and calls SetDirty. Code that only wants to test for a key should use
			// gxTv_Sdtgxpl_Index_Key_IsNull instead.
			get {
				if ( gxTv_Sdtgxpl_Index_Key == null )
				{
					gxTv_Sdtgxpl_Index_Key = new Sdtgxpl_Index_Key(context);
				}
				gxTv_Sdtgxpl_Index_Key_N = false;
				SetDirty("Key");
				return gxTv_Sdtgxpl_Index_Key  ;
			}
			set {
				gxTv_Sdtgxpl_Index_Key_N = false;
				gxTv_Sdtgxpl_Index_Key = value;
				SetDirty("Key");
			}
		}
		/// <summary>
		/// Sets the flag and clears the field together. A later read of gxTpr_Key will create a
		/// fresh key again.
		/// </summary>
		public void gxTv_Sdtgxpl_Index_Key_SetNull()
		{
			gxTv_Sdtgxpl_Index_Key_N = true;
			gxTv_Sdtgxpl_Index_Key = null;
		}

		public bool gxTv_Sdtgxpl_Index_Key_IsNull()
		{
			return gxTv_Sdtgxpl_Index_Key == null ;
		}
		public bool ShouldSerializegxTpr_Key_Json()
		{
			// Sdtgxpl_Index_Key.ShouldSerializeSdtJson always returns true, so this is effectively
			// a non-null test. An empty key created just by reading gxTpr_Key still counts.
			return gxTv_Sdtgxpl_Index_Key != null && gxTv_Sdtgxpl_Index_Key.ShouldSerializeSdtJson() ;
		}

		[ SoapElement( ElementName = "NotNullValues" )]
		[ XmlArray( ElementName = "NotNullValues"  )]
		[ XmlArrayItem( ElementName = "IndexEntry" , IsNullable=false )]
		public GXBaseCollection<Sdtgxpl_Index_IndexEntry> gxTpr_Notnullvalues
		{
			get {
				if ( gxTv_Sdtgxpl_Index_Notnullvalues == null )
				{
					// The collection is created with the item type name "gxpl_Index.IndexEntry".
					// This getter calls SetDirty but leaves the _N flag as it is.
					gxTv_Sdtgxpl_Index_Notnullvalues = new GXBaseCollection<Sdtgxpl_Index_IndexEntry>( context, "gxpl_Index.IndexEntry", "");
				}
				SetDirty("Notnullvalues");
				return gxTv_Sdtgxpl_Index_Notnullvalues;
			}
			set {
				gxTv_Sdtgxpl_Index_Notnullvalues_N = false;
				gxTv_Sdtgxpl_Index_Notnullvalues = value;
				SetDirty("Notnullvalues");
			}
		}
		public void gxTv_Sdtgxpl_Index_Notnullvalues_SetNull()
		{
			gxTv_Sdtgxpl_Index_Notnullvalues_N = true;
			gxTv_Sdtgxpl_Index_Notnullvalues = null;
		}

		public bool gxTv_Sdtgxpl_Index_Notnullvalues_IsNull()
		{
			return gxTv_Sdtgxpl_Index_Notnullvalues == null ;
		}
		public bool ShouldSerializegxTpr_Notnullvalues_GxSimpleCollection_Json()
		{
			// Both null and zero-count collections yield false, so an empty list is treated like a
			// missing one.
			return gxTv_Sdtgxpl_Index_Notnullvalues != null && gxTv_Sdtgxpl_Index_Notnullvalues.Count > 0 ;
		}

		/// <summary>
		/// This is the member XML/SOAP serialization sees, with RowNumber items. It creates the
		/// list on demand but calls no SetDirty and does not touch the _N flag on read.
		/// </summary>
		[ SoapElement( ElementName = "NullValueRowNumbers" )]
		[ XmlArray( ElementName = "NullValueRowNumbers"  )]
		[ XmlArrayItem( ElementName = "RowNumber" , IsNullable=false )]
		public GxSimpleCollection<long> gxTpr_Nullvaluerownumbers_GxSimpleCollection
		{
			get {
				if ( gxTv_Sdtgxpl_Index_Nullvaluerownumbers == null )
				{
					gxTv_Sdtgxpl_Index_Nullvaluerownumbers = new GxSimpleCollection<long>();
				}
				return gxTv_Sdtgxpl_Index_Nullvaluerownumbers;
			}
			set {
				gxTv_Sdtgxpl_Index_Nullvaluerownumbers_N = false;
				gxTv_Sdtgxpl_Index_Nullvaluerownumbers = value;
			}
		}

		/// <summary>
		/// Hidden from XML/SOAP. This is the accessor the REST wrapper and other code use; it
		/// clears the null flag and marks the field dirty on every read.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public GxSimpleCollection<long> gxTpr_Nullvaluerownumbers
		{
			get {
				if ( gxTv_Sdtgxpl_Index_Nullvaluerownumbers == null )
				{
					gxTv_Sdtgxpl_Index_Nullvaluerownumbers = new GxSimpleCollection<long>();
				}
				gxTv_Sdtgxpl_Index_Nullvaluerownumbers_N = false;
				SetDirty("Nullvaluerownumbers");
				return gxTv_Sdtgxpl_Index_Nullvaluerownumbers  ;
			}
			set {
				gxTv_Sdtgxpl_Index_Nullvaluerownumbers_N = false;
				gxTv_Sdtgxpl_Index_Nullvaluerownumbers = value;
				SetDirty("Nullvaluerownumbers");
			}
		}
		public void gxTv_Sdtgxpl_Index_Nullvaluerownumbers_SetNull()
		{
			gxTv_Sdtgxpl_Index_Nullvaluerownumbers_N = true;
			gxTv_Sdtgxpl_Index_Nullvaluerownumbers = null;
		}

		public bool gxTv_Sdtgxpl_Index_Nullvaluerownumbers_IsNull()
		{
			return gxTv_Sdtgxpl_Index_Nullvaluerownumbers == null ;
		}
		public bool ShouldSerializegxTpr_Nullvaluerownumbers_GxSimpleCollection_Json()
		{
			return gxTv_Sdtgxpl_Index_Nullvaluerownumbers != null && gxTv_Sdtgxpl_Index_Nullvaluerownumbers.Count > 0 ;
		}
		/// <summary>
		/// Returns true as soon as any one member has content. For example, a null key with an
		/// empty NotNullValues list and row numbers {3} is decided by the third check.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			if ( ShouldSerializegxTpr_Key_Json() )
			{
				return true ;
			}
			if ( ShouldSerializegxTpr_Notnullvalues_GxSimpleCollection_Json() )
			{
				return true ;
			}
			if ( ShouldSerializegxTpr_Nullvaluerownumbers_GxSimpleCollection_Json() )
			{
				return true ;
			}

			return false ;
		}


		/// <summary>
		/// Backed by a static field, so the value set through any instance is shared by all
		/// Sdtgxpl_Index objects.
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
		/// Called only from the context constructor. The parameterless constructor leaves all three
		/// flags false.
		/// </summary>
		public void initialize( )
		{
			gxTv_Sdtgxpl_Index_Key_N = true;
			gxTv_Sdtgxpl_Index_Notnullvalues_N = true;
			gxTv_Sdtgxpl_Index_Nullvaluerownumbers_N = true;
			return  ;
		}



		#region Declaration

		protected bool gxTv_Sdtgxpl_Index_Key_N;
		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps ; 
		protected bool gxTv_Sdtgxpl_Index_Notnullvalues_N;
		protected bool gxTv_Sdtgxpl_Index_Nullvaluerownumbers_N;
		protected Sdtgxpl_Index_Key gxTv_Sdtgxpl_Index_Key=null ;
		protected GXBaseCollection<Sdtgxpl_Index_IndexEntry>gxTv_Sdtgxpl_Index_Notnullvalues=null ;
		protected GxSimpleCollection<long>gxTv_Sdtgxpl_Index_Nullvaluerownumbers=null ;
		#endregion
	}
    /// <summary>
    /// Data-contract view of Sdtgxpl_Index for REST. Each member returns null when the matching
    /// ShouldSerialize predicate is false, and EmitDefaultValue=false then omits it.
    /// </summary>
    [DataContractAttribute(Name = "gxpl_Index", Namespace = "QueryViewerServices")]
    [GxJsonSerialization("default")]
    public class Sdtgxpl_Index_RESTInterface : GxGenericCollectionItem<Sdtgxpl_Index>, System.Web.SessionState.IRequiresSessionState
	{
		public Sdtgxpl_Index_RESTInterface() : base()
		{
		}

		public Sdtgxpl_Index_RESTInterface(Sdtgxpl_Index psdt) : base(psdt)
		{
		}

        #region Rest Properties
        [DataMember(Name = "Key", Order = 0, EmitDefaultValue = false)]
		public  Sdtgxpl_Index_Key_RESTInterface gxTpr_Key
		{
			get { 
				// The predicate is checked first because it reads the field directly; calling
				// sdt.gxTpr_Key unconditionally would create an empty key.
				if (sdt.ShouldSerializegxTpr_Key_Json()) return new Sdtgxpl_Index_Key_RESTInterface(sdt.gxTpr_Key); else return null;
			}
			set { 
				sdt.gxTpr_Key = value.sdt;
			}
		}

		[DataMember(Name="NotNullValues", Order=1, EmitDefaultValue=false)]
		public GxGenericCollection<Sdtgxpl_Index_IndexEntry_RESTInterface> gxTpr_Notnullvalues
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Notnullvalues_GxSimpleCollection_Json()) return new GxGenericCollection<Sdtgxpl_Index_IndexEntry_RESTInterface>( sdt.gxTpr_Notnullvalues ); else return null;
			}
			set { 
				// Passes the sdt's own entry collection to the incoming collection's
				// LoadCollection; that collection is created on demand by its getter.
				value.LoadCollection(sdt.gxTpr_Notnullvalues );
			}
		}

		[DataMember(Name="NullValueRowNumbers", Order=2, EmitDefaultValue=false)]
		public GxSimpleCollection<string> gxTpr_Nullvaluerownumbers
		{
			get { 
				// The longs travel as strings produced by ToStringCollection(10, 0). The setter
				// parses them back with FromStringCollection into the list returned by
				// gxTpr_Nullvaluerownumbers, which is created and marked dirty if needed.
				if (sdt.ShouldSerializegxTpr_Nullvaluerownumbers_GxSimpleCollection_Json()) return  sdt.gxTpr_Nullvaluerownumbers.ToStringCollection(10, 0) ; else return null;
			}
			set { 
				sdt.gxTpr_Nullvaluerownumbers.FromStringCollection(value);
			}
		}
        #endregion

        #region Rest Interface for Sdt data member.

        public Sdtgxpl_Index sdt
		{
			get { 
				return (Sdtgxpl_Index)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Deserialization skips constructors, so this supplies the Sdtgxpl_Index the setters write
		/// into. That instance is built without a context and so skips initialize.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new Sdtgxpl_Index();
			}
		}
        #endregion
	}
}
