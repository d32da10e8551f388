using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.SessionState;
using GeneXus.Utils;
using GeneXus.Application;
#pragma warning disable 1591
namespace QueryViewer.Services {
	/// <summary>
	/// One recordset row: its column values in field order. An empty row is left out of JSON.
	/// </summary>
	[XmlRoot(ElementName = "gxpl_Row")]
	[XmlType(TypeName = "gxpl_Row", Namespace = "QueryViewerServices")]
	[SerializableAttribute()]
	[XmlSerializerFormat]
	public class Sdtgxpl_Row : GxUserType
	{
		public Sdtgxpl_Row( )
		{
			/* Constructor for serialization */
			gxTv_Sdtgxpl_Row_Columns = null;

		}

		public Sdtgxpl_Row(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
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
			return;
		}

		public override void ToJSON(bool includeState)
		{
			if ( gxTv_Sdtgxpl_Row_Columns != null )
			{
				AddObjectProperty("Columns", gxTv_Sdtgxpl_Row_Columns, false);
			}
			return;
		}
		#endregion

		#region Properties
		 
		[XmlArray(ElementName="Columns"  )]
		[XmlArrayItem(ElementName="Value" , IsNullable=false )]
		[SoapElement(ElementName="Columns" )]
		public GXBaseCollection<Sdtgxpl_Value> gxTpr_Columns_GXBaseCollection
		{
			get {
				if ( gxTv_Sdtgxpl_Row_Columns == null )
				{
					gxTv_Sdtgxpl_Row_Columns = new GXBaseCollection<Sdtgxpl_Value>(context, "gxpl_Value", "");
				}
				return gxTv_Sdtgxpl_Row_Columns  ; 
			}
			set {
				gxTv_Sdtgxpl_Row_Columns_N = false;
				gxTv_Sdtgxpl_Row_Columns = value;
			}
		}

		[XmlIgnore]
		[SoapIgnore]
		public GXBaseCollection<Sdtgxpl_Value> gxTpr_Columns
		{
			get {
				if ( gxTv_Sdtgxpl_Row_Columns == null )
				{
					gxTv_Sdtgxpl_Row_Columns = new GXBaseCollection<Sdtgxpl_Value>(context, "gxpl_Value", "");
				}
				gxTv_Sdtgxpl_Row_Columns_N = false;
				SetDirty("Columns");
				return gxTv_Sdtgxpl_Row_Columns ; 
			}
			set {
				gxTv_Sdtgxpl_Row_Columns_N = false;
				gxTv_Sdtgxpl_Row_Columns = value;
				SetDirty("Columns");
			}
		}

		public void gxTv_Sdtgxpl_Row_Columns_SetNull()
		{
			gxTv_Sdtgxpl_Row_Columns_N = true;
			gxTv_Sdtgxpl_Row_Columns = null;
		}

		public bool gxTv_Sdtgxpl_Row_Columns_IsNull()
		{
			return (gxTv_Sdtgxpl_Row_Columns==null) ; 
		}
		public bool ShouldSerializegxTpr_Columns_GXBaseCollection_Json()
		{
			return (gxTv_Sdtgxpl_Row_Columns != null) && (gxTv_Sdtgxpl_Row_Columns.Count > 0) ;
		}
		 
		public override Boolean ShouldSerializeSdtJson()
		{
			return false
			|| ShouldSerializegxTpr_Columns_GXBaseCollection_Json()
			|| false ;
		}

		#endregion

		#region Static type properties
		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;
		override protected GXTypeInfo TypeInfo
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
		#endregion
	
		#region Initialization
		public void initialize()
		{
			gxTv_Sdtgxpl_Row_Columns_N = true;
			return  ;
		}
		#endregion

		#region Declaration

		protected bool gxTv_Sdtgxpl_Row_Columns_N ;

		protected GXBaseCollection<Sdtgxpl_Value> gxTv_Sdtgxpl_Row_Columns = null;
		#endregion
	}

	#region Rest interface
	[DataContract(Name = "gxpl_Row", Namespace = "QueryViewerServices")]
	[GxJsonSerialization("default")]
	public class Sdtgxpl_Row_RESTInterface : GxGenericCollectionItem<Sdtgxpl_Row>, IRequiresSessionState
	{
		public Sdtgxpl_Row_RESTInterface() : base()
		{
		}

		public Sdtgxpl_Row_RESTInterface(Sdtgxpl_Row psdt) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="Columns", Order=0, EmitDefaultValue=false)]
		public GxGenericCollection<Sdtgxpl_Value_RESTInterface> gxTpr_Columns
		{
			get {
				if (sdt.ShouldSerializegxTpr_Columns_GXBaseCollection_Json())
					return new GxGenericCollection<Sdtgxpl_Value_RESTInterface>(sdt.gxTpr_Columns); 
				else
					return null;
			}

			set { 
				value.LoadCollection(sdt.gxTpr_Columns);
			}
		}

		public Sdtgxpl_Row sdt
		{
			get { 
				return (Sdtgxpl_Row)Sdt;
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
				sdt = new Sdtgxpl_Row() ;
			}
		}
		#endregion
	}
	#endregion
}
#pragma warning restore 1591
