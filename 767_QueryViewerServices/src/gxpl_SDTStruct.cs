/*
 * Holds a lazily created collection of Sdtgxpl_SDTItem elements and exposes it in three ways: an
 * XML/SOAP property, a code-facing property that XML ignores, and a JSON writer. A separate _N
 * flag records an explicit null, while the null checks look only at the reference.
 * Sdtgxpl_SDTStruct_RESTInterface wraps an instance for data-contract serialization and forwards
 * Items to it. For an empty list it returns null, so the member is left out.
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
	[XmlType(TypeName =  "gxpl_SDTStruct" , Namespace = "QueryViewerServices" )]
	[XmlRoot(ElementName = "gxpl_SDTStruct")]
   	[Serializable]
	public class Sdtgxpl_SDTStruct : GxUserType
	{
		private static Hashtable mapper;
		[XmlIgnore][SoapIgnore]
		static GXTypeInfo _typeProps ;
		public Sdtgxpl_SDTStruct( )
		{

		}

		public Sdtgxpl_SDTStruct(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// Looks up a JSON name in a static table shared by every instance. The table is created
		/// empty on the first call, so a key that is not in it yields null.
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
		/// includeState is not consulted. Items is written only once the collection exists, so an
		/// instance whose collection was never created produces no properties.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if ( gxTv_Sdtgxpl_SDTStruct_Items != null )
			{
				AddObjectProperty("Items", gxTv_Sdtgxpl_SDTStruct_Items, false);
			}
			return;
		}

		[  XmlArray( ElementName = "Items"  )]
		[  XmlArrayItem( ElementName = "Item" , IsNullable=false )]
		[ SoapElement( ElementName = "Items" )]
		public GXBaseCollection<QueryViewer.Services.Sdtgxpl_SDTItem> gxTpr_Items_GXBaseCollection
		{
			// Creates the collection on first read. Unlike gxTpr_Items, it leaves the _N flag and
			// dirty state unchanged, so the XML serializer reading it does not touch either.
			get {
				if ( gxTv_Sdtgxpl_SDTStruct_Items == null )
				{
					gxTv_Sdtgxpl_SDTStruct_Items = new GXBaseCollection<QueryViewer.Services.Sdtgxpl_SDTItem>( context, "gxpl_SDTItem", "");
				}
				return gxTv_Sdtgxpl_SDTStruct_Items  ;
			}
			set {
				gxTv_Sdtgxpl_SDTStruct_Items_N = false;
				gxTv_Sdtgxpl_SDTStruct_Items = value;
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public GXBaseCollection<QueryViewer.Services.Sdtgxpl_SDTItem> gxTpr_Items
		{
			// Any read, not only a write, clears the null flag and calls SetDirty, so merely
			// fetching the collection counts as a change to Items.
			get {
				if ( gxTv_Sdtgxpl_SDTStruct_Items == null )
				{
					gxTv_Sdtgxpl_SDTStruct_Items = new GXBaseCollection<QueryViewer.Services.Sdtgxpl_SDTItem>( context, "gxpl_SDTItem", "");
				}
				gxTv_Sdtgxpl_SDTStruct_Items_N = false;
				SetDirty("Items");
				return gxTv_Sdtgxpl_SDTStruct_Items  ;
			}
			set {
				gxTv_Sdtgxpl_SDTStruct_Items_N = false;
				gxTv_Sdtgxpl_SDTStruct_Items = value;
				SetDirty("Items");
			}
		}

		public void gxTv_Sdtgxpl_SDTStruct_Items_SetNull()
		{
			gxTv_Sdtgxpl_SDTStruct_Items_N = true;
			gxTv_Sdtgxpl_SDTStruct_Items = null;
		}

		/// <summary>
		/// Checks only the reference, not the _N flag, so it turns false as soon as any getter
		/// creates an empty list.
		/// </summary>
		public bool gxTv_Sdtgxpl_SDTStruct_Items_IsNull()
		{
			return (gxTv_Sdtgxpl_SDTStruct_Items==null) ;
		}
		/// <summary>
		/// True only for a non-null collection with at least one element, e.g. 0 items gives false
		/// and 3 items gives true. ShouldSerializeSdtJson and the REST getter both use it, so an
		/// empty list is treated like an absent one.
		/// </summary>
		public bool ShouldSerializegxTpr_Items_GXBaseCollection_Json()
		{
			return (gxTv_Sdtgxpl_SDTStruct_Items != null) && ((GXBaseCollection<QueryViewer.Services.Sdtgxpl_SDTItem>)gxTv_Sdtgxpl_SDTStruct_Items).Count > 0 ;
		}

		public override bool ShouldSerializeSdtJson(){
			return this.ShouldSerializegxTpr_Items_GXBaseCollection_Json();
		}

		/// <summary>
		/// Backed by a static field, so a value set through any instance is seen by all instances
		/// of this type.
		/// </summary>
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
		/// Only the context constructor calls this. The parameterless constructor leaves the _N
		/// flag at its default of false.
		/// </summary>
		public void initialize( )
		{
			gxTv_Sdtgxpl_SDTStruct_Items_N = true;
			return  ;
		}

		#region Declaration

 		protected bool gxTv_Sdtgxpl_SDTStruct_Items_N;
   		protected GXBaseCollection<QueryViewer.Services.Sdtgxpl_SDTItem> gxTv_Sdtgxpl_SDTStruct_Items=null ;
		#endregion
	}

	#region Rest interface
	[DataContract(Name = @"gxpl_SDTStruct", Namespace = "QueryViewerServices")]
	[GxJsonSerialization("default")]
	public class Sdtgxpl_SDTStruct_RESTInterface : GxGenericCollectionItem<Sdtgxpl_SDTStruct>, System.Web.SessionState.IRequiresSessionState
	{
		public Sdtgxpl_SDTStruct_RESTInterface() : base()
		{	
		}

		public Sdtgxpl_SDTStruct_RESTInterface( Sdtgxpl_SDTStruct psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="Items" , Order=0, EmitDefaultValue=false )]
		public GxGenericCollection<Sdtgxpl_SDTItem_RESTInterface> gxTpr_Items
		{
			get {
				// Returning null for a missing or empty list lets EmitDefaultValue=false drop
				// Items from the output.
				if (sdt.ShouldSerializegxTpr_Items_GXBaseCollection_Json()) 
					return new GxGenericCollection<Sdtgxpl_SDTItem_RESTInterface>(sdt.gxTpr_Items); 
				return null;
			}
			set { 
				// Goes through gxTpr_Items, which creates the target collection if needed and
				// marks it dirty before the items are loaded.
				value.LoadCollection(sdt.gxTpr_Items);
			}
		}
		#endregion

		public Sdtgxpl_SDTStruct sdt
		{
			get { 
				return (Sdtgxpl_SDTStruct)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// The data-contract serializer does not run constructors, so this hook supplies a fresh
		/// wrapped object, if none is present, before members are assigned.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new Sdtgxpl_SDTStruct() ;
			}
		}
	}
	#endregion
}
