/*
 * Models one face entry in a query response: an id, a name and a decimal rate.
 * SdtQueryResponse_iData_iRes_iFr_iSFace_iFace holds the values and maps them to XML, SOAP and its
 * own JSON. SdtQueryResponse_iData_iRes_iFr_iSFace_iFace_RESTInterface forwards DataContract
 * members to the wrapped instance through sdt.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Web.Services.Protocols;
using System.Web.Services;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;


namespace GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity
{
   	[XmlRoot(ElementName = "QueryResponse.iData.iRes.iFr.iSFace.iFace")]
	[XmlType(TypeName = "QueryResponse.iData.iRes.iFr.iSFace.iFace" , Namespace = "DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtQueryResponse_iData_iRes_iFr_iSFace_iFace : GxUserType
	{
		/// <summary>
		/// Unlike the other constructor this one sets no context, but it still starts id and name
		/// as empty strings, so neither path leaves them null.
		/// </summary>
		public SdtQueryResponse_iData_iRes_iFr_iSFace_iFace( )
		{
			/* Constructor for serialization */
			gxTv_SdtQueryResponse_iData_iRes_iFr_iSFace_iFace_Id = "";

			gxTv_SdtQueryResponse_iData_iRes_iFr_iSFace_iFace_Name = "";


		}
		public SdtQueryResponse_iData_iRes_iFr_iSFace_iFace(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		/// <summary>
		/// Static and empty in this class, so JsonMap returns null for any non-null key.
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
		}

		/// <summary>
		/// Writes all three values with no null or empty check, so an unset entry gives empty
		/// strings and a rate of 0.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("id", gxTpr_Id, false);


			AddObjectProperty("name", gxTpr_Name, false);


			AddObjectProperty("rate", gxTpr_Rate, false);
			return;
		}
		#endregion

		[SoapElement(ElementName = "id" )]
		[XmlElement(ElementName = "id"   )]
		public string gxTpr_Id
		{
			get {
				return gxTv_SdtQueryResponse_iData_iRes_iFr_iSFace_iFace_Id; 
			}
			set {
				gxTv_SdtQueryResponse_iData_iRes_iFr_iSFace_iFace_Id = value;
				SetDirty("Id");
			}
		}




		[SoapElement(ElementName = "name" )]
		[XmlElement(ElementName = "name"   )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtQueryResponse_iData_iRes_iFr_iSFace_iFace_Name; 
			}
			set {
				gxTv_SdtQueryResponse_iData_iRes_iFr_iSFace_iFace_Name = value;
				SetDirty("Name");
			}
		}




		/// <summary>
		/// Text form of rate, used only for XML and SOAP. It is formatted with the invariant
		/// culture and parsed with NumberUtil.Val; this setter does not call SetDirty.
		/// </summary>
		[SoapElement(ElementName = "rate" )]
		[XmlElement(ElementName = "rate"   )]
		public string gxTpr_Rate_double
		{
			get {
				return  System.Convert.ToString(gxTv_SdtQueryResponse_iData_iRes_iFr_iSFace_iFace_Rate, System.Globalization.CultureInfo.InvariantCulture) ;
			}
			set {
				gxTv_SdtQueryResponse_iData_iRes_iFr_iSFace_iFace_Rate =  NumberUtil.Val( value);
			}
		}
		/// <summary>
		/// Decimal rate used by code. It is kept out of XML and SOAP so the value appears only once
		/// there.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public  decimal gxTpr_Rate
		{
			get {
				return gxTv_SdtQueryResponse_iData_iRes_iFr_iSFace_iFace_Rate; 
			}
			set {
				gxTv_SdtQueryResponse_iData_iRes_iFr_iSFace_iFace_Rate = value;
				SetDirty("Rate");
			}
		}



















		#region Json
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}
		#endregion
	
		#region GxUnknownPropertiesHandling
			[SoapIgnore]
			[XmlIgnore]
			private static GXTypeInfo _typeProps;
			protected override GXTypeInfo TypeInfo
			{
				get { return _typeProps; }
				set { _typeProps = value; }
			}
		#endregion

		/// <summary>
		/// Sets only the two strings; rate keeps its default of 0.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtQueryResponse_iData_iRes_iFr_iSFace_iFace_Id = "";
				
			gxTv_SdtQueryResponse_iData_iRes_iFr_iSFace_iFace_Name = "";
				
				
				
				
				
				
				
			return  ;
		}


		#region "Dynamic Getter/Setter"
		#endregion
	
		#region gxTv_SdtQueryResponse_iData_iRes_iFr_iSFace_iFace_Id
		[SoapIgnore]
		[XmlIgnore]
		protected string gxTv_SdtQueryResponse_iData_iRes_iFr_iSFace_iFace_Id;
		#endregion
		#region gxTv_SdtQueryResponse_iData_iRes_iFr_iSFace_iFace_Name
		[SoapIgnore]
		[XmlIgnore]
		protected string gxTv_SdtQueryResponse_iData_iRes_iFr_iSFace_iFace_Name;
		#endregion
		#region gxTv_SdtQueryResponse_iData_iRes_iFr_iSFace_iFace_Rate
		[SoapIgnore]
		[XmlIgnore]
		protected decimal gxTv_SdtQueryResponse_iData_iRes_iFr_iSFace_iFace_Rate;
		#endregion
	}
	#region Rest interface
	/// <summary>
	/// DataContract view of one entry, created per item when the parent's REST getter wraps the
	/// faces list.
	/// </summary>
	[GxJsonSerialization("wrapped")]
	[DataContract(Name = @"QueryResponse.iData.iRes.iFr.iSFace.iFace", Namespace = "DravaDor")]
	public class SdtQueryResponse_iData_iRes_iFr_iSFace_iFace_RESTInterface : GxGenericCollectionItem<SdtQueryResponse_iData_iRes_iFr_iSFace_iFace>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtQueryResponse_iData_iRes_iFr_iSFace_iFace_RESTInterface() : base()
		{	
		}

		public SdtQueryResponse_iData_iRes_iFr_iSFace_iFace_RESTInterface( SdtQueryResponse_iData_iRes_iFr_iSFace_iFace psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// Passes straight through to the wrapped entry, so the name setter calls SetDirty on it in
		/// the same way.
		/// </summary>
		[DataMember(Name = "id", Order = 0)]
		public string gxTpr_Id
		{
			get { 
				return sdt.gxTpr_Id;
			}
			set {
				sdt.gxTpr_Id = value;
			}
		}




		[DataMember(Name = "name", Order = 1)]
		public string gxTpr_Name
		{
			get { 
				return sdt.gxTpr_Name;
			}
			set {
				sdt.gxTpr_Name = value;
			}
		}




		/// <summary>
		/// Width 10 with 5 decimals and left-trimmed, so a rate of 0.8 reads as "0.80000". Incoming
		/// text is parsed with "." as the decimal separator.
		/// </summary>
		[DataMember(Name = "rate", Order = 2)]
		public String gxTpr_Rate
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Rate, 10, 5)) ;
			}
			set {
				sdt.gxTpr_Rate = NumberUtil.Val( value, ".");
			}
		}





		#endregion

		public SdtQueryResponse_iData_iRes_iFr_iSFace_iFace sdt
		{
			get { 
				return (SdtQueryResponse_iData_iRes_iFr_iSFace_iFace)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before members are set during DataContract deserialization, which does not call
		/// constructors. Without it the setters above would hit a null sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtQueryResponse_iData_iRes_iFr_iSFace_iFace() ;
			}
		}
	}
	#endregion
}
