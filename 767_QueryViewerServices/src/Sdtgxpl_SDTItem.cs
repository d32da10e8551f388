using System;
using System.Collections;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using System.Runtime.Serialization;

namespace QueryViewer.Services
{
	/// <summary>
	/// One item of a flattened SDT structure: whether it is a collection and whether it holds simple values, with its simple values in SimpleCol or its nested structures in StructCol. Empty lists are left out of JSON.
	/// </summary>
	[XmlRoot(ElementName = "gxpl_SDTItem")]
	[XmlType(TypeName = "gxpl_SDTItem" , Namespace = "QueryViewerServices" )]
	[Serializable]
	[XmlSerializerFormat]	public class Sdtgxpl_SDTItem : GxUserType
	{
		public Sdtgxpl_SDTItem( )
		{
			/* Constructor for serialization */

		}

		public Sdtgxpl_SDTItem(IGxContext context)
		{
			this.context = context;	
			initialize();
		}
		static Hashtable mapper;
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
			AddObjectProperty("IsCollection", gxTpr_Iscollection, false);
			AddObjectProperty("IsSimpleItem", gxTpr_Issimpleitem, false);
			if ( ( gxTv_Sdtgxpl_SDTItem_Simplecol != null ) && ( gxTv_Sdtgxpl_SDTItem_Simplecol.Count > 0 ) )
			{
				AddObjectProperty("SimpleCol", gxTv_Sdtgxpl_SDTItem_Simplecol, false);
			}
			if ( ( gxTv_Sdtgxpl_SDTItem_Structcol != null ) && ( gxTv_Sdtgxpl_SDTItem_Structcol.Count > 0 ) )
			{
				AddObjectProperty("StructCol", gxTv_Sdtgxpl_SDTItem_Structcol, false);
			}
			return;
		}

		[SoapElement(ElementName="IsCollection" )]
		[XmlElement(ElementName="IsCollection"   )]
		public bool gxTpr_Iscollection
		{
			get {
				return gxTv_Sdtgxpl_SDTItem_Iscollection; 
			}
			set {
				gxTv_Sdtgxpl_SDTItem_Iscollection = value;
				SetDirty("Iscollection");
			}
		}

		[SoapElement(ElementName="IsSimpleItem" )]
		[XmlElement(ElementName="IsSimpleItem"   )]
		public bool gxTpr_Issimpleitem
		{
			get {
				return gxTv_Sdtgxpl_SDTItem_Issimpleitem; 
			}
			set {
				gxTv_Sdtgxpl_SDTItem_Issimpleitem = value;
				SetDirty("Issimpleitem");
			}
		}

		[XmlArray(ElementName="SimpleCol"  )]
		[XmlArrayItem(ElementName="Item" , IsNullable=false )]
		[SoapElement(ElementName="SimpleCol" )]
		public GxSimpleCollection<string> gxTpr_Simplecol
		{
			get {
				if ( gxTv_Sdtgxpl_SDTItem_Simplecol == null )
				{
					gxTv_Sdtgxpl_SDTItem_Simplecol = new GxSimpleCollection<string>();
				}
				SetDirty("Simplecol");
				return gxTv_Sdtgxpl_SDTItem_Simplecol ; 
			}
			set {
				gxTv_Sdtgxpl_SDTItem_Simplecol = value;
				SetDirty("Simplecol");
			}
		}

		[XmlArray(ElementName="StructCol"  )]
		[XmlArrayItem(ElementName="SDTStruct" , IsNullable=false )]
		[SoapElement(ElementName="StructCol" )]
		public GXBaseCollection<Sdtgxpl_SDTStruct> gxTpr_Structcol
		{
			get {
				if ( gxTv_Sdtgxpl_SDTItem_Structcol == null )
				{
					gxTv_Sdtgxpl_SDTItem_Structcol = new GXBaseCollection<Sdtgxpl_SDTStruct>( context, "gxpl_SDTStruct", "");
				}
				SetDirty("Structcol");
				return gxTv_Sdtgxpl_SDTItem_Structcol ; 
			}
			set {
				gxTv_Sdtgxpl_SDTItem_Structcol = value;
				SetDirty("Structcol");
			}
		}

		public override Boolean ShouldSerializeSdtJson()
		{
			return true;
		}

		#region Declaration

		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;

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

		public void initialize( )
		{
			gxTv_Sdtgxpl_SDTItem_Iscollection = false;
			gxTv_Sdtgxpl_SDTItem_Issimpleitem = false;
			return  ;
		}

		protected bool gxTv_Sdtgxpl_SDTItem_Iscollection;
		 
		protected bool gxTv_Sdtgxpl_SDTItem_Issimpleitem;
		 
		protected GxSimpleCollection<string> gxTv_Sdtgxpl_SDTItem_Simplecol = null;
		 
		protected GXBaseCollection<Sdtgxpl_SDTStruct> gxTv_Sdtgxpl_SDTItem_Structcol = null;
		 
		#endregion
	}
	#region Rest interface
	[DataContract(Name = @"gxpl_SDTItem", Namespace = "QueryViewerServices")]
	[GxJsonSerialization("default")]
	public class Sdtgxpl_SDTItem_RESTInterface : GxGenericCollectionItem<Sdtgxpl_SDTItem>, System.Web.SessionState.IRequiresSessionState
	{
		public Sdtgxpl_SDTItem_RESTInterface( ) : base()
		{	
		}

		public Sdtgxpl_SDTItem_RESTInterface( Sdtgxpl_SDTItem psdt ) : base(psdt)
		{	
		}

		[DataMember( Name = "IsCollection" , Order = 0 )]
		public bool gxTpr_Iscollection
		{
			get { 
				return sdt.gxTpr_Iscollection;
			}
			set { 
				sdt.gxTpr_Iscollection = value;
			}
		}

		[DataMember( Name = "IsSimpleItem" , Order = 1 )]
		public bool gxTpr_Issimpleitem
		{
			get { 
				return sdt.gxTpr_Issimpleitem;
			}
			set { 
				sdt.gxTpr_Issimpleitem = value;
			}
		}

		[DataMember( Name = "SimpleCol" , Order = 2 )]
		public GxSimpleCollection<string> gxTpr_Simplecol
		{
			get { 
				return sdt.gxTpr_Simplecol;
			}
			set { 
				sdt.gxTpr_Simplecol = value;
			}
		}

		[DataMember( Name = "StructCol" , Order = 3 )]
		public GxGenericCollection<Sdtgxpl_SDTStruct_RESTInterface> gxTpr_Structcol
		{
			get { 
				return new GxGenericCollection<Sdtgxpl_SDTStruct_RESTInterface>(sdt.gxTpr_Structcol);
			}
			set { 
				value.LoadCollection(sdt.gxTpr_Structcol);
			}
		}

		public Sdtgxpl_SDTItem sdt
		{
			get { 
				return (Sdtgxpl_SDTItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new Sdtgxpl_SDTItem();
			}
		}
	}
	#endregion
}
