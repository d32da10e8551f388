/*
 * Holds a lazily created list of Sdtgxpl_GroupingField entries and two boolean flags, both false
 * until set. The list follows the same pattern as the other collections in this namespace: an
 * XML/SOAP property whose getter has no dirty side effect, a code-facing property that marks the
 * list dirty on every read, and a separate _N null flag. The JSON writer and
 * Sdtgxpl_SpecialFieldsInfo_RESTInterface always emit both flags. Both leave the list out when it
 * is absent, and the REST path also leaves it out when it is empty.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Web.SessionState;
using GeneXus.Utils;
using GeneXus.Application;
namespace QueryViewer.Services
{
	[XmlSerializerFormat]
	[XmlType(TypeName =  "gxpl_SpecialFieldsInfo" , Namespace = "QueryViewerServices" )]
	[XmlRoot(ElementName = "gxpl_SpecialFieldsInfo")]
   	[Serializable]
	public class Sdtgxpl_SpecialFieldsInfo : GxUserType
	{
		private static Hashtable mapper;
		[XmlIgnore][SoapIgnore]
		static GXTypeInfo _typeProps ;
		/// <summary>
		/// Leaves every field at its default: no list, both flags false, and the _N flag false
		/// because initialize is not called here.
		/// </summary>
		public Sdtgxpl_SpecialFieldsInfo( )
		{

		}

		public Sdtgxpl_SpecialFieldsInfo(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// The shared static table starts empty and is created by the first call, so a lookup of
		/// any key not put into it returns null.
		/// </summary>
		public override String JsonMap( String value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (String)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Writes both flags every time, so a fresh object serializes them as false.
		/// GroupingFieldsInfo appears only once the list exists, whether or not it has entries.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if ( gxTv_Sdtgxpl_SpecialFieldsInfo_Groupingfieldsinfo != null )
			{
				AddObjectProperty("GroupingFieldsInfo", gxTv_Sdtgxpl_SpecialFieldsInfo_Groupingfieldsinfo, false);
			}
			AddObjectProperty("QuantityFieldNeeded", gxTpr_Quantityfieldneeded, false);
			AddObjectProperty("SomeDataFieldNeeded", gxTpr_Somedatafieldneeded, false);
			return;
		}

		[  XmlArray( ElementName = "GroupingFieldsInfo"  )]
		[  XmlArrayItem( ElementName = "GroupingFieldInfo" , IsNullable=false )]
		[ SoapElement( ElementName = "GroupingFieldsInfo" )]
		public GXBaseCollection<QueryViewer.Services.Sdtgxpl_GroupingField> gxTpr_Groupingfieldsinfo_GXBaseCollection
		{
			// Creates the list for XML/SOAP reading without changing the _N flag or dirty state.
			// The setter clears the flag but does not pass the assignment to SetDirty.
			get {
				if ( gxTv_Sdtgxpl_SpecialFieldsInfo_Groupingfieldsinfo == null )
				{
					gxTv_Sdtgxpl_SpecialFieldsInfo_Groupingfieldsinfo = new GXBaseCollection<QueryViewer.Services.Sdtgxpl_GroupingField>( context, "gxpl_GroupingField", "");
				}
				return gxTv_Sdtgxpl_SpecialFieldsInfo_Groupingfieldsinfo  ;
			}
			set {
				gxTv_Sdtgxpl_SpecialFieldsInfo_Groupingfieldsinfo_N = false;
				gxTv_Sdtgxpl_SpecialFieldsInfo_Groupingfieldsinfo = value;
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public GXBaseCollection<QueryViewer.Services.Sdtgxpl_GroupingField> gxTpr_Groupingfieldsinfo
		{
			// Every read creates the list if missing, clears _N and calls
			// SetDirty("Groupingfieldsinfo"), so code that only inspects the list still marks it
			// dirty.
			get {
				if ( gxTv_Sdtgxpl_SpecialFieldsInfo_Groupingfieldsinfo == null )
				{
					gxTv_Sdtgxpl_SpecialFieldsInfo_Groupingfieldsinfo = new GXBaseCollection<QueryViewer.Services.Sdtgxpl_GroupingField>( context, "gxpl_GroupingField", "");
				}
				gxTv_Sdtgxpl_SpecialFieldsInfo_Groupingfieldsinfo_N = false;
				SetDirty("Groupingfieldsinfo");
				return gxTv_Sdtgxpl_SpecialFieldsInfo_Groupingfieldsinfo  ;
			}
			set {
				gxTv_Sdtgxpl_SpecialFieldsInfo_Groupingfieldsinfo_N = false;
				gxTv_Sdtgxpl_SpecialFieldsInfo_Groupingfieldsinfo = value;
				SetDirty("Groupingfieldsinfo");
			}
		}

		/// <summary>
		/// After this call IsNull returns true until the next read of either list property
		/// recreates an empty list.
		/// </summary>
		public void gxTv_Sdtgxpl_SpecialFieldsInfo_Groupingfieldsinfo_SetNull()
		{
			gxTv_Sdtgxpl_SpecialFieldsInfo_Groupingfieldsinfo_N = true;
			gxTv_Sdtgxpl_SpecialFieldsInfo_Groupingfieldsinfo = null;
		}

		public bool gxTv_Sdtgxpl_SpecialFieldsInfo_Groupingfieldsinfo_IsNull()
		{
			return (gxTv_Sdtgxpl_SpecialFieldsInfo_Groupingfieldsinfo==null) ;
		}
		/// <summary>
		/// A list with 0 entries gives false and one with 2 entries gives true. The REST getter
		/// uses this to choose between a wrapped list and null.
		/// </summary>
		public bool ShouldSerializegxTpr_Groupingfieldsinfo_GXBaseCollection_Json()
		{
			return (gxTv_Sdtgxpl_SpecialFieldsInfo_Groupingfieldsinfo != null) && ((GXBaseCollection<QueryViewer.Services.Sdtgxpl_GroupingField>)gxTv_Sdtgxpl_SpecialFieldsInfo_Groupingfieldsinfo).Count > 0 ;
		}

		/// <summary>
		/// A plain flag: the getter has no side effects and the setter marks it dirty, the same as
		/// SomeDataFieldNeeded below.
		/// </summary>
		[  XmlElement( ElementName = "QuantityFieldNeeded"   )]
		[ SoapElement( ElementName = "QuantityFieldNeeded" )]
		public bool gxTpr_Quantityfieldneeded
		{
			get {
				return gxTv_Sdtgxpl_SpecialFieldsInfo_Quantityfieldneeded ;
			}
			set {
				gxTv_Sdtgxpl_SpecialFieldsInfo_Quantityfieldneeded = value;
				SetDirty("Quantityfieldneeded");
			}
		}

		[  SoapElement( ElementName = "SomeDataFieldNeeded" )]
		[  XmlElement( ElementName = "SomeDataFieldNeeded"   )]
		public bool gxTpr_Somedatafieldneeded
		{
			get {
				return gxTv_Sdtgxpl_SpecialFieldsInfo_Somedatafieldneeded ;
			}
			set {
				gxTv_Sdtgxpl_SpecialFieldsInfo_Somedatafieldneeded = value;
				SetDirty("Somedatafieldneeded");
			}
		}

		/// <summary>
		/// Always true, so this object is serialized even with no list and both flags false.
		/// Sdtgxpl_SDTStruct instead returns false when its list is empty.
		/// </summary>
		public override bool ShouldSerializeSdtJson(){
			return true;
		}

		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps ;
			}
			set {
				 _typeProps = value;
			}
		}

		/// <summary>
		/// Marks the list as null. The two flags are not reset here, so they keep any value already
		/// assigned.
		/// </summary>
		public void initialize( )
		{
			gxTv_Sdtgxpl_SpecialFieldsInfo_Groupingfieldsinfo_N = true;
			return  ;
		}

		#region Declaration

 		protected bool gxTv_Sdtgxpl_SpecialFieldsInfo_Groupingfieldsinfo_N;
 		protected bool gxTv_Sdtgxpl_SpecialFieldsInfo_Quantityfieldneeded;
 		protected bool gxTv_Sdtgxpl_SpecialFieldsInfo_Somedatafieldneeded;
   		protected GXBaseCollection<QueryViewer.Services.Sdtgxpl_GroupingField> gxTv_Sdtgxpl_SpecialFieldsInfo_Groupingfieldsinfo=null ;
		#endregion
	}

	#region Rest interface
	[DataContract(Name = @"gxpl_SpecialFieldsInfo", Namespace = "QueryViewerServices")]
	[GxJsonSerialization("default")]
	public class Sdtgxpl_SpecialFieldsInfo_RESTInterface : GxGenericCollectionItem<Sdtgxpl_SpecialFieldsInfo>, System.Web.SessionState.IRequiresSessionState
	{
		public Sdtgxpl_SpecialFieldsInfo_RESTInterface() : base()
		{	
		}

		public Sdtgxpl_SpecialFieldsInfo_RESTInterface( Sdtgxpl_SpecialFieldsInfo psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// Converts each grouping field through its REST wrapper. Null for a missing or empty list
		/// drops the member under EmitDefaultValue=false.
		/// </summary>
		[DataMember(Name="GroupingFieldsInfo" , Order=0, EmitDefaultValue=false )]
		public GxGenericCollection<Sdtgxpl_GroupingField_RESTInterface> gxTpr_Groupingfieldsinfo
		{
			get {
				if (sdt.ShouldSerializegxTpr_Groupingfieldsinfo_GXBaseCollection_Json()) 
					return new GxGenericCollection<Sdtgxpl_GroupingField_RESTInterface>(sdt.gxTpr_Groupingfieldsinfo); 
				return null;
			}
			set { 
				// Loads into the wrapped list through gxTpr_Groupingfieldsinfo, which creates the
				// list and marks it dirty first.
				value.LoadCollection(sdt.gxTpr_Groupingfieldsinfo);
			}
		}

		/// <summary>
		/// The flags pass straight through to the wrapped object. Order 1 and 2 place them after
		/// GroupingFieldsInfo in the output.
		/// </summary>
		[DataMember(Name="QuantityFieldNeeded", Order=1)]
		public  bool gxTpr_Quantityfieldneeded
		{
			get { 
				return sdt.gxTpr_Quantityfieldneeded;
			}
			set { 
				sdt.gxTpr_Quantityfieldneeded = value;
			}
		}

		[DataMember(Name="SomeDataFieldNeeded", Order=2)]
		public  bool gxTpr_Somedatafieldneeded
		{
			get { 
				return sdt.gxTpr_Somedatafieldneeded;
			}
			set { 
				sdt.gxTpr_Somedatafieldneeded = value;
			}
		}
		#endregion

		public Sdtgxpl_SpecialFieldsInfo sdt
		{
			get { 
				return (Sdtgxpl_SpecialFieldsInfo)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Supplies a wrapped object before deserialized members are assigned, because the
		/// data-contract serializer does not run constructors.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new Sdtgxpl_SpecialFieldsInfo() ;
			}
		}
	}
	#endregion
}
