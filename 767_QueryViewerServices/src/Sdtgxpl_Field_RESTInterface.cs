using System;
using System.Runtime.Serialization;
using GeneXus.Utils;

namespace QueryViewer.Services
{
	/// <summary>
	/// REST view of Sdtgxpl_Field; it holds no data of its own and reads and writes through the
	/// wrapped sdt. Its members are the field's simple properties; the nested parts (axis, order,
	/// filter, grouping, styles, ...) travel in the sdt's own JSON.
	/// </summary>
	[DataContractAttribute(Name="gxpl_Field", Namespace="QueryViewerServices")]
	[GxJsonSerialization("wrapped")]
	public class Sdtgxpl_Field_RESTInterface : GxGenericCollectionItem<Sdtgxpl_Field>, System.Web.SessionState.IRequiresSessionState
	{
		public Sdtgxpl_Field_RESTInterface(): base()
		{
		}

		public Sdtgxpl_Field_RESTInterface( Sdtgxpl_Field psdt ): base(psdt)
		{
		}

		#region Rest Interface


		[DataMember(Name="Name", Order=0)]
		public  string gxTpr_Name
		{
			get { 
				return sdt.gxTpr_Name;
			}
			set { 
				sdt.gxTpr_Name = value;
			}
		}

		[DataMember(Name="Type", Order=1)]
		public  string gxTpr_Type
		{
			get { 
				return sdt.gxTpr_Type;
			}
			set { 
				sdt.gxTpr_Type = value;
			}
		}

		[DataMember(Name="Caption", Order=2)]
		public  string gxTpr_Caption
		{
			get { 
				return sdt.gxTpr_Caption;
			}
			set { 
				sdt.gxTpr_Caption = value;
			}
		}

		[DataMember(Name="DataField", Order=3)]
		public  string gxTpr_Datafield
		{
			get { 
				return sdt.gxTpr_Datafield;
			}
			set { 
				sdt.gxTpr_Datafield = value;
			}
		}

		[DataMember(Name="GXType", Order=4)]
		public  string gxTpr_Gxtype
		{
			get { 
				return sdt.gxTpr_Gxtype;
			}
			set { 
				sdt.gxTpr_Gxtype = value;
			}
		}

		[DataMember(Name="Aggregation", Order=5)]
		public  string gxTpr_Aggregation
		{
			get { 
				return sdt.gxTpr_Aggregation;
			}
			set { 
				sdt.gxTpr_Aggregation = value;
			}
		}

		[DataMember(Name="Picture", Order=6)]
		public  string gxTpr_Picture
		{
			get { 
				return sdt.gxTpr_Picture;
			}
			set { 
				sdt.gxTpr_Picture = value;
			}
		}

		[DataMember(Name="Style", Order=7)]
		public  string gxTpr_Style
		{
			get { 
				return sdt.gxTpr_Style;
			}
			set { 
				sdt.gxTpr_Style = value;
			}
		}

		[DataMember(Name="Subtotals", Order=8)]
		public  string gxTpr_Subtotals
		{
			get { 
				return sdt.gxTpr_Subtotals;
			}
			set { 
				sdt.gxTpr_Subtotals = value;
			}
		}

		[DataMember(Name="CanDragToPages", Order=9)]
		public  string gxTpr_Candragtopages
		{
			get { 
				return sdt.gxTpr_Candragtopages;
			}
			set { 
				sdt.gxTpr_Candragtopages = value;
			}
		}

		[DataMember(Name="TargetValue", Order=10)]
		public  string gxTpr_Targetvalue
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Targetvalue, 18, 2));
			}
			set { 
				sdt.gxTpr_Targetvalue = NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name="MaximumValue", Order=11)]
		public  string gxTpr_Maximumvalue
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Maximumvalue, 18, 2));
			}
			set { 
				sdt.gxTpr_Maximumvalue = NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name="AverageNumerator", Order=12)]
		public  string gxTpr_Averagenumerator
		{
			get { 
				return sdt.gxTpr_Averagenumerator;
			}
			set { 
				sdt.gxTpr_Averagenumerator = value;
			}
		}

		[DataMember(Name="AverageDenominator", Order=13)]
		public  string gxTpr_Averagedenominator
		{
			get { 
				return sdt.gxTpr_Averagedenominator;
			}
			set { 
				sdt.gxTpr_Averagedenominator = value;
			}
		}

		[DataMember(Name="IsClientSideFormula", Order=14)]
		public bool gxTpr_Isclientsideformula
		{
			get { 
				return sdt.gxTpr_Isclientsideformula;
			}
			set { 
				sdt.gxTpr_Isclientsideformula = value;
			}
		}

		[DataMember(Name="ClientSideFormula", Order=15)]
		public  string gxTpr_Clientsideformula
		{
			get { 
				return sdt.gxTpr_Clientsideformula;
			}
			set { 
				sdt.gxTpr_Clientsideformula = value;
			}
		}

		[DataMember(Name="IsComponent", Order=16)]
		public bool gxTpr_Iscomponent
		{
			get { 
				return sdt.gxTpr_Iscomponent;
			}
			set { 
				sdt.gxTpr_Iscomponent = value;
			}
		}

		[DataMember(Name="IsGroupingField", Order=17)]
		public bool gxTpr_Isgroupingfield
		{
			get { 
				return sdt.gxTpr_Isgroupingfield;
			}
			set { 
				sdt.gxTpr_Isgroupingfield = value;
			}
		}

		[DataMember(Name="IsPercentage", Order=18)]
		public bool gxTpr_Ispercentage
		{
			get { 
				return sdt.gxTpr_Ispercentage;
			}
			set { 
				sdt.gxTpr_Ispercentage = value;
			}
		}

		[DataMember(Name="IsQuantityField", Order=19)]
		public bool gxTpr_Isquantityfield
		{
			get { 
				return sdt.gxTpr_Isquantityfield;
			}
			set { 
				sdt.gxTpr_Isquantityfield = value;
			}
		}

		[DataMember(Name="IsSpecialField", Order=20)]
		public bool gxTpr_Isspecialfield
		{
			get { 
				return sdt.gxTpr_Isspecialfield;
			}
			set { 
				sdt.gxTpr_Isspecialfield = value;
			}
		}

		[DataMember(Name="IsTranslatable", Order=21)]
		public bool gxTpr_Istranslatable
		{
			get { 
				return sdt.gxTpr_Istranslatable;
			}
			set { 
				sdt.gxTpr_Istranslatable = value;
			}
		}

		#endregion
		#region Rest Interface sdt data member
		public Sdtgxpl_Field sdt
		{
			get { 
				return (Sdtgxpl_Field)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new Sdtgxpl_Field() ;
			}
		}
		#endregion
	}
}
