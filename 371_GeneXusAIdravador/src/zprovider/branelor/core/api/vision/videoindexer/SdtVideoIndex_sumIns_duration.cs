/*
 * Holds a duration as a time string plus a decimal number of seconds and writes it to XML, JSON
 * and a data-contract REST shape. The seconds value is stored as a decimal but crosses both XML
 * and REST as text, through gxTpr_Seconds_double and the wrapper's string gxTpr_Seconds.
 */
using System;
using System.ServiceModel;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Application;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer
{
	[Serializable]
	[XmlRoot(ElementName = "VideoIndex.sumIns.duration")]
	[XmlType(TypeName = "VideoIndex.sumIns.duration", Namespace = "DravaDor")]
	[XmlSerializerFormat]
	public class SdtVideoIndex_sumIns_duration : GxUserType
	{
		private static Hashtable mapper;

		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;

		public SdtVideoIndex_sumIns_duration( )
		{
			gxTv_SdtVideoIndex_sumIns_duration_Time = (string)(string.Empty);


		}

		public SdtVideoIndex_sumIns_duration(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// No entries are ever added, so every lookup returns null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
				
			}
			return (string)mapper[value];
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{

			AddObjectProperty("time", gxTpr_Time, false);


			AddObjectProperty("seconds", gxTpr_Seconds, false);
			return;
		}
		#region Json



		[SoapElement(ElementName = "time" )]
		[XmlElement(ElementName = "time"   )]
		public  string gxTpr_Time
		{
			get {
				return gxTv_SdtVideoIndex_sumIns_duration_Time; 
			}
			set { 
				gxTv_SdtVideoIndex_sumIns_duration_Time = value;
				SetDirty("Time");

			}
		}




		/// <summary>
		/// XML carries seconds as text: the getter formats the decimal with the invariant culture,
		/// so 2.5 stays 2.5 in any locale. The setter parses through NumberUtil.Val and, unlike
		/// gxTpr_Seconds, does not call SetDirty.
		/// </summary>
		[SoapElement(ElementName = "seconds" )]
		[XmlElement(ElementName = "seconds"   )]
		public string gxTpr_Seconds_double
		{
			get {
				return  Convert.ToString(gxTv_SdtVideoIndex_sumIns_duration_Seconds, System.Globalization.CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtVideoIndex_sumIns_duration_Seconds = (decimal)(NumberUtil.Val( value));
			}

		}

		/// <summary>
		/// Hidden from XML and SOAP, which use the string form above; ToJSON and the REST wrapper
		/// read this decimal.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public  decimal gxTpr_Seconds
		{
			get {
				return gxTv_SdtVideoIndex_sumIns_duration_Seconds; 
			}
			set { 
				gxTv_SdtVideoIndex_sumIns_duration_Seconds = value;
				SetDirty("Seconds");

			}
		}




		
		public override bool ShouldSerializeSdtJson(){
			return true;
		}
		#endregion
		#region Declaration

		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps=value; }
		}
		protected string gxTv_SdtVideoIndex_sumIns_duration_Time;

		protected decimal gxTv_SdtVideoIndex_sumIns_duration_Seconds;


		#endregion

		/// <summary>
		/// Only Time is reset; Seconds keeps the decimal default of zero.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtVideoIndex_sumIns_duration_Time = (string)(string.Empty);



			return  ;
		}
	}

	#region Rest interface
	[GxJsonSerialization("default")]
	[DataContract(Name=@"VideoIndex.sumIns.duration", Namespace = "DravaDor")]
	public class SdtVideoIndex_sumIns_duration_RESTInterface : GxGenericCollectionItem<SdtVideoIndex_sumIns_duration>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtVideoIndex_sumIns_duration_RESTInterface() : base()
		{	
		}

		public SdtVideoIndex_sumIns_duration_RESTInterface(SdtVideoIndex_sumIns_duration psdt) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="time", Order=0)]
		public  string gxTpr_Time
		{
			get { 
				return sdt.gxTpr_Time;

			}
			set { 
				sdt.gxTpr_Time = value;
			}
		}

		/// <summary>
		/// The value is formatted with five decimals in a width of ten and trimmed on the left, so
		/// 2.5 becomes 2.50000; the setter parses with a period as the decimal separator.
		/// </summary>
		[DataMember(Name="seconds", Order=1)]
		public string gxTpr_Seconds
		{
			get {
				return  StringUtil.LTrim(StringUtil.Str( sdt.gxTpr_Seconds, 10, 5));
			}
			set {
				sdt.gxTpr_Seconds =  NumberUtil.Val( value, ".");
			}

		}

		#endregion

		public SdtVideoIndex_sumIns_duration sdt
		{
			get { 
				return (SdtVideoIndex_sumIns_duration)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization skips constructors, so the wrapped duration is created
		/// here before any member is assigned.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtVideoIndex_sumIns_duration() ;
			}
		}
	}
	#endregion

}
