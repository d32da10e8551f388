/*
 * Holds a set of lines together with their column headers and a list of visible line numbers. It
 * serializes to XML through attribute-marked properties and to JSON through ToJSON. Each of the
 * three collections has two properties over one field. The XML-facing property's getter only
 * creates the collection on demand. The property that XML ignores also clears the null flag and
 * marks the member changed on every read. SetNull drops a collection, IsNull reports a null field,
 * and the ShouldSerialize checks treat null and empty alike, which decides whether the whole
 * object is emitted.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Application;
#pragma warning disable 1591
namespace QueryViewer.Services {
	[XmlRoot(ElementName = "gxpl_Lineset")]
	[XmlType(TypeName = "gxpl_Lineset", Namespace = "QueryViewerServices")]
	[SerializableAttribute()]
	[XmlSerializerFormat]
	public class Sdtgxpl_Lineset : GxUserType
	{
		/// <summary>
		/// All three collections start null, so nothing is emitted until one is assigned or filled.
		/// </summary>
		public Sdtgxpl_Lineset( )
		{
			/* Constructor for serialization */
			gxTv_Sdtgxpl_Lineset_Columnheaders = null;

			gxTv_Sdtgxpl_Lineset_Lines = null;

			gxTv_Sdtgxpl_Lineset_Visiblelinenumbers = null;

		}

		/// <summary>
		/// initialize only sets the three null flags; the fields stay null until first access.
		/// </summary>
		public Sdtgxpl_Lineset(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Static and shared across instances. No entries are ever added in this class, so JsonMap
		/// yields null for any name.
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
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// Fields are tested directly so that serializing does not create empty collections
			// through the lazy getters.
			if ( gxTv_Sdtgxpl_Lineset_Columnheaders != null )
			{
				AddObjectProperty("ColumnHeaders", gxTv_Sdtgxpl_Lineset_Columnheaders, false);
			}
			if ( gxTv_Sdtgxpl_Lineset_Lines != null )
			{
				AddObjectProperty("Lines", gxTv_Sdtgxpl_Lineset_Lines, false);
			}
			if ( gxTv_Sdtgxpl_Lineset_Visiblelinenumbers != null )
			{
				AddObjectProperty("VisibleLineNumbers", gxTv_Sdtgxpl_Lineset_Visiblelinenumbers, false);
			}
			return;
		}
		#endregion

		#region Properties
		 
		/// <summary>
		/// XmlSerializer reads and writes through this form, with each element written as Header
		/// inside ColumnHeaders.
		/// </summary>
		[XmlArray(ElementName="ColumnHeaders"  )]
		[XmlArrayItem(ElementName="Header" , IsNullable=false )]
		[SoapElement(ElementName="ColumnHeaders" )]
		public GXBaseCollection<Sdtgxpl_Header> gxTpr_Columnheaders_GXBaseCollection
		{
			get {
				if ( gxTv_Sdtgxpl_Lineset_Columnheaders == null )
				{
					gxTv_Sdtgxpl_Lineset_Columnheaders = new GXBaseCollection<Sdtgxpl_Header>(context, "gxpl_Header", "");
				}
				return gxTv_Sdtgxpl_Lineset_Columnheaders  ; 
			}
			set {
				gxTv_Sdtgxpl_Lineset_Columnheaders_N = false;
				gxTv_Sdtgxpl_Lineset_Columnheaders = value;
			}
		}

		[XmlIgnore]
		[SoapIgnore]
		public GXBaseCollection<Sdtgxpl_Header> gxTpr_Columnheaders
		{
			// Any read marks ColumnHeaders changed and clears its flag, even if the caller only
			// looks.
			get {
				if ( gxTv_Sdtgxpl_Lineset_Columnheaders == null )
				{
					gxTv_Sdtgxpl_Lineset_Columnheaders = new GXBaseCollection<Sdtgxpl_Header>(context, "gxpl_Header", "");
				}
				gxTv_Sdtgxpl_Lineset_Columnheaders_N = false;
				SetDirty("Columnheaders");
				return gxTv_Sdtgxpl_Lineset_Columnheaders ; 
			}
			set {
				gxTv_Sdtgxpl_Lineset_Columnheaders_N = false;
				gxTv_Sdtgxpl_Lineset_Columnheaders = value;
				SetDirty("Columnheaders");
			}
		}

		public void gxTv_Sdtgxpl_Lineset_Columnheaders_SetNull()
		{
			gxTv_Sdtgxpl_Lineset_Columnheaders_N = true;
			gxTv_Sdtgxpl_Lineset_Columnheaders = null;
		}

		public bool gxTv_Sdtgxpl_Lineset_Columnheaders_IsNull()
		{
			return (gxTv_Sdtgxpl_Lineset_Columnheaders==null) ; 
		}
		/// <summary>
		/// Null and empty both give false; a list with one header gives true.
		/// </summary>
		public bool ShouldSerializegxTpr_Columnheaders_GXBaseCollection_Json()
		{
			return (gxTv_Sdtgxpl_Lineset_Columnheaders != null) && (gxTv_Sdtgxpl_Lineset_Columnheaders.Count > 0) ;
		}
		 
		[XmlArray(ElementName="Lines"  )]
		[XmlArrayItem(ElementName="Line" , IsNullable=false )]
		[SoapElement(ElementName="Lines" )]
		public GXBaseCollection<Sdtgxpl_Line> gxTpr_Lines_GXBaseCollection
		{
			get {
				if ( gxTv_Sdtgxpl_Lineset_Lines == null )
				{
					gxTv_Sdtgxpl_Lineset_Lines = new GXBaseCollection<Sdtgxpl_Line>(context, "gxpl_Line", "");
				}
				return gxTv_Sdtgxpl_Lineset_Lines  ; 
			}
			set {
				gxTv_Sdtgxpl_Lineset_Lines_N = false;
				gxTv_Sdtgxpl_Lineset_Lines = value;
			}
		}

		[XmlIgnore]
		[SoapIgnore]
		public GXBaseCollection<Sdtgxpl_Line> gxTpr_Lines
		{
			get {
				if ( gxTv_Sdtgxpl_Lineset_Lines == null )
				{
					gxTv_Sdtgxpl_Lineset_Lines = new GXBaseCollection<Sdtgxpl_Line>(context, "gxpl_Line", "");
				}
				gxTv_Sdtgxpl_Lineset_Lines_N = false;
				SetDirty("Lines");
				return gxTv_Sdtgxpl_Lineset_Lines ; 
			}
			set {
				gxTv_Sdtgxpl_Lineset_Lines_N = false;
				gxTv_Sdtgxpl_Lineset_Lines = value;
				SetDirty("Lines");
			}
		}

		/// <summary>
		/// Clears the Lines field and sets its flag, so the lines count as absent for JSON and are
		/// rebuilt empty on the next read.
		/// </summary>
		public void gxTv_Sdtgxpl_Lineset_Lines_SetNull()
		{
			gxTv_Sdtgxpl_Lineset_Lines_N = true;
			gxTv_Sdtgxpl_Lineset_Lines = null;
		}

		public bool gxTv_Sdtgxpl_Lineset_Lines_IsNull()
		{
			return (gxTv_Sdtgxpl_Lineset_Lines==null) ; 
		}
		public bool ShouldSerializegxTpr_Lines_GXBaseCollection_Json()
		{
			return (gxTv_Sdtgxpl_Lineset_Lines != null) && (gxTv_Sdtgxpl_Lineset_Lines.Count > 0) ;
		}
		 
		/// <summary>
		/// Holds plain long values, written as Item elements under VisibleLineNumbers.
		/// </summary>
		[XmlArray(ElementName="VisibleLineNumbers"  )]
		[XmlArrayItem(ElementName="Item" , IsNullable=false )]
		[SoapElement(ElementName="VisibleLineNumbers" )]
		public GxSimpleCollection<long> gxTpr_Visiblelinenumbers_GxSimpleCollection
		{
			get {
				if ( gxTv_Sdtgxpl_Lineset_Visiblelinenumbers == null )
				{
					gxTv_Sdtgxpl_Lineset_Visiblelinenumbers = new GxSimpleCollection<long>();
				}
				return gxTv_Sdtgxpl_Lineset_Visiblelinenumbers  ; 
			}
			set {
				gxTv_Sdtgxpl_Lineset_Visiblelinenumbers_N = false;
				gxTv_Sdtgxpl_Lineset_Visiblelinenumbers = value;
			}
		}

		[XmlIgnore]
		[SoapIgnore]
		public GxSimpleCollection<long> gxTpr_Visiblelinenumbers
		{
			// Like the other getters that XML ignores, reading here creates the list if needed,
			// clears the flag and marks the member changed.
			get {
				if ( gxTv_Sdtgxpl_Lineset_Visiblelinenumbers == null )
				{
					gxTv_Sdtgxpl_Lineset_Visiblelinenumbers = new GxSimpleCollection<long>();
				}
				gxTv_Sdtgxpl_Lineset_Visiblelinenumbers_N = false;
				SetDirty("Visiblelinenumbers");
				return gxTv_Sdtgxpl_Lineset_Visiblelinenumbers ; 
			}
			set {
				gxTv_Sdtgxpl_Lineset_Visiblelinenumbers_N = false;
				gxTv_Sdtgxpl_Lineset_Visiblelinenumbers = value;
				SetDirty("Visiblelinenumbers");
			}
		}

		public void gxTv_Sdtgxpl_Lineset_Visiblelinenumbers_SetNull()
		{
			gxTv_Sdtgxpl_Lineset_Visiblelinenumbers_N = true;
			gxTv_Sdtgxpl_Lineset_Visiblelinenumbers = null;
		}

		public bool gxTv_Sdtgxpl_Lineset_Visiblelinenumbers_IsNull()
		{
			return (gxTv_Sdtgxpl_Lineset_Visiblelinenumbers==null) ; 
		}
		public bool ShouldSerializegxTpr_Visiblelinenumbers_GxSimpleCollection_Json()
		{
			return (gxTv_Sdtgxpl_Lineset_Visiblelinenumbers != null) && (gxTv_Sdtgxpl_Lineset_Visiblelinenumbers.Count > 0) ;
		}
		 
		/// <summary>
		/// True when any of the three collections holds at least one item. For example, with
		/// ColumnHeaders and Lines empty and VisibleLineNumbers holding 3 and 7, the result is
		/// still true.
		/// </summary>
		public override Boolean ShouldSerializeSdtJson()
		{
			return false
			|| ShouldSerializegxTpr_Columnheaders_GXBaseCollection_Json()
			|| ShouldSerializegxTpr_Lines_GXBaseCollection_Json()
			|| ShouldSerializegxTpr_Visiblelinenumbers_GxSimpleCollection_Json()
			|| false ;
		}

		#endregion

		#region Static type properties
		/// <summary>
		/// Holds one type description per class, shared by all instances through TypeInfo.
		/// </summary>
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
		/// <summary>
		/// Marks all three collections as null without allocating them.
		/// </summary>
		public void initialize()
		{
			gxTv_Sdtgxpl_Lineset_Columnheaders_N = true;
			gxTv_Sdtgxpl_Lineset_Lines_N = true;
			gxTv_Sdtgxpl_Lineset_Visiblelinenumbers_N = true;
			return  ;
		}
		#endregion

		#region Declaration

		protected bool gxTv_Sdtgxpl_Lineset_Columnheaders_N ;
		protected bool gxTv_Sdtgxpl_Lineset_Lines_N ;
		protected bool gxTv_Sdtgxpl_Lineset_Visiblelinenumbers_N ;

		protected GXBaseCollection<Sdtgxpl_Header> gxTv_Sdtgxpl_Lineset_Columnheaders = null;
		protected GXBaseCollection<Sdtgxpl_Line> gxTv_Sdtgxpl_Lineset_Lines = null;
		protected GxSimpleCollection<long> gxTv_Sdtgxpl_Lineset_Visiblelinenumbers = null;
		#endregion
	}
}
#pragma warning restore 1591
