using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Application;
#pragma warning disable 1591
namespace QueryViewer.Services {
	/// <summary>
	/// One field of a query viewer's output: an axis field or a datum, with its data field, its
	/// type, the axis it is on, how its values are sorted, filtered, expanded, grouped and styled, and
	/// what marks it as a field the services add (quantity, grouping or component fields).
	/// </summary>
	[XmlRoot(ElementName = "gxpl_Field")]
	[XmlType(TypeName = "gxpl_Field", Namespace = "QueryViewerServices")]
	[SerializableAttribute()]
	[System.ServiceModel.XmlSerializerFormat]
	public class Sdtgxpl_Field : GxUserType
	{
		public Sdtgxpl_Field( )
		{
			/* Constructor for serialization */
			gxTv_Sdtgxpl_Field_Name = "";
			gxTv_Sdtgxpl_Field_Type = "";
			gxTv_Sdtgxpl_Field_Caption = "";
			gxTv_Sdtgxpl_Field_Datafield = "";
			gxTv_Sdtgxpl_Field_Gxtype = "";
			gxTv_Sdtgxpl_Field_Aggregation = "";
			gxTv_Sdtgxpl_Field_Picture = "";
			gxTv_Sdtgxpl_Field_Style = "";
			gxTv_Sdtgxpl_Field_Subtotals = "";
			gxTv_Sdtgxpl_Field_Candragtopages = "";
			gxTv_Sdtgxpl_Field_Averagenumerator = "";
			gxTv_Sdtgxpl_Field_Averagedenominator = "";
			gxTv_Sdtgxpl_Field_Clientsideformula = "";
		}

		public Sdtgxpl_Field(IGxContext context)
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
			AddObjectProperty("Name", gxTpr_Name, false);
			AddObjectProperty("Type", gxTpr_Type, false);
			AddObjectProperty("Caption", gxTpr_Caption, false);
			AddObjectProperty("DataField", gxTpr_Datafield, false);
			AddObjectProperty("GXType", gxTpr_Gxtype, false);
			AddObjectProperty("Aggregation", gxTpr_Aggregation, false);
			AddObjectProperty("Picture", gxTpr_Picture, false);
			AddObjectProperty("Style", gxTpr_Style, false);
			AddObjectProperty("Subtotals", gxTpr_Subtotals, false);
			AddObjectProperty("CanDragToPages", gxTpr_Candragtopages, false);
			AddObjectProperty("TargetValue", gxTpr_Targetvalue, false);
			AddObjectProperty("MaximumValue", gxTpr_Maximumvalue, false);
			if ( gxTv_Sdtgxpl_Field_Axis != null )
			{
				AddObjectProperty("Axis", gxTv_Sdtgxpl_Field_Axis, false);
			}
			if ( gxTv_Sdtgxpl_Field_Order != null )
			{
				AddObjectProperty("Order", gxTv_Sdtgxpl_Field_Order, false);
			}
			if ( gxTv_Sdtgxpl_Field_Filter != null )
			{
				AddObjectProperty("Filter", gxTv_Sdtgxpl_Field_Filter, false);
			}
			if ( gxTv_Sdtgxpl_Field_Expandcollapse != null )
			{
				AddObjectProperty("ExpandCollapse", gxTv_Sdtgxpl_Field_Expandcollapse, false);
			}
			if ( gxTv_Sdtgxpl_Field_Grouping != null )
			{
				AddObjectProperty("Grouping", gxTv_Sdtgxpl_Field_Grouping, false);
			}
			if ( gxTv_Sdtgxpl_Field_Analytics != null )
			{
				AddObjectProperty("Analytics", gxTv_Sdtgxpl_Field_Analytics, false);
			}
			if ( gxTv_Sdtgxpl_Field_Valuesstyles != null )
			{
				AddObjectProperty("ValuesStyles", gxTv_Sdtgxpl_Field_Valuesstyles, false);
			}
			if ( gxTv_Sdtgxpl_Field_Conditionalstyles != null )
			{
				AddObjectProperty("ConditionalStyles", gxTv_Sdtgxpl_Field_Conditionalstyles, false);
			}
			AddObjectProperty("AverageNumerator", gxTpr_Averagenumerator, false);
			AddObjectProperty("AverageDenominator", gxTpr_Averagedenominator, false);
			AddObjectProperty("IsClientSideFormula", gxTpr_Isclientsideformula, false);
			AddObjectProperty("ClientSideFormula", gxTpr_Clientsideformula, false);
			AddObjectProperty("IsComponent", gxTpr_Iscomponent, false);
			AddObjectProperty("IsGroupingField", gxTpr_Isgroupingfield, false);
			AddObjectProperty("IsPercentage", gxTpr_Ispercentage, false);
			AddObjectProperty("IsQuantityField", gxTpr_Isquantityfield, false);
			AddObjectProperty("IsSpecialField", gxTpr_Isspecialfield, false);
			AddObjectProperty("IsTranslatable", gxTpr_Istranslatable, false);
			return;
		}
		#endregion

		#region Properties

		[SoapElement(ElementName="Name")]
		[XmlElement(ElementName="Name")]
		public string gxTpr_Name
		{
			get { 
				return gxTv_Sdtgxpl_Field_Name; 
			}
			set { 
				gxTv_Sdtgxpl_Field_Name = value;
				SetDirty("Name");
			}
		}

		[SoapElement(ElementName="Type")]
		[XmlElement(ElementName="Type")]
		public string gxTpr_Type
		{
			get { 
				return gxTv_Sdtgxpl_Field_Type; 
			}
			set { 
				gxTv_Sdtgxpl_Field_Type = value;
				SetDirty("Type");
			}
		}

		[SoapElement(ElementName="Caption")]
		[XmlElement(ElementName="Caption")]
		public string gxTpr_Caption
		{
			get { 
				return gxTv_Sdtgxpl_Field_Caption; 
			}
			set { 
				gxTv_Sdtgxpl_Field_Caption = value;
				SetDirty("Caption");
			}
		}

		[SoapElement(ElementName="DataField")]
		[XmlElement(ElementName="DataField")]
		public string gxTpr_Datafield
		{
			get { 
				return gxTv_Sdtgxpl_Field_Datafield; 
			}
			set { 
				gxTv_Sdtgxpl_Field_Datafield = value;
				SetDirty("Datafield");
			}
		}

		[SoapElement(ElementName="GXType")]
		[XmlElement(ElementName="GXType")]
		public string gxTpr_Gxtype
		{
			get { 
				return gxTv_Sdtgxpl_Field_Gxtype; 
			}
			set { 
				gxTv_Sdtgxpl_Field_Gxtype = value;
				SetDirty("Gxtype");
			}
		}

		[SoapElement(ElementName="Aggregation")]
		[XmlElement(ElementName="Aggregation")]
		public string gxTpr_Aggregation
		{
			get { 
				return gxTv_Sdtgxpl_Field_Aggregation; 
			}
			set { 
				gxTv_Sdtgxpl_Field_Aggregation = value;
				SetDirty("Aggregation");
			}
		}

		[SoapElement(ElementName="Picture")]
		[XmlElement(ElementName="Picture")]
		public string gxTpr_Picture
		{
			get { 
				return gxTv_Sdtgxpl_Field_Picture; 
			}
			set { 
				gxTv_Sdtgxpl_Field_Picture = value;
				SetDirty("Picture");
			}
		}

		[SoapElement(ElementName="Style")]
		[XmlElement(ElementName="Style")]
		public string gxTpr_Style
		{
			get { 
				return gxTv_Sdtgxpl_Field_Style; 
			}
			set { 
				gxTv_Sdtgxpl_Field_Style = value;
				SetDirty("Style");
			}
		}

		[SoapElement(ElementName="Subtotals")]
		[XmlElement(ElementName="Subtotals")]
		public string gxTpr_Subtotals
		{
			get { 
				return gxTv_Sdtgxpl_Field_Subtotals; 
			}
			set { 
				gxTv_Sdtgxpl_Field_Subtotals = value;
				SetDirty("Subtotals");
			}
		}

		[SoapElement(ElementName="CanDragToPages")]
		[XmlElement(ElementName="CanDragToPages")]
		public string gxTpr_Candragtopages
		{
			get { 
				return gxTv_Sdtgxpl_Field_Candragtopages; 
			}
			set { 
				gxTv_Sdtgxpl_Field_Candragtopages = value;
				SetDirty("Candragtopages");
			}
		}

		[SoapElement(ElementName="TargetValue")]
		[XmlElement(ElementName="TargetValue")]
		public decimal gxTpr_Targetvalue
		{
			get { 
				return gxTv_Sdtgxpl_Field_Targetvalue; 
			}
			set { 
				gxTv_Sdtgxpl_Field_Targetvalue = value;
				SetDirty("Targetvalue");
			}
		}

		[SoapElement(ElementName="MaximumValue")]
		[XmlElement(ElementName="MaximumValue")]
		public decimal gxTpr_Maximumvalue
		{
			get { 
				return gxTv_Sdtgxpl_Field_Maximumvalue; 
			}
			set { 
				gxTv_Sdtgxpl_Field_Maximumvalue = value;
				SetDirty("Maximumvalue");
			}
		}

		[SoapElement(ElementName="Axis")]
		[XmlElement(ElementName="Axis")]
		public Sdtgxpl_Field_Axis gxTpr_Axis
		{
			get { 
				if ( gxTv_Sdtgxpl_Field_Axis == null )
				{
					gxTv_Sdtgxpl_Field_Axis = new Sdtgxpl_Field_Axis(context);
				}
				return gxTv_Sdtgxpl_Field_Axis; 
			}
			set { 
				gxTv_Sdtgxpl_Field_Axis = value;
				SetDirty("Axis");
			}
		}

		[SoapElement(ElementName="Order")]
		[XmlElement(ElementName="Order")]
		public Sdtgxpl_Field_Order gxTpr_Order
		{
			get { 
				if ( gxTv_Sdtgxpl_Field_Order == null )
				{
					gxTv_Sdtgxpl_Field_Order = new Sdtgxpl_Field_Order(context);
				}
				return gxTv_Sdtgxpl_Field_Order; 
			}
			set { 
				gxTv_Sdtgxpl_Field_Order = value;
				SetDirty("Order");
			}
		}

		[SoapElement(ElementName="Filter")]
		[XmlElement(ElementName="Filter")]
		public Sdtgxpl_Field_Filter gxTpr_Filter
		{
			get { 
				if ( gxTv_Sdtgxpl_Field_Filter == null )
				{
					gxTv_Sdtgxpl_Field_Filter = new Sdtgxpl_Field_Filter(context);
				}
				return gxTv_Sdtgxpl_Field_Filter; 
			}
			set { 
				gxTv_Sdtgxpl_Field_Filter = value;
				SetDirty("Filter");
			}
		}

		[SoapElement(ElementName="ExpandCollapse")]
		[XmlElement(ElementName="ExpandCollapse")]
		public Sdtgxpl_Field_ExpandCollapse gxTpr_Expandcollapse
		{
			get { 
				if ( gxTv_Sdtgxpl_Field_Expandcollapse == null )
				{
					gxTv_Sdtgxpl_Field_Expandcollapse = new Sdtgxpl_Field_ExpandCollapse(context);
				}
				return gxTv_Sdtgxpl_Field_Expandcollapse; 
			}
			set { 
				gxTv_Sdtgxpl_Field_Expandcollapse = value;
				SetDirty("Expandcollapse");
			}
		}

		[SoapElement(ElementName="Grouping")]
		[XmlElement(ElementName="Grouping")]
		public Sdtgxpl_Field_Grouping gxTpr_Grouping
		{
			get { 
				if ( gxTv_Sdtgxpl_Field_Grouping == null )
				{
					gxTv_Sdtgxpl_Field_Grouping = new Sdtgxpl_Field_Grouping(context);
				}
				return gxTv_Sdtgxpl_Field_Grouping; 
			}
			set { 
				gxTv_Sdtgxpl_Field_Grouping = value;
				SetDirty("Grouping");
			}
		}

		[SoapElement(ElementName="Analytics")]
		[XmlElement(ElementName="Analytics")]
		public Sdtgxpl_Field_Analytics gxTpr_Analytics
		{
			get { 
				if ( gxTv_Sdtgxpl_Field_Analytics == null )
				{
					gxTv_Sdtgxpl_Field_Analytics = new Sdtgxpl_Field_Analytics(context);
				}
				return gxTv_Sdtgxpl_Field_Analytics; 
			}
			set { 
				gxTv_Sdtgxpl_Field_Analytics = value;
				SetDirty("Analytics");
			}
		}

		[SoapElement(ElementName="ValuesStyles")]
		[XmlElement(ElementName="ValuesStyles")]
		public GXBaseCollection<Sdtgxpl_ValueStyle> gxTpr_Valuesstyles
		{
			get { 
				if ( gxTv_Sdtgxpl_Field_Valuesstyles == null )
				{
					gxTv_Sdtgxpl_Field_Valuesstyles = new GXBaseCollection<Sdtgxpl_ValueStyle>( context, "gxpl_ValueStyle", "QueryViewerServices");
				}
				return gxTv_Sdtgxpl_Field_Valuesstyles; 
			}
			set { 
				gxTv_Sdtgxpl_Field_Valuesstyles = value;
				SetDirty("Valuesstyles");
			}
		}

		[SoapElement(ElementName="ConditionalStyles")]
		[XmlElement(ElementName="ConditionalStyles")]
		public GXBaseCollection<Sdtgxpl_ConditionalStyle> gxTpr_Conditionalstyles
		{
			get { 
				if ( gxTv_Sdtgxpl_Field_Conditionalstyles == null )
				{
					gxTv_Sdtgxpl_Field_Conditionalstyles = new GXBaseCollection<Sdtgxpl_ConditionalStyle>( context, "gxpl_ConditionalStyle", "QueryViewerServices");
				}
				return gxTv_Sdtgxpl_Field_Conditionalstyles; 
			}
			set { 
				gxTv_Sdtgxpl_Field_Conditionalstyles = value;
				SetDirty("Conditionalstyles");
			}
		}

		[SoapElement(ElementName="AverageNumerator")]
		[XmlElement(ElementName="AverageNumerator")]
		public string gxTpr_Averagenumerator
		{
			get { 
				return gxTv_Sdtgxpl_Field_Averagenumerator; 
			}
			set { 
				gxTv_Sdtgxpl_Field_Averagenumerator = value;
				SetDirty("Averagenumerator");
			}
		}

		[SoapElement(ElementName="AverageDenominator")]
		[XmlElement(ElementName="AverageDenominator")]
		public string gxTpr_Averagedenominator
		{
			get { 
				return gxTv_Sdtgxpl_Field_Averagedenominator; 
			}
			set { 
				gxTv_Sdtgxpl_Field_Averagedenominator = value;
				SetDirty("Averagedenominator");
			}
		}

		[SoapElement(ElementName="IsClientSideFormula")]
		[XmlElement(ElementName="IsClientSideFormula")]
		public bool gxTpr_Isclientsideformula
		{
			get { 
				return gxTv_Sdtgxpl_Field_Isclientsideformula; 
			}
			set { 
				gxTv_Sdtgxpl_Field_Isclientsideformula = value;
				SetDirty("Isclientsideformula");
			}
		}

		[SoapElement(ElementName="ClientSideFormula")]
		[XmlElement(ElementName="ClientSideFormula")]
		public string gxTpr_Clientsideformula
		{
			get { 
				return gxTv_Sdtgxpl_Field_Clientsideformula; 
			}
			set { 
				gxTv_Sdtgxpl_Field_Clientsideformula = value;
				SetDirty("Clientsideformula");
			}
		}

		[SoapElement(ElementName="IsComponent")]
		[XmlElement(ElementName="IsComponent")]
		public bool gxTpr_Iscomponent
		{
			get { 
				return gxTv_Sdtgxpl_Field_Iscomponent; 
			}
			set { 
				gxTv_Sdtgxpl_Field_Iscomponent = value;
				SetDirty("Iscomponent");
			}
		}

		[SoapElement(ElementName="IsGroupingField")]
		[XmlElement(ElementName="IsGroupingField")]
		public bool gxTpr_Isgroupingfield
		{
			get { 
				return gxTv_Sdtgxpl_Field_Isgroupingfield; 
			}
			set { 
				gxTv_Sdtgxpl_Field_Isgroupingfield = value;
				SetDirty("Isgroupingfield");
			}
		}

		[SoapElement(ElementName="IsPercentage")]
		[XmlElement(ElementName="IsPercentage")]
		public bool gxTpr_Ispercentage
		{
			get { 
				return gxTv_Sdtgxpl_Field_Ispercentage; 
			}
			set { 
				gxTv_Sdtgxpl_Field_Ispercentage = value;
				SetDirty("Ispercentage");
			}
		}

		[SoapElement(ElementName="IsQuantityField")]
		[XmlElement(ElementName="IsQuantityField")]
		public bool gxTpr_Isquantityfield
		{
			get { 
				return gxTv_Sdtgxpl_Field_Isquantityfield; 
			}
			set { 
				gxTv_Sdtgxpl_Field_Isquantityfield = value;
				SetDirty("Isquantityfield");
			}
		}

		[SoapElement(ElementName="IsSpecialField")]
		[XmlElement(ElementName="IsSpecialField")]
		public bool gxTpr_Isspecialfield
		{
			get { 
				return gxTv_Sdtgxpl_Field_Isspecialfield; 
			}
			set { 
				gxTv_Sdtgxpl_Field_Isspecialfield = value;
				SetDirty("Isspecialfield");
			}
		}

		[SoapElement(ElementName="IsTranslatable")]
		[XmlElement(ElementName="IsTranslatable")]
		public bool gxTpr_Istranslatable
		{
			get { 
				return gxTv_Sdtgxpl_Field_Istranslatable; 
			}
			set { 
				gxTv_Sdtgxpl_Field_Istranslatable = value;
				SetDirty("Istranslatable");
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
			gxTv_Sdtgxpl_Field_Name = "";
			gxTv_Sdtgxpl_Field_Type = "";
			gxTv_Sdtgxpl_Field_Caption = "";
			gxTv_Sdtgxpl_Field_Datafield = "";
			gxTv_Sdtgxpl_Field_Gxtype = "";
			gxTv_Sdtgxpl_Field_Aggregation = "";
			gxTv_Sdtgxpl_Field_Picture = "";
			gxTv_Sdtgxpl_Field_Style = "";
			gxTv_Sdtgxpl_Field_Subtotals = "";
			gxTv_Sdtgxpl_Field_Candragtopages = "";
			gxTv_Sdtgxpl_Field_Averagenumerator = "";
			gxTv_Sdtgxpl_Field_Averagedenominator = "";
			gxTv_Sdtgxpl_Field_Clientsideformula = "";
			return  ;
		}
		#endregion

		#region Declaration

		protected string gxTv_Sdtgxpl_Field_Name ;
		protected string gxTv_Sdtgxpl_Field_Type ;
		protected string gxTv_Sdtgxpl_Field_Caption ;
		protected string gxTv_Sdtgxpl_Field_Datafield ;
		protected string gxTv_Sdtgxpl_Field_Gxtype ;
		protected string gxTv_Sdtgxpl_Field_Aggregation ;
		protected string gxTv_Sdtgxpl_Field_Picture ;
		protected string gxTv_Sdtgxpl_Field_Style ;
		protected string gxTv_Sdtgxpl_Field_Subtotals ;
		protected string gxTv_Sdtgxpl_Field_Candragtopages ;
		protected decimal gxTv_Sdtgxpl_Field_Targetvalue ;
		protected decimal gxTv_Sdtgxpl_Field_Maximumvalue ;
		protected Sdtgxpl_Field_Axis gxTv_Sdtgxpl_Field_Axis = null;
		protected Sdtgxpl_Field_Order gxTv_Sdtgxpl_Field_Order = null;
		protected Sdtgxpl_Field_Filter gxTv_Sdtgxpl_Field_Filter = null;
		protected Sdtgxpl_Field_ExpandCollapse gxTv_Sdtgxpl_Field_Expandcollapse = null;
		protected Sdtgxpl_Field_Grouping gxTv_Sdtgxpl_Field_Grouping = null;
		protected Sdtgxpl_Field_Analytics gxTv_Sdtgxpl_Field_Analytics = null;
		protected GXBaseCollection<Sdtgxpl_ValueStyle> gxTv_Sdtgxpl_Field_Valuesstyles = null;
		protected GXBaseCollection<Sdtgxpl_ConditionalStyle> gxTv_Sdtgxpl_Field_Conditionalstyles = null;
		protected string gxTv_Sdtgxpl_Field_Averagenumerator ;
		protected string gxTv_Sdtgxpl_Field_Averagedenominator ;
		protected bool gxTv_Sdtgxpl_Field_Isclientsideformula ;
		protected string gxTv_Sdtgxpl_Field_Clientsideformula ;
		protected bool gxTv_Sdtgxpl_Field_Iscomponent ;
		protected bool gxTv_Sdtgxpl_Field_Isgroupingfield ;
		protected bool gxTv_Sdtgxpl_Field_Ispercentage ;
		protected bool gxTv_Sdtgxpl_Field_Isquantityfield ;
		protected bool gxTv_Sdtgxpl_Field_Isspecialfield ;
		protected bool gxTv_Sdtgxpl_Field_Istranslatable ;
		#endregion
	}
}
