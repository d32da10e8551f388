using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Application;
#pragma warning disable 1591
namespace QueryViewer.Services {
	/// <summary>
	/// The calculation shown in place of a datum's values (running total, rolling average,
	/// difference from another value, ...) and whether it is shown as a percentage ("Yes"/"No").
	/// </summary>
	[XmlRoot(ElementName = "gxpl_Field.Analytics")]
	[XmlType(TypeName = "gxpl_Field.Analytics", Namespace = "QueryViewerServices")]
	[SerializableAttribute()]
	[System.ServiceModel.XmlSerializerFormat]
	public class Sdtgxpl_Field_Analytics : GxUserType
	{
		public Sdtgxpl_Field_Analytics( )
		{
			/* Constructor for serialization */
			gxTv_Sdtgxpl_Field_Analytics_Showvaluesas = "";
			gxTv_Sdtgxpl_Field_Analytics_Showaspercentage = "";
			gxTv_Sdtgxpl_Field_Analytics_Rollingaveragetype = "";
			gxTv_Sdtgxpl_Field_Analytics_Differencefrom = "";
		}

		public Sdtgxpl_Field_Analytics(IGxContext context)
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
			AddObjectProperty("ShowValuesAs", gxTpr_Showvaluesas, false);
			AddObjectProperty("ShowAsPercentage", gxTpr_Showaspercentage, false);
			AddObjectProperty("RollingAverageType", gxTpr_Rollingaveragetype, false);
			AddObjectProperty("DifferenceFrom", gxTpr_Differencefrom, false);
			return;
		}
		#endregion

		#region Properties

		[SoapElement(ElementName="ShowValuesAs")]
		[XmlElement(ElementName="ShowValuesAs")]
		public string gxTpr_Showvaluesas
		{
			get { 
				return gxTv_Sdtgxpl_Field_Analytics_Showvaluesas; 
			}
			set { 
				gxTv_Sdtgxpl_Field_Analytics_Showvaluesas = value;
				SetDirty("Showvaluesas");
			}
		}

		[SoapElement(ElementName="ShowAsPercentage")]
		[XmlElement(ElementName="ShowAsPercentage")]
		public string gxTpr_Showaspercentage
		{
			get { 
				return gxTv_Sdtgxpl_Field_Analytics_Showaspercentage; 
			}
			set { 
				gxTv_Sdtgxpl_Field_Analytics_Showaspercentage = value;
				SetDirty("Showaspercentage");
			}
		}

		[SoapElement(ElementName="RollingAverageType")]
		[XmlElement(ElementName="RollingAverageType")]
		public string gxTpr_Rollingaveragetype
		{
			get { 
				return gxTv_Sdtgxpl_Field_Analytics_Rollingaveragetype; 
			}
			set { 
				gxTv_Sdtgxpl_Field_Analytics_Rollingaveragetype = value;
				SetDirty("Rollingaveragetype");
			}
		}

		[SoapElement(ElementName="DifferenceFrom")]
		[XmlElement(ElementName="DifferenceFrom")]
		public string gxTpr_Differencefrom
		{
			get { 
				return gxTv_Sdtgxpl_Field_Analytics_Differencefrom; 
			}
			set { 
				gxTv_Sdtgxpl_Field_Analytics_Differencefrom = value;
				SetDirty("Differencefrom");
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
			gxTv_Sdtgxpl_Field_Analytics_Showvaluesas = "";
			gxTv_Sdtgxpl_Field_Analytics_Showaspercentage = "";
			gxTv_Sdtgxpl_Field_Analytics_Rollingaveragetype = "";
			gxTv_Sdtgxpl_Field_Analytics_Differencefrom = "";
			return  ;
		}
		#endregion

		#region Declaration

		protected string gxTv_Sdtgxpl_Field_Analytics_Showvaluesas ;
		protected string gxTv_Sdtgxpl_Field_Analytics_Showaspercentage ;
		protected string gxTv_Sdtgxpl_Field_Analytics_Rollingaveragetype ;
		protected string gxTv_Sdtgxpl_Field_Analytics_Differencefrom ;
		#endregion
	}
}
