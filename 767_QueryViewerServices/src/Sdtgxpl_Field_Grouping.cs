using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Application;
#pragma warning disable 1591
namespace QueryViewer.Services {
	/// <summary>
	/// How a date field is grouped: by year, semester, quarter, month or day of the week, and
	/// whether the date itself is hidden once grouped.
	/// </summary>
	[XmlRoot(ElementName = "gxpl_Field.Grouping")]
	[XmlType(TypeName = "gxpl_Field.Grouping", Namespace = "QueryViewerServices")]
	[SerializableAttribute()]
	[System.ServiceModel.XmlSerializerFormat]
	public class Sdtgxpl_Field_Grouping : GxUserType
	{
		public Sdtgxpl_Field_Grouping( )
		{
			/* Constructor for serialization */
		}

		public Sdtgxpl_Field_Grouping(IGxContext context)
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
			AddObjectProperty("GroupByYear", gxTpr_Groupbyyear, false);
			AddObjectProperty("GroupBySemester", gxTpr_Groupbysemester, false);
			AddObjectProperty("GroupByQuarter", gxTpr_Groupbyquarter, false);
			AddObjectProperty("GroupByMonth", gxTpr_Groupbymonth, false);
			AddObjectProperty("GroupByDayOfWeek", gxTpr_Groupbydayofweek, false);
			AddObjectProperty("HideValue", gxTpr_Hidevalue, false);
			return;
		}
		#endregion

		#region Properties

		[SoapElement(ElementName="GroupByYear")]
		[XmlElement(ElementName="GroupByYear")]
		public bool gxTpr_Groupbyyear
		{
			get { 
				return gxTv_Sdtgxpl_Field_Grouping_Groupbyyear; 
			}
			set { 
				gxTv_Sdtgxpl_Field_Grouping_Groupbyyear = value;
				SetDirty("Groupbyyear");
			}
		}

		[SoapElement(ElementName="GroupBySemester")]
		[XmlElement(ElementName="GroupBySemester")]
		public bool gxTpr_Groupbysemester
		{
			get { 
				return gxTv_Sdtgxpl_Field_Grouping_Groupbysemester; 
			}
			set { 
				gxTv_Sdtgxpl_Field_Grouping_Groupbysemester = value;
				SetDirty("Groupbysemester");
			}
		}

		[SoapElement(ElementName="GroupByQuarter")]
		[XmlElement(ElementName="GroupByQuarter")]
		public bool gxTpr_Groupbyquarter
		{
			get { 
				return gxTv_Sdtgxpl_Field_Grouping_Groupbyquarter; 
			}
			set { 
				gxTv_Sdtgxpl_Field_Grouping_Groupbyquarter = value;
				SetDirty("Groupbyquarter");
			}
		}

		[SoapElement(ElementName="GroupByMonth")]
		[XmlElement(ElementName="GroupByMonth")]
		public bool gxTpr_Groupbymonth
		{
			get { 
				return gxTv_Sdtgxpl_Field_Grouping_Groupbymonth; 
			}
			set { 
				gxTv_Sdtgxpl_Field_Grouping_Groupbymonth = value;
				SetDirty("Groupbymonth");
			}
		}

		[SoapElement(ElementName="GroupByDayOfWeek")]
		[XmlElement(ElementName="GroupByDayOfWeek")]
		public bool gxTpr_Groupbydayofweek
		{
			get { 
				return gxTv_Sdtgxpl_Field_Grouping_Groupbydayofweek; 
			}
			set { 
				gxTv_Sdtgxpl_Field_Grouping_Groupbydayofweek = value;
				SetDirty("Groupbydayofweek");
			}
		}

		[SoapElement(ElementName="HideValue")]
		[XmlElement(ElementName="HideValue")]
		public bool gxTpr_Hidevalue
		{
			get { 
				return gxTv_Sdtgxpl_Field_Grouping_Hidevalue; 
			}
			set { 
				gxTv_Sdtgxpl_Field_Grouping_Hidevalue = value;
				SetDirty("Hidevalue");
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
			return  ;
		}
		#endregion

		#region Declaration

		protected bool gxTv_Sdtgxpl_Field_Grouping_Groupbyyear ;
		protected bool gxTv_Sdtgxpl_Field_Grouping_Groupbysemester ;
		protected bool gxTv_Sdtgxpl_Field_Grouping_Groupbyquarter ;
		protected bool gxTv_Sdtgxpl_Field_Grouping_Groupbymonth ;
		protected bool gxTv_Sdtgxpl_Field_Grouping_Groupbydayofweek ;
		protected bool gxTv_Sdtgxpl_Field_Grouping_Hidevalue ;
		#endregion
	}
}
