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
	/// Header of a result line or column: the axis values it stands for, the index of the data
	/// field's name whose values it holds and whether it is a subtotal. An empty axis list is left
	/// out of JSON.
	/// </summary>
	[XmlRoot(ElementName = "gxpl_Header")]
	[XmlType(TypeName = "gxpl_Header", Namespace = "QueryViewerServices")]
	[SerializableAttribute()]
	[XmlSerializerFormat]
	public class Sdtgxpl_Header : GxUserType
	{
		public Sdtgxpl_Header( )
		{
			/* Constructor for serialization */
			gxTv_Sdtgxpl_Header_Axis = null;
			gxTv_Sdtgxpl_Header_Axis_N = true;
		}

		public Sdtgxpl_Header(IGxContext context)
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
			if ( gxTv_Sdtgxpl_Header_Axis != null )
			{
				AddObjectProperty("Axis", gxTv_Sdtgxpl_Header_Axis, false);
			}
			AddObjectProperty("DataFieldNameIndex", gxTpr_Datafieldnameindex, false);
			AddObjectProperty("IsSubtotal", gxTpr_Issubtotal, false);
			return;
		}
		#endregion

		#region Properties

		[XmlArray(ElementName="Axis"  )]
		[XmlArrayItem(ElementName="Axis" , IsNullable=false )]
		[SoapElement(ElementName="Axis" )]
		public GXBaseCollection<Sdtgxpl_Header_Axis> gxTpr_Axis_GXBaseCollection
		{
			get {
				if ( gxTv_Sdtgxpl_Header_Axis == null )
				{
					gxTv_Sdtgxpl_Header_Axis = new GXBaseCollection<Sdtgxpl_Header_Axis>(context, "gxpl_Header.Axis", "");
				}
				return gxTv_Sdtgxpl_Header_Axis  ; 
			}
			set {
				gxTv_Sdtgxpl_Header_Axis_N = false;
				gxTv_Sdtgxpl_Header_Axis = value;
			}
		}

		[XmlIgnore]
		[SoapIgnore]
		public GXBaseCollection<Sdtgxpl_Header_Axis> gxTpr_Axis
		{
			get {
				if ( gxTv_Sdtgxpl_Header_Axis == null )
				{
					gxTv_Sdtgxpl_Header_Axis = new GXBaseCollection<Sdtgxpl_Header_Axis>(context, "gxpl_Header.Axis", "");
				}
				gxTv_Sdtgxpl_Header_Axis_N = false;
				SetDirty("Axis");
				return gxTv_Sdtgxpl_Header_Axis ; 
			}
			set {
				gxTv_Sdtgxpl_Header_Axis_N = false;
				gxTv_Sdtgxpl_Header_Axis = value;
				SetDirty("Axis");
			}
		}

		public void gxTv_Sdtgxpl_Header_Axis_SetNull()
		{
			gxTv_Sdtgxpl_Header_Axis_N = true;
			gxTv_Sdtgxpl_Header_Axis = null;
		}

		public bool gxTv_Sdtgxpl_Header_Axis_IsNull()
		{
			return (gxTv_Sdtgxpl_Header_Axis==null) ; 
		}
		public bool ShouldSerializegxTpr_Axis_GXBaseCollection_Json()
		{
			return (gxTv_Sdtgxpl_Header_Axis != null) && (gxTv_Sdtgxpl_Header_Axis.Count > 0) ;
		}

		[SoapElement(ElementName="DataFieldNameIndex")]
		[XmlElement(ElementName="DataFieldNameIndex")]
		public long gxTpr_Datafieldnameindex
		{
			get { 
				return gxTv_Sdtgxpl_Header_Datafieldnameindex; 
			}
			set { 
				gxTv_Sdtgxpl_Header_Datafieldnameindex = value;
				SetDirty("Datafieldnameindex");
			}
		}

		[SoapElement(ElementName="IsSubtotal")]
		[XmlElement(ElementName="IsSubtotal")]
		public bool gxTpr_Issubtotal
		{
			get { 
				return gxTv_Sdtgxpl_Header_Issubtotal; 
			}
			set { 
				gxTv_Sdtgxpl_Header_Issubtotal = value;
				SetDirty("Issubtotal");
			}
		}

		public override Boolean ShouldSerializeSdtJson()
		{
			return true;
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
			gxTv_Sdtgxpl_Header_Axis_N = true;
			return  ;
		}
		#endregion

		#region Declaration

		protected bool gxTv_Sdtgxpl_Header_Axis_N ;
		protected GXBaseCollection<Sdtgxpl_Header_Axis> gxTv_Sdtgxpl_Header_Axis = null;
		protected long gxTv_Sdtgxpl_Header_Datafieldnameindex ;
		protected bool gxTv_Sdtgxpl_Header_Issubtotal ;
		#endregion
	}

	#region Rest interface
	[DataContract(Name = "gxpl_Header", Namespace = "QueryViewerServices")]
	[GxJsonSerialization("default")]
	public class Sdtgxpl_Header_RESTInterface : GxGenericCollectionItem<Sdtgxpl_Header>, IRequiresSessionState
	{
		public Sdtgxpl_Header_RESTInterface() : base()
		{
		}

		public Sdtgxpl_Header_RESTInterface(Sdtgxpl_Header psdt) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="Axis", Order=0, EmitDefaultValue=false)]
		public GxGenericCollection<Sdtgxpl_Header_Axis_RESTInterface> gxTpr_Axis
		{
			get {
				if (sdt.ShouldSerializegxTpr_Axis_GXBaseCollection_Json())
					return new GxGenericCollection<Sdtgxpl_Header_Axis_RESTInterface>(sdt.gxTpr_Axis); 
				else
					return null;
			}

			set { 
				value.LoadCollection(sdt.gxTpr_Axis);
			}
		}

		[DataMember(Name="DataFieldNameIndex", Order=1)]
		public string gxTpr_Datafieldnameindex
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Datafieldnameindex), 12, 0));
			}
			set { 
				sdt.gxTpr_Datafieldnameindex = (long)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember(Name="IsSubtotal", Order=2)]
		public bool gxTpr_Issubtotal
		{
			get { 
				return sdt.gxTpr_Issubtotal;
			}
			set { 
				sdt.gxTpr_Issubtotal = value;
			}
		}

		public Sdtgxpl_Header sdt
		{
			get { 
				return (Sdtgxpl_Header)Sdt;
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
				sdt = new Sdtgxpl_Header() ;
			}
		}
		#endregion
	}
	#endregion
}
#pragma warning restore 1591
