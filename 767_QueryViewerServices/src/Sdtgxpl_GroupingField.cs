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
	/// A field that groups its dates: its data field, the index of its name among the design-time fields, the date parts it groups by and whether its own value is hidden.
	/// </summary>
	[XmlRoot(ElementName = "gxpl_GroupingField")]
	[XmlType(TypeName = "gxpl_GroupingField" , Namespace = "QueryViewerServices" )]
	[Serializable]
	[XmlSerializerFormat]	public class Sdtgxpl_GroupingField : GxUserType
	{
		public Sdtgxpl_GroupingField( )
		{
			/* Constructor for serialization */
			gxTv_Sdtgxpl_GroupingField_Datafield = "";

		}

		public Sdtgxpl_GroupingField(IGxContext context)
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
			AddObjectProperty("DataField", gxTpr_Datafield, false);
			AddObjectProperty("OldFieldNameIndex", gxTpr_Oldfieldnameindex, false);
			AddObjectProperty("GroupByYear", gxTpr_Groupbyyear, false);
			AddObjectProperty("GroupBySemester", gxTpr_Groupbysemester, false);
			AddObjectProperty("GroupByQuarter", gxTpr_Groupbyquarter, false);
			AddObjectProperty("GroupByMonth", gxTpr_Groupbymonth, false);
			AddObjectProperty("GroupByDayOfWeek", gxTpr_Groupbydayofweek, false);
			AddObjectProperty("HideValue", gxTpr_Hidevalue, false);
			return;
		}

		[SoapElement(ElementName="DataField" )]
		[XmlElement(ElementName="DataField"   )]
		public string gxTpr_Datafield
		{
			get {
				return gxTv_Sdtgxpl_GroupingField_Datafield; 
			}
			set {
				gxTv_Sdtgxpl_GroupingField_Datafield = value;
				SetDirty("Datafield");
			}
		}

		[SoapElement(ElementName="OldFieldNameIndex" )]
		[XmlElement(ElementName="OldFieldNameIndex"   )]
		public int gxTpr_Oldfieldnameindex
		{
			get {
				return gxTv_Sdtgxpl_GroupingField_Oldfieldnameindex; 
			}
			set {
				gxTv_Sdtgxpl_GroupingField_Oldfieldnameindex = value;
				SetDirty("Oldfieldnameindex");
			}
		}

		[SoapElement(ElementName="GroupByYear" )]
		[XmlElement(ElementName="GroupByYear"   )]
		public bool gxTpr_Groupbyyear
		{
			get {
				return gxTv_Sdtgxpl_GroupingField_Groupbyyear; 
			}
			set {
				gxTv_Sdtgxpl_GroupingField_Groupbyyear = value;
				SetDirty("Groupbyyear");
			}
		}

		[SoapElement(ElementName="GroupBySemester" )]
		[XmlElement(ElementName="GroupBySemester"   )]
		public bool gxTpr_Groupbysemester
		{
			get {
				return gxTv_Sdtgxpl_GroupingField_Groupbysemester; 
			}
			set {
				gxTv_Sdtgxpl_GroupingField_Groupbysemester = value;
				SetDirty("Groupbysemester");
			}
		}

		[SoapElement(ElementName="GroupByQuarter" )]
		[XmlElement(ElementName="GroupByQuarter"   )]
		public bool gxTpr_Groupbyquarter
		{
			get {
				return gxTv_Sdtgxpl_GroupingField_Groupbyquarter; 
			}
			set {
				gxTv_Sdtgxpl_GroupingField_Groupbyquarter = value;
				SetDirty("Groupbyquarter");
			}
		}

		[SoapElement(ElementName="GroupByMonth" )]
		[XmlElement(ElementName="GroupByMonth"   )]
		public bool gxTpr_Groupbymonth
		{
			get {
				return gxTv_Sdtgxpl_GroupingField_Groupbymonth; 
			}
			set {
				gxTv_Sdtgxpl_GroupingField_Groupbymonth = value;
				SetDirty("Groupbymonth");
			}
		}

		[SoapElement(ElementName="GroupByDayOfWeek" )]
		[XmlElement(ElementName="GroupByDayOfWeek"   )]
		public bool gxTpr_Groupbydayofweek
		{
			get {
				return gxTv_Sdtgxpl_GroupingField_Groupbydayofweek; 
			}
			set {
				gxTv_Sdtgxpl_GroupingField_Groupbydayofweek = value;
				SetDirty("Groupbydayofweek");
			}
		}

		[SoapElement(ElementName="HideValue" )]
		[XmlElement(ElementName="HideValue"   )]
		public bool gxTpr_Hidevalue
		{
			get {
				return gxTv_Sdtgxpl_GroupingField_Hidevalue; 
			}
			set {
				gxTv_Sdtgxpl_GroupingField_Hidevalue = value;
				SetDirty("Hidevalue");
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
			gxTv_Sdtgxpl_GroupingField_Datafield = "";
			gxTv_Sdtgxpl_GroupingField_Oldfieldnameindex = 0;
			gxTv_Sdtgxpl_GroupingField_Groupbyyear = false;
			gxTv_Sdtgxpl_GroupingField_Groupbysemester = false;
			gxTv_Sdtgxpl_GroupingField_Groupbyquarter = false;
			gxTv_Sdtgxpl_GroupingField_Groupbymonth = false;
			gxTv_Sdtgxpl_GroupingField_Groupbydayofweek = false;
			gxTv_Sdtgxpl_GroupingField_Hidevalue = false;
			return  ;
		}

		protected string gxTv_Sdtgxpl_GroupingField_Datafield;
		 
		protected int gxTv_Sdtgxpl_GroupingField_Oldfieldnameindex;
		 
		protected bool gxTv_Sdtgxpl_GroupingField_Groupbyyear;
		 
		protected bool gxTv_Sdtgxpl_GroupingField_Groupbysemester;
		 
		protected bool gxTv_Sdtgxpl_GroupingField_Groupbyquarter;
		 
		protected bool gxTv_Sdtgxpl_GroupingField_Groupbymonth;
		 
		protected bool gxTv_Sdtgxpl_GroupingField_Groupbydayofweek;
		 
		protected bool gxTv_Sdtgxpl_GroupingField_Hidevalue;
		 
		#endregion
	}
}
