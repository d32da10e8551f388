/*
 * Represents one line as an optional header object and a collection of subtotal columns, with a
 * REST wrapper that serializes the same data as data-contract JSON. Both members are created
 * lazily when their getters are read. ToJSON and the ShouldSerialize checks inspect the backing
 * fields directly, so absent members stay absent. The wrapper emits Header only when it exists and
 * Columns only when it holds at least one item; otherwise it returns null, and the member is
 * dropped.
 */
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
	[XmlRoot(ElementName = "gxpl_Line")]
	[XmlType(TypeName = "gxpl_Line", Namespace = "QueryViewerServices")]
	[SerializableAttribute()]
	[XmlSerializerFormat]
	public class Sdtgxpl_Line : GxUserType
	{
		/// <summary>
		/// Leaves both members null, so a fresh line serializes as empty until something is
		/// assigned or a getter is read.
		/// </summary>
		public Sdtgxpl_Line( )
		{
			/* Constructor for serialization */
			gxTv_Sdtgxpl_Line_Header = null;
			gxTv_Sdtgxpl_Line_Header_N = true;

			gxTv_Sdtgxpl_Line_Columns = null;

		}

		public Sdtgxpl_Line(IGxContext context)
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
			// Checks the fields rather than the getters, because reading a getter would create an
			// empty member.
			if ( gxTv_Sdtgxpl_Line_Header != null )
			{
				AddObjectProperty("Header", gxTv_Sdtgxpl_Line_Header, false);
			}
			if ( gxTv_Sdtgxpl_Line_Columns != null )
			{
				AddObjectProperty("Columns", gxTv_Sdtgxpl_Line_Columns, false);
			}
			return;
		}
		#endregion

		#region Properties

		[XmlElement(ElementName="Header")]
		[SoapElement(ElementName="Header")]
		public Sdtgxpl_Header gxTpr_Header
		{
			get {
				// Reading Header creates an empty header on demand and marks it changed. After any
				// read, the line counts as having a header for JSON.
				if ( gxTv_Sdtgxpl_Line_Header == null )
				{
					gxTv_Sdtgxpl_Line_Header = new Sdtgxpl_Header(context);
					SetDirty("Header");
				}
				return gxTv_Sdtgxpl_Line_Header; 
			}
			set {
				gxTv_Sdtgxpl_Line_Header = value;
				SetDirty("Header");
			}
		}

		public void gxTv_Sdtgxpl_Line_Header_SetNull()
		{
			gxTv_Sdtgxpl_Line_Header_N = true;
			gxTv_Sdtgxpl_Line_Header = null;
		}

		public bool gxTv_Sdtgxpl_Line_Header_IsNull()
		{
			return (gxTv_Sdtgxpl_Line_Header==null) ; 
		}
		public bool ShouldSerializegxTpr_Header_Json()
		{
			return  (gxTv_Sdtgxpl_Line_Header_IsNull()==false) ;
		}
		 
		/// <summary>
		/// XmlSerializer uses this form and writes each item as a Subtotal element. Its getter
		/// creates the collection without touching the null flag or the dirty state.
		/// </summary>
		[XmlArray(ElementName="Columns"  )]
		[XmlArrayItem(ElementName="Subtotal" , IsNullable=false )]
		[SoapElement(ElementName="Columns" )]
		public GXBaseCollection<Sdtgxpl_Subtotal> gxTpr_Columns_GXBaseCollection
		{
			get {
				if ( gxTv_Sdtgxpl_Line_Columns == null )
				{
					gxTv_Sdtgxpl_Line_Columns = new GXBaseCollection<Sdtgxpl_Subtotal>(context, "gxpl_Subtotal", "");
				}
				return gxTv_Sdtgxpl_Line_Columns  ; 
			}
			set {
				gxTv_Sdtgxpl_Line_Columns_N = false;
				gxTv_Sdtgxpl_Line_Columns = value;
			}
		}

		[XmlIgnore]
		[SoapIgnore]
		public GXBaseCollection<Sdtgxpl_Subtotal> gxTpr_Columns
		{
			// Unlike the XML form, every read of this getter also clears the null flag and marks
			// Columns changed, even when nothing is modified.
			get {
				if ( gxTv_Sdtgxpl_Line_Columns == null )
				{
					gxTv_Sdtgxpl_Line_Columns = new GXBaseCollection<Sdtgxpl_Subtotal>(context, "gxpl_Subtotal", "");
				}
				gxTv_Sdtgxpl_Line_Columns_N = false;
				SetDirty("Columns");
				return gxTv_Sdtgxpl_Line_Columns ; 
			}
			set {
				gxTv_Sdtgxpl_Line_Columns_N = false;
				gxTv_Sdtgxpl_Line_Columns = value;
				SetDirty("Columns");
			}
		}

		public void gxTv_Sdtgxpl_Line_Columns_SetNull()
		{
			gxTv_Sdtgxpl_Line_Columns_N = true;
			gxTv_Sdtgxpl_Line_Columns = null;
		}

		public bool gxTv_Sdtgxpl_Line_Columns_IsNull()
		{
			return (gxTv_Sdtgxpl_Line_Columns==null) ; 
		}
		/// <summary>
		/// An empty collection counts the same as a missing one: null and zero items both give
		/// false.
		/// </summary>
		public bool ShouldSerializegxTpr_Columns_GXBaseCollection_Json()
		{
			return (gxTv_Sdtgxpl_Line_Columns != null) && (gxTv_Sdtgxpl_Line_Columns.Count > 0) ;
		}
		 
		/// <summary>
		/// True when either member would be written. For example, a line with no header and an
		/// empty Columns collection yields false, but reading gxTpr_Header once makes it true.
		/// </summary>
		public override Boolean ShouldSerializeSdtJson()
		{
			return false
			|| ShouldSerializegxTpr_Header_Json()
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
			gxTv_Sdtgxpl_Line_Header_N = true;
			gxTv_Sdtgxpl_Line_Columns_N = true;
			return  ;
		}
		#endregion

		#region Declaration

		protected bool gxTv_Sdtgxpl_Line_Header_N ;
		protected bool gxTv_Sdtgxpl_Line_Columns_N ;

		protected Sdtgxpl_Header gxTv_Sdtgxpl_Line_Header = null;
		protected GXBaseCollection<Sdtgxpl_Subtotal> gxTv_Sdtgxpl_Line_Columns = null;
		#endregion
	}

	#region Rest interface
	[DataContract(Name = "gxpl_Line", Namespace = "QueryViewerServices")]
	[GxJsonSerialization("default")]
	public class Sdtgxpl_Line_RESTInterface : GxGenericCollectionItem<Sdtgxpl_Line>, IRequiresSessionState
	{
		public Sdtgxpl_Line_RESTInterface() : base()
		{
		}

		public Sdtgxpl_Line_RESTInterface(Sdtgxpl_Line psdt) : base(psdt)
		{	
		}

		#region Rest Properties

		/// <summary>
		/// Because EmitDefaultValue is false, the member is dropped when the getter returns null.
		/// </summary>
		[DataMember(Name="Header", Order=0, EmitDefaultValue=false)]
		public Sdtgxpl_Header_RESTInterface gxTpr_Header
		{
			get {
				// The check runs before sdt.gxTpr_Header is touched, so serializing does not
				// create a header that was never set.
				if (sdt.ShouldSerializegxTpr_Header_Json())
					return new Sdtgxpl_Header_RESTInterface(sdt.gxTpr_Header); 
				else
					return null;
			}

			set { 
				sdt.gxTpr_Header = value.sdt;
			}
		}

		[DataMember(Name="Columns", Order=1, EmitDefaultValue=false)]
		public GxGenericCollection<Sdtgxpl_Subtotal_RESTInterface> gxTpr_Columns
		{
			get {
				if (sdt.ShouldSerializegxTpr_Columns_GXBaseCollection_Json())
					return new GxGenericCollection<Sdtgxpl_Subtotal_RESTInterface>(sdt.gxTpr_Columns); 
				else
					return null;
			}

			// Reading sdt.gxTpr_Columns creates the target collection if needed before it is
			// passed to LoadCollection on the incoming collection.
			set { 
				value.LoadCollection(sdt.gxTpr_Columns);
			}
		}

		public Sdtgxpl_Line sdt
		{
			get { 
				return (Sdtgxpl_Line)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Gives the setters above a line to write into, because the data-contract serializer does
		/// not run constructors.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new Sdtgxpl_Line() ;
			}
		}
		#endregion
	}
	#endregion
}
#pragma warning restore 1591
