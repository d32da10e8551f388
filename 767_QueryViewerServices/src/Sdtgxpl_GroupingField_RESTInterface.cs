using System.Runtime.Serialization;
using GeneXus.Utils;
namespace QueryViewer.Services
{
	/// <summary>
	/// SDT method wrapper for gxpl_GroupingField
	/// </summary>
	[DataContract(Name = @"gxpl_GroupingField", Namespace = "QueryViewerServices")]
	[GxJsonSerialization("default")]
	public class Sdtgxpl_GroupingField_RESTInterface : GxGenericCollectionItem<Sdtgxpl_GroupingField> , System.Web.SessionState.IRequiresSessionState
	{
		public Sdtgxpl_GroupingField_RESTInterface( ): base()
		{
		}

		public Sdtgxpl_GroupingField_RESTInterface(Sdtgxpl_GroupingField psdt): base(psdt)
		{
		}

		[DataMember(Name = "DataField" , Order = 0 )]
		public string gxTpr_Datafield
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Datafield);
			}
			set {
				sdt.gxTpr_Datafield = value;
			}
		}

		[DataMember(Name = "OldFieldNameIndex" , Order = 1 )]
		public int gxTpr_Oldfieldnameindex
		{
			get {
				return sdt.gxTpr_Oldfieldnameindex;
			}
			set {
				sdt.gxTpr_Oldfieldnameindex = value;
			}
		}

		[DataMember(Name = "GroupByYear" , Order = 2 )]
		public bool gxTpr_Groupbyyear
		{
			get {
				return sdt.gxTpr_Groupbyyear;
			}
			set {
				sdt.gxTpr_Groupbyyear = value;
			}
		}

		[DataMember(Name = "GroupBySemester" , Order = 3 )]
		public bool gxTpr_Groupbysemester
		{
			get {
				return sdt.gxTpr_Groupbysemester;
			}
			set {
				sdt.gxTpr_Groupbysemester = value;
			}
		}

		[DataMember(Name = "GroupByQuarter" , Order = 4 )]
		public bool gxTpr_Groupbyquarter
		{
			get {
				return sdt.gxTpr_Groupbyquarter;
			}
			set {
				sdt.gxTpr_Groupbyquarter = value;
			}
		}

		[DataMember(Name = "GroupByMonth" , Order = 5 )]
		public bool gxTpr_Groupbymonth
		{
			get {
				return sdt.gxTpr_Groupbymonth;
			}
			set {
				sdt.gxTpr_Groupbymonth = value;
			}
		}

		[DataMember(Name = "GroupByDayOfWeek" , Order = 6 )]
		public bool gxTpr_Groupbydayofweek
		{
			get {
				return sdt.gxTpr_Groupbydayofweek;
			}
			set {
				sdt.gxTpr_Groupbydayofweek = value;
			}
		}

		[DataMember(Name = "HideValue" , Order = 7 )]
		public bool gxTpr_Hidevalue
		{
			get {
				return sdt.gxTpr_Hidevalue;
			}
			set {
				sdt.gxTpr_Hidevalue = value;
			}
		}

		public Sdtgxpl_GroupingField sdt
		{
			get {
				return (Sdtgxpl_GroupingField)Sdt;
			}
			set {
				Sdt = value;
			}
		}
	}
}
