/*
 * Stores the parts of a date and time, from day down to seconds, plus a count, all as separate
 * short fields. The record can be written as XML, SOAP or JSON through the base user type. A
 * data-contract wrapper forwards every member with no conversion. Nothing checks ranges, so values
 * such as month 13 or hour 25 are stored and emitted unchanged. A fresh instance reads 0 in every
 * field, which is not a calendar date until it is set.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization.Json;
using GeneXus.Programs;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Web;
namespace Jalnora.NormeTra{
		[XmlRoot(ElementName="DateAgregator")]
		[XmlType(TypeName="DateAgregator" , Namespace="Jalnora.NormeTra" )]
  [Serializable]
	[XmlSerializerFormat]
	public class SdtDateAgregator : GxUserType
	{
		private static Hashtable mapper;
		/// <summary>
		/// There are no string fields, so nothing needs a default. All seven shorts start at 0.
		/// </summary>
		public SdtDateAgregator( )
		{
		}

		public SdtDateAgregator(IGxContext context)
		{
			
			this.context = context;	
			initialize();
		}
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
		}
		/// <summary>
		/// Writes all seven keys every time in the order Day, Month, Year, Hour, Minute, Seconds,
		/// Count. This matches DataMember Order 0 to 6 in the wrapper.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Day", gxTpr_Day, false);

			AddObjectProperty("Month", gxTpr_Month, false);

			AddObjectProperty("Year", gxTpr_Year, false);

			AddObjectProperty("Hour", gxTpr_Hour, false);

			AddObjectProperty("Minute", gxTpr_Minute, false);

			AddObjectProperty("Seconds", gxTpr_Seconds, false);

			AddObjectProperty("Count", gxTpr_Count, false);
		}

		/// <summary>
		/// Any short is accepted. A day of 0 or 40 is stored as given.
		/// </summary>
		[SoapElement(ElementName="Day")]
		[XmlElement(ElementName="Day")]
		public short gxTpr_Day
		{
			get {
				return gxTv_SdtDateAgregator_Day; 
			}
			set {
				gxTv_SdtDateAgregator_Day = value;
				SetDirty("Day");
			}
		}



		[SoapElement(ElementName="Month")]
		[XmlElement(ElementName="Month")]
		public short gxTpr_Month
		{
			get {
				return gxTv_SdtDateAgregator_Month; 
			}
			set {
				gxTv_SdtDateAgregator_Month = value;
				SetDirty("Month");
			}
		}



		/// <summary>
		/// The year is held in a short, so the value must fit in 32767.
		/// </summary>
		[SoapElement(ElementName="Year")]
		[XmlElement(ElementName="Year")]
		public short gxTpr_Year
		{
			get {
				return gxTv_SdtDateAgregator_Year; 
			}
			set {
				gxTv_SdtDateAgregator_Year = value;
				SetDirty("Year");
			}
		}



		[SoapElement(ElementName="Hour")]
		[XmlElement(ElementName="Hour")]
		public short gxTpr_Hour
		{
			get {
				return gxTv_SdtDateAgregator_Hour; 
			}
			set {
				gxTv_SdtDateAgregator_Hour = value;
				SetDirty("Hour");
			}
		}



		[SoapElement(ElementName="Minute")]
		[XmlElement(ElementName="Minute")]
		public short gxTpr_Minute
		{
			get {
				return gxTv_SdtDateAgregator_Minute; 
			}
			set {
				gxTv_SdtDateAgregator_Minute = value;
				SetDirty("Minute");
			}
		}



		/// <summary>
		/// The seconds member is named "Seconds", while the sibling members use singular names such
		/// as "Minute".
		/// </summary>
		[SoapElement(ElementName="Seconds")]
		[XmlElement(ElementName="Seconds")]
		public short gxTpr_Seconds
		{
			get {
				return gxTv_SdtDateAgregator_Seconds; 
			}
			set {
				gxTv_SdtDateAgregator_Seconds = value;
				SetDirty("Seconds");
			}
		}



		/// <summary>
		/// A tally kept alongside the time parts, in a short like the other fields.
		/// </summary>
		[SoapElement(ElementName="Count")]
		[XmlElement(ElementName="Count")]
		public short gxTpr_Count
		{
			get {
				return gxTv_SdtDateAgregator_Count; 
			}
			set {
				gxTv_SdtDateAgregator_Count = value;
				SetDirty("Count");
			}
		}






		public override bool ShouldSerializeSdtJson()
		{
			return true;
		  }

		/// <summary>
		/// The method has nothing to set, so the context constructor gives the same all-zero state
		/// as the parameterless one.
		/// </summary>
		public void initialize()
		{
			
			return  ;
		}


		/// <summary>
		/// Each field is written only through its gxTpr_ setter, which also calls SetDirty.
		/// </summary>
		protected short gxTv_SdtDateAgregator_Day;
		protected short gxTv_SdtDateAgregator_Month;
		protected short gxTv_SdtDateAgregator_Year;
		protected short gxTv_SdtDateAgregator_Hour;
		protected short gxTv_SdtDateAgregator_Minute;
		protected short gxTv_SdtDateAgregator_Seconds;
		protected short gxTv_SdtDateAgregator_Count;
	}

	 /// <summary>
	 /// Every member reads and writes the inner record directly, with no trimming or number
	 /// formatting.
	 /// </summary>
	 [GxUnWrappedJson()]
	[DataContract(Name=@"DateAgregator", Namespace="Jalnora.NormeTra")]
	public class SdtDateAgregator_RESTInterface : GxGenericCollectionItem<SdtDateAgregator>, System.Web.SessionState.IRequiresSessionState
	{
	    public SdtDateAgregator_RESTInterface() : base()
	    {	
	    }

	    public SdtDateAgregator_RESTInterface( SdtDateAgregator psdt ) : base(psdt)
	    {	
	    }

		#region Rest Properties
		[DataMember(Name="Day", Order=0)]
	 
		public  short gxTpr_Day
		{
			get { 
				return sdt.gxTpr_Day;

			}
			set { 
				sdt.gxTpr_Day = value;
			}
		
		}

		[DataMember(Name="Month", Order=1)]
	 
		public  short gxTpr_Month
		{
			get { 
				return sdt.gxTpr_Month;

			}
			set { 
				sdt.gxTpr_Month = value;
			}
		
		}

		[DataMember(Name="Year", Order=2)]
	 
		public  short gxTpr_Year
		{
			get { 
				return sdt.gxTpr_Year;

			}
			set { 
				sdt.gxTpr_Year = value;
			}
		
		}

		[DataMember(Name="Hour", Order=3)]
	 
		public  short gxTpr_Hour
		{
			get { 
				return sdt.gxTpr_Hour;

			}
			set { 
				sdt.gxTpr_Hour = value;
			}
		
		}

		[DataMember(Name="Minute", Order=4)]
	 
		public  short gxTpr_Minute
		{
			get { 
				return sdt.gxTpr_Minute;

			}
			set { 
				sdt.gxTpr_Minute = value;
			}
		
		}

		[DataMember(Name="Seconds", Order=5)]
	 
		public  short gxTpr_Seconds
		{
			get { 
				return sdt.gxTpr_Seconds;

			}
			set { 
				sdt.gxTpr_Seconds = value;
			}
		
		}

		[DataMember(Name="Count", Order=6)]
	 
		public  short gxTpr_Count
		{
			get { 
				return sdt.gxTpr_Count;

			}
			set { 
				sdt.gxTpr_Count = value;
			}
		
		}


		#endregion

		public SdtDateAgregator sdt
		{
			get { 
				return (SdtDateAgregator)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		
		/// <summary>
		/// Gives the setters an inner record during deserialization, because constructors are not
		/// run then.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDateAgregator() ;
			}
		}
	}
}
