/*
 * Describes a labelled rectangle with an optional list of property/value items. It holds a label,
 * a decimal confidence and integer top, left, width and height. It serializes as GeneXus JSON in
 * ToJSON, as XML or SOAP through the attributed gxTpr_ properties, and as a REST DataContract
 * through SdtOutputRegion_RESTInterface, which wraps one SdtOutputRegion. The REST wrapper carries
 * the four coordinates as strings, while the class itself keeps them as int. Setters record
 * changes with SetDirty, and the Info list is created on first read.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Globalization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Reports;
using GeneXus.Resources;

namespace GeneXus.AI.dravador
{
	[XmlRoot(ElementName="OutputRegion")]
	[XmlType(TypeName="OutputRegion" , Namespace="DravaDor" )]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat()]
	public class SdtOutputRegion : GxUserType
	{
		public SdtOutputRegion( )
		{
			gxTv_SdtOutputRegion_Label = "";
		}

		/// <summary>
		/// Keeps the context for the lazily built Info collection and calls initialize, which
		/// empties the label and raises the _N null flag for Info. Confidence and the coordinates
		/// stay at 0 on both construction paths.
		/// </summary>
		public SdtOutputRegion( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// Shared static table that nothing in this class fills, so every lookup returns null.
		/// </summary>
		public override string JsonMap( string value )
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
		/// All four coordinates are always emitted, so a region never assigned reports 0 for each.
		/// Info appears whenever the collection object exists, even if it is empty.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("label", gxTpr_Label, false);


			AddObjectProperty("confidence", gxTpr_Confidence, false);


			AddObjectProperty("top", gxTpr_Top, false);


			AddObjectProperty("left", gxTpr_Left, false);


			AddObjectProperty("width", gxTpr_Width, false);


			AddObjectProperty("height", gxTpr_Height, false);

			if (gxTv_SdtOutputRegion_Info != null)
			{
				AddObjectProperty("Info", gxTv_SdtOutputRegion_Info, false);
			}
		}
		#endregion

		#region Properties

		[  XmlElement(ElementName="label")]
		[  SoapElement(ElementName="label")]
		public  string gxTpr_Label
		{
			get {
				return gxTv_SdtOutputRegion_Label; 
			}
			set {
				gxTv_SdtOutputRegion_Label = (string)(value);
				SetDirty("Label");
			}
		}

		/// <summary>
		/// String twin used by XML and SOAP. The decimal is written with the invariant culture, so
		/// 0.5 is always "0.5", and incoming text is parsed back through NumberUtil.Val. The
		/// decimal property below is XmlIgnore'd, so confidence is serialized only once.
		/// </summary>
		[XmlElement(ElementName="confidence")]
		[SoapElement(ElementName="confidence")]
		public  string gxTpr_Confidence_double
		{
			get {
				return Convert.ToString( gxTv_SdtOutputRegion_Confidence, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtOutputRegion_Confidence =  NumberUtil.Val( value);
			}
		}

		[SoapIgnore]
        [System.Xml.Serialization.XmlIgnore]
		public  decimal gxTpr_Confidence
		{
			get {
				return gxTv_SdtOutputRegion_Confidence; 
			}
			set {
				gxTv_SdtOutputRegion_Confidence = (decimal)(value);
				SetDirty("Confidence");
			}
		}
		[XmlElement(ElementName="top")]
		[SoapElement(ElementName="top")]
		public  int gxTpr_Top
		{
			get {
				return gxTv_SdtOutputRegion_Top; 
			}
			set {
				gxTv_SdtOutputRegion_Top = (int)(value);
				SetDirty("Top");
			}
		}

		[XmlElement(ElementName="left")]
		[SoapElement(ElementName="left")]
		public  int gxTpr_Left
		{
			get {
				return gxTv_SdtOutputRegion_Left; 
			}
			set {
				gxTv_SdtOutputRegion_Left = (int)(value);
				SetDirty("Left");
			}
		}

		[XmlElement(ElementName="width")]
		[SoapElement(ElementName="width")]
		public  int gxTpr_Width
		{
			get {
				return gxTv_SdtOutputRegion_Width; 
			}
			set {
				gxTv_SdtOutputRegion_Width = (int)(value);
				SetDirty("Width");
			}
		}

		[XmlElement(ElementName="height")]
		[SoapElement(ElementName="height")]
		public  int gxTpr_Height
		{
			get {
				return gxTv_SdtOutputRegion_Height; 
			}
			set {
				gxTv_SdtOutputRegion_Height = (int)(value);
				SetDirty("Height");
			}
		}


		#nullable enable
		/// <summary>
		/// A read creates the collection when it is null and marks Info dirty even if the caller
		/// only inspects it. Assigning a value clears the _N null flag.
		/// </summary>
		[XmlArray(ElementName="Info")]
		[SoapElement(ElementName="Info")]
		[XmlArrayItem(ElementName="Item", IsNullable=false )]
		public  GXBaseCollection<SdtOutputRegion_Item>? gxTpr_Info
 		{
 			get { 
				if ( gxTv_SdtOutputRegion_Info == null )
				{
					gxTv_SdtOutputRegion_Info = new GXBaseCollection<SdtOutputRegion_Item>(context, "OutputRegion.Item", "");
				}
				SetDirty("Info");
				return gxTv_SdtOutputRegion_Info; 
			}
			set { 
				gxTv_SdtOutputRegion_Info_N = false;
				gxTv_SdtOutputRegion_Info = value;
				SetDirty("Info");
			}		
		}
		#nullable restore
		/// <summary>
		/// Raises the _N flag and drops the list. The next read of gxTpr_Info recreates an empty
		/// collection.
		/// </summary>
		public void gxTv_SdtOutputRegion_Info_SetNull()
		{
			gxTv_SdtOutputRegion_Info_N = true;
			gxTv_SdtOutputRegion_Info = null;
		}

		/// <summary>
		/// Tests the reference rather than the _N flag, so this becomes false after any read of
		/// gxTpr_Info.
		/// </summary>
		public bool gxTv_SdtOutputRegion_Info_IsNull()
		{
			return gxTv_SdtOutputRegion_Info == null;
		}

		/// <summary>
		/// True only for a created list holding at least one item. The REST Info getter depends on
		/// this to omit empty lists.
		/// </summary>
		public bool ShouldSerializegxTpr_Info_GxSimpleCollection_Json()
		{
			return (gxTv_SdtOutputRegion_Info!=null && gxTv_SdtOutputRegion_Info.Count>0);
		}


		override public bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#endregion
		#region Attributes

		#endregion

		#region Initialization

		/// <summary>
		/// Static backing, so one type-info value is shared by every SdtOutputRegion instance.
		/// </summary>
		override protected GeneXus.Utils.GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps ;
           	}
			set
			{
				_typeProps = value;
           	}
		}

		
		public  void initialize( )
		{
			gxTv_SdtOutputRegion_Label = "";
			gxTv_SdtOutputRegion_Info_N = true;

			return  ;
		}
		#endregion

		#region Declaration
		[XmlIgnore]
		[SoapIgnore]
		static GeneXus.Utils.GXTypeInfo _typeProps;
		protected string gxTv_SdtOutputRegion_Label;
		protected decimal gxTv_SdtOutputRegion_Confidence;
		protected int gxTv_SdtOutputRegion_Top;
		protected int gxTv_SdtOutputRegion_Left;
		protected int gxTv_SdtOutputRegion_Width;
		protected int gxTv_SdtOutputRegion_Height;
		protected bool gxTv_SdtOutputRegion_Info_N;
		#nullable enable
		protected GXBaseCollection<SdtOutputRegion_Item>? gxTv_SdtOutputRegion_Info = null;
		#nullable restore
		#endregion
	}

	#region Rest interface
	/// <summary>
	/// REST view of the region. Label and confidence pass straight through, while the coordinates
	/// are converted between int and text.
	/// </summary>
	[DataContract(Name=@"OutputRegion", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtOutputRegion_RESTInterface : GxGenericCollectionItem<SdtOutputRegion>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtOutputRegion_RESTInterface() : base()
		{	
		}

		public SdtOutputRegion_RESTInterface( SdtOutputRegion psdt ) : base(psdt)
		{	
		}


		[DataMember(Name=@"label", Order=0)]
		public  string gxTpr_Label
		{
			get { 
					return sdt.gxTpr_Label;
				}
			set { 
					sdt.gxTpr_Label = (string)(value);
				}
		}
		[DataMember(Name=@"confidence", Order=1)]
		public  decimal gxTpr_Confidence
		{
			get { 
					return sdt.gxTpr_Confidence;
				}
			set { 
					sdt.gxTpr_Confidence = value;
				}
		}
		/// <summary>
		/// Sent as text: Str formats the value with length 8 and no decimals, and LTrim removes the
		/// leading padding, so 42 goes out as "42". On input, the text is parsed with "." as the
		/// decimal separator and cast to int. That cast truncates toward zero, so a parsed 12.7
		/// becomes 12, and it throws OverflowException outside the int range.
		/// </summary>
		[DataMember(Name=@"top", Order=2)]
		public  string gxTpr_Top
		{
			get { 
					return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Top), 8, 0));
				}
			set { 
					sdt.gxTpr_Top = (int)(NumberUtil.Val( value, "."));
				}
		}
		/// <summary>
		/// Same text conversion as top, applied to left.
		/// </summary>
		[DataMember(Name=@"left", Order=3)]
		public  string gxTpr_Left
		{
			get { 
					return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Left), 8, 0));
				}
			set { 
					sdt.gxTpr_Left = (int)(NumberUtil.Val( value, "."));
				}
		}
		/// <summary>
		/// Same text conversion as top, applied to width.
		/// </summary>
		[DataMember(Name=@"width", Order=4)]
		public  string gxTpr_Width
		{
			get { 
					return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Width), 8, 0));
				}
			set { 
					sdt.gxTpr_Width = (int)(NumberUtil.Val( value, "."));
				}
		}
		/// <summary>
		/// Same text conversion as top, applied to height.
		/// </summary>
		[DataMember(Name=@"height", Order=5)]
		public  string gxTpr_Height
		{
			get { 
					return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Height), 8, 0));
				}
			set { 
					sdt.gxTpr_Height = (int)(NumberUtil.Val( value, "."));
				}
		}
		[DataMember(Name=@"Info", Order=6, EmitDefaultValue=false)]
		#nullable enable
		public  GxGenericCollection<SdtOutputRegion_Item_RESTInterface>? gxTpr_Info
		{
			// Returns null for a missing or empty list, so with EmitDefaultValue=false the Info
			// member is left out of the REST output. ToJSON would still emit an empty list.
			get { 
					if (sdt.ShouldSerializegxTpr_Info_GxSimpleCollection_Json())
						return new GxGenericCollection<SdtOutputRegion_Item_RESTInterface>(sdt.gxTpr_Info);
					return null;
				}
		    set {
					value.LoadCollection(sdt.gxTpr_Info);
				}
		}
		#nullable restore


		#region Nested Sdt
		public SdtOutputRegion sdt
		{
			get { 
					return (SdtOutputRegion)Sdt;
				} 
			set { 
					Sdt = value;
				}
		}
		#endregion

		#region Old Nested Sdt Support
		/// <summary>
		/// Data contract deserialization does not call constructors, so this supplies an empty
		/// SdtOutputRegion before the setters, including the coordinate conversions, forward to it.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new GeneXus.AI.dravador.SdtOutputRegion() ;
			}
		}
		#endregion
	}
	#endregion
}
