/*
 * Holds one appearance span of a face, with start and end as text and as decimal seconds, plus a
 * REST wrapper over it. The data class follows the same pattern as the face type: protected
 * fields, typed properties that mark changes dirty, and string twins for the decimals in XML and
 * SOAP. Its JSON map translates the four external JSON keys to internal property suffixes. XML
 * uses different element names from JSON and REST, for example sTime and startTime.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer
{
	[XmlRoot(ElementName="VideoIndex.sumIns.iFaces.iAppearances")]
	[XmlType(TypeName="VideoIndex.sumIns.iFaces.iAppearances" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtVideoIndex_sumIns_iFaces_iAppearances : GxUserType
	{
		public SdtVideoIndex_sumIns_iFaces_iAppearances( )
		{
			/* Constructor for serialization */
			gxTv_SdtVideoIndex_sumIns_iFaces_iAppearances_Stime = "";

			gxTv_SdtVideoIndex_sumIns_iFaces_iAppearances_Etime = "";

		}

		public SdtVideoIndex_sumIns_iFaces_iAppearances(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// Filled on the first call and shared by all instances. For example, "startSeconds" maps
		/// to "Ssecs", and any key not listed returns null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
				mapper["startTime"] = "Stime";
				mapper["endTime"] = "Etime";
				mapper["startSeconds"] = "Ssecs";
				mapper["endSeconds"] = "Esecs";
			}
			return (string)mapper[value]; 
		}



		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// JSON keys here are the long names; they must stay in step with the mapper above and with
		/// the REST DataMember names.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("startTime", gxTpr_Stime, false);
			AddObjectProperty("endTime", gxTpr_Etime, false);
			AddObjectProperty("startSeconds", gxTpr_Ssecs, false);
			AddObjectProperty("endSeconds", gxTpr_Esecs, false);
		}

		/// <summary>
		/// The XML name is sTime while JSON and REST use startTime, so renaming one does not rename
		/// the other.
		/// </summary>
		[ SoapElement( ElementName = "sTime" )]
		[XmlElement( ElementName = "sTime"   )]
		public string gxTpr_Stime
		{
			get {
				return gxTv_SdtVideoIndex_sumIns_iFaces_iAppearances_Stime; 
			}

			set {
				gxTv_SdtVideoIndex_sumIns_iFaces_iAppearances_Stime = value;
				SetDirty("Stime");
			}

		}

		[ SoapElement( ElementName = "eTime" )]
		[XmlElement( ElementName = "eTime"   )]
		public string gxTpr_Etime
		{
			get {
				return gxTv_SdtVideoIndex_sumIns_iFaces_iAppearances_Etime; 
			}

			set {
				gxTv_SdtVideoIndex_sumIns_iFaces_iAppearances_Etime = value;
				SetDirty("Etime");
			}

		}

		/// <summary>
		/// String twin for XML and SOAP: invariant-culture text out, NumberUtil.Val in, written
		/// straight to the field with no dirty mark.
		/// </summary>
		[ SoapElement( ElementName = "sSecs" )]
		[XmlElement( ElementName = "sSecs"   )]
		public string gxTpr_Ssecs_double
		{
			get {
				return  Convert.ToString(gxTv_SdtVideoIndex_sumIns_iFaces_iAppearances_Ssecs, CultureInfo.InvariantCulture);
			}

			set {
				gxTv_SdtVideoIndex_sumIns_iFaces_iAppearances_Ssecs = NumberUtil.Val( value);
			}

		}

		/// <summary>
		/// Typed start seconds, hidden from XML and SOAP; setting it marks "Ssecs" dirty.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Ssecs
		{
			get {
				return gxTv_SdtVideoIndex_sumIns_iFaces_iAppearances_Ssecs; 
			}

			set {
				gxTv_SdtVideoIndex_sumIns_iFaces_iAppearances_Ssecs = value;
				SetDirty("Ssecs");
			}

		}

		/// <summary>
		/// String twin for the end seconds, following the same pattern as sSecs.
		/// </summary>
		[ SoapElement( ElementName = "eSecs" )]
		[XmlElement( ElementName = "eSecs"   )]
		public string gxTpr_Esecs_double
		{
			get {
				return  Convert.ToString(gxTv_SdtVideoIndex_sumIns_iFaces_iAppearances_Esecs, CultureInfo.InvariantCulture);
			}

			set {
				gxTv_SdtVideoIndex_sumIns_iFaces_iAppearances_Esecs = NumberUtil.Val( value);
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Esecs
		{
			get {
				return gxTv_SdtVideoIndex_sumIns_iFaces_iAppearances_Esecs; 
			}

			set {
				gxTv_SdtVideoIndex_sumIns_iFaces_iAppearances_Esecs = value;
				SetDirty("Esecs");
			}

		}
		public override Boolean ShouldSerializeSdtJson()
		{
			return true ;
		}

		#region Static type members declaration
		private static Hashtable mapper;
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
		#endregion

		#region Declaration 
		/// <summary>
		/// Resets only the two strings; the second values keep whatever they held.
		/// </summary>
		public  void initialize()
		{
			gxTv_SdtVideoIndex_sumIns_iFaces_iAppearances_Stime = "";
			gxTv_SdtVideoIndex_sumIns_iFaces_iAppearances_Etime = "";
			
			return  ;
		}



		#endregion

		#region Declaration
		protected string gxTv_SdtVideoIndex_sumIns_iFaces_iAppearances_Stime ;
		protected string gxTv_SdtVideoIndex_sumIns_iFaces_iAppearances_Etime ;
		protected decimal gxTv_SdtVideoIndex_sumIns_iFaces_iAppearances_Ssecs ;
		protected decimal gxTv_SdtVideoIndex_sumIns_iFaces_iAppearances_Esecs ;
		#endregion
	}
	#region Rest interface
	/// <summary>
	/// Data-contract view of one appearance, used as the item type of the face wrapper's
	/// appearances list.
	/// </summary>
	[GxJsonSerialization("wrapped")]
	[DataContract(Name="VideoIndex.sumIns.iFaces.iAppearances", Namespace="DravaDor")]
	public class SdtVideoIndex_sumIns_iFaces_iAppearances_RESTInterface : GxGenericCollectionItem<SdtVideoIndex_sumIns_iFaces_iAppearances>, IRequiresSessionState
	{
	
		public SdtVideoIndex_sumIns_iFaces_iAppearances_RESTInterface(): base()
		{	
		}

		public SdtVideoIndex_sumIns_iFaces_iAppearances_RESTInterface( SdtVideoIndex_sumIns_iFaces_iAppearances psdt ): base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember( Name="startTime", Order=0 )]

		public string gxTpr_Stime
		{
			get { 
				return sdt.gxTpr_Stime;
			}

			set { 
				 sdt.gxTpr_Stime = value;
			}
		}


		[DataMember( Name="endTime", Order=1 )]

		public string gxTpr_Etime
		{
			get { 
				return sdt.gxTpr_Etime;
			}

			set { 
				 sdt.gxTpr_Etime = value;
			}
		}


		/// <summary>
		/// Sent as five-decimal text with leading spaces removed, so 12.25 becomes "12.25000"; the
		/// setter parses with "." as the separator.
		/// </summary>
		[DataMember( Name="startSeconds", Order=2 )]

		public string gxTpr_Ssecs
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Ssecs, 10, 5));
			}

			set {
				sdt.gxTpr_Ssecs = NumberUtil.Val( value, ".");
			}
		}


		[DataMember( Name="endSeconds", Order=3 )]

		public string gxTpr_Esecs
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Esecs, 10, 5));
			}

			set {
				sdt.gxTpr_Esecs = NumberUtil.Val( value, ".");
			}
		}


		#endregion

		public SdtVideoIndex_sumIns_iFaces_iAppearances sdt
		{
			get { 
				return (SdtVideoIndex_sumIns_iFaces_iAppearances)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates the wrapped instance before setters run, because data-contract deserialization
		/// skips constructors.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtVideoIndex_sumIns_iFaces_iAppearances() ;
			}
		}
	}
	#endregion
}
