/*
 * Describes SSML ranges as nine integers: a minimum, maximum and default for each of volume, speed
 * and pitch. SdtSsmlRanges stores them as a GeneXus data type usable in XML, SOAP and JSON.
 * SdtSsmlRanges_RESTInterface exposes the same nine values to REST by forwarding each property to
 * a wrapped instance. Nothing here checks one value against another, so a minimum above its
 * maximum, or a default outside its range, is kept as given.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Metadata;
namespace GeneXus.AI.dravador.zcommon.media.audio
{
	[XmlType(TypeName =  "SsmlRanges" , Namespace = "DravaDor" )]
	[XmlRoot(ElementName = "SsmlRanges")]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtSsmlRanges : GxUserType
	{
		public SdtSsmlRanges( )
		{
			/* Constructor for serialization */
		}

		public SdtSsmlRanges(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// Created lazily and never filled in this class, so the lookup yields null for every key.
		/// </summary>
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

		/// <summary>
		/// Keys follow volume, speed, pitch order, each with Min, Max and Default, matching the XML
		/// element names; includeState does not change the output.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("volumeMin", gxTpr_Volumemin, false);
			AddObjectProperty("volumeMax", gxTpr_Volumemax, false);
			AddObjectProperty("volumeDefault", gxTpr_Volumedefault, false);
			AddObjectProperty("speedMin", gxTpr_Speedmin, false);
			AddObjectProperty("speedMax", gxTpr_Speedmax, false);
			AddObjectProperty("speedDefault", gxTpr_Speeddefault, false);
			AddObjectProperty("pitchMin", gxTpr_Pitchmin, false);
			AddObjectProperty("pitchMax", gxTpr_Pitchmax, false);
			AddObjectProperty("pitchDefault", gxTpr_Pitchdefault, false);
		}
		#endregion

		#region Properties

		/// <summary>
		/// Volume group: lowest, highest and default volume. Each is an int, and each setter flags
		/// its own property name with SetDirty.
		/// </summary>
		[  SoapElement( ElementName = "volumeMin" )]
		[  XmlElement( ElementName = "volumeMin"   )]
		public int gxTpr_Volumemin
		{
			get {
				return gxTv_SdtSsmlRanges_Volumemin ;
			}
			set {
				gxTv_SdtSsmlRanges_Volumemin = value;
				SetDirty("Volumemin");
			}
		}




		[  SoapElement( ElementName = "volumeMax" )]
		[  XmlElement( ElementName = "volumeMax"   )]
		public int gxTpr_Volumemax
		{
			get {
				return gxTv_SdtSsmlRanges_Volumemax ;
			}
			set {
				gxTv_SdtSsmlRanges_Volumemax = value;
				SetDirty("Volumemax");
			}
		}




		[  SoapElement( ElementName = "volumeDefault" )]
		[  XmlElement( ElementName = "volumeDefault"   )]
		public int gxTpr_Volumedefault
		{
			get {
				return gxTv_SdtSsmlRanges_Volumedefault ;
			}
			set {
				gxTv_SdtSsmlRanges_Volumedefault = value;
				SetDirty("Volumedefault");
			}
		}




		/// <summary>
		/// Speed group, same shape as the volume group. Unlike SdtSsmlFeatures these are int rather
		/// than short, so values beyond 32767 fit.
		/// </summary>
		[  SoapElement( ElementName = "speedMin" )]
		[  XmlElement( ElementName = "speedMin"   )]
		public int gxTpr_Speedmin
		{
			get {
				return gxTv_SdtSsmlRanges_Speedmin ;
			}
			set {
				gxTv_SdtSsmlRanges_Speedmin = value;
				SetDirty("Speedmin");
			}
		}




		[  SoapElement( ElementName = "speedMax" )]
		[  XmlElement( ElementName = "speedMax"   )]
		public int gxTpr_Speedmax
		{
			get {
				return gxTv_SdtSsmlRanges_Speedmax ;
			}
			set {
				gxTv_SdtSsmlRanges_Speedmax = value;
				SetDirty("Speedmax");
			}
		}




		[  SoapElement( ElementName = "speedDefault" )]
		[  XmlElement( ElementName = "speedDefault"   )]
		public int gxTpr_Speeddefault
		{
			get {
				return gxTv_SdtSsmlRanges_Speeddefault ;
			}
			set {
				gxTv_SdtSsmlRanges_Speeddefault = value;
				SetDirty("Speeddefault");
			}
		}




		/// <summary>
		/// Pitch group closes the set. With no initializer, an unset instance reports 0 for
		/// minimum, maximum and default alike.
		/// </summary>
		[  SoapElement( ElementName = "pitchMin" )]
		[  XmlElement( ElementName = "pitchMin"   )]
		public int gxTpr_Pitchmin
		{
			get {
				return gxTv_SdtSsmlRanges_Pitchmin ;
			}
			set {
				gxTv_SdtSsmlRanges_Pitchmin = value;
				SetDirty("Pitchmin");
			}
		}




		[  SoapElement( ElementName = "pitchMax" )]
		[  XmlElement( ElementName = "pitchMax"   )]
		public int gxTpr_Pitchmax
		{
			get {
				return gxTv_SdtSsmlRanges_Pitchmax ;
			}
			set {
				gxTv_SdtSsmlRanges_Pitchmax = value;
				SetDirty("Pitchmax");
			}
		}




		[  SoapElement( ElementName = "pitchDefault" )]
		[  XmlElement( ElementName = "pitchDefault"   )]
		public int gxTpr_Pitchdefault
		{
			get {
				return gxTv_SdtSsmlRanges_Pitchdefault ;
			}
			set {
				gxTv_SdtSsmlRanges_Pitchdefault = value;
				SetDirty("Pitchdefault");
			}
		}



		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}



		#endregion

		#region Declaration
		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps = value; }
		}
		[XmlIgnore, SoapIgnore, NonSerialized]
		private static GXTypeInfo _typeProps;

		/// <summary>
		/// Backing fields, one per property, in the same volume, speed, pitch order.
		/// </summary>
		protected int gxTv_SdtSsmlRanges_Volumemin ;
		protected int gxTv_SdtSsmlRanges_Volumemax ;
		protected int gxTv_SdtSsmlRanges_Volumedefault ;
		protected int gxTv_SdtSsmlRanges_Speedmin ;
		protected int gxTv_SdtSsmlRanges_Speedmax ;
		protected int gxTv_SdtSsmlRanges_Speeddefault ;
		protected int gxTv_SdtSsmlRanges_Pitchmin ;
		protected int gxTv_SdtSsmlRanges_Pitchmax ;
		protected int gxTv_SdtSsmlRanges_Pitchdefault ;

		#endregion


		public void initialize()
		{
		}
	}

	#region Rest interface
	/// <summary>
	/// REST data contract over SdtSsmlRanges; it holds no values of its own.
	/// </summary>
	[GxJsonSerialization("default")]
	[DataContract(Name = @"SsmlRanges", Namespace = "DravaDor")]
	public class SdtSsmlRanges_RESTInterface : GxGenericCollectionItem<SdtSsmlRanges>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtSsmlRanges_RESTInterface() : base()
		{	
		}

		public SdtSsmlRanges_RESTInterface( SdtSsmlRanges psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// Order 0 to 8 makes the REST member sequence match the key order of ToJSON.
		/// </summary>
		[DataMember(Name = "volumeMin", Order = 0)]
		public int gxTpr_Volumemin
		{
			get {
				return sdt.gxTpr_Volumemin ; 
			}
			set { 
				sdt.gxTpr_Volumemin = value;
			}
		}

		[DataMember(Name = "volumeMax", Order = 1)]
		public int gxTpr_Volumemax
		{
			get {
				return sdt.gxTpr_Volumemax ; 
			}
			set { 
				sdt.gxTpr_Volumemax = value;
			}
		}

		[DataMember(Name = "volumeDefault", Order = 2)]
		public int gxTpr_Volumedefault
		{
			get {
				return sdt.gxTpr_Volumedefault ; 
			}
			set { 
				sdt.gxTpr_Volumedefault = value;
			}
		}

		/// <summary>
		/// Speed members take Order 3 to 5. As with every member here, a set goes through the
		/// wrapped instance's setter and so also marks that property dirty.
		/// </summary>
		[DataMember(Name = "speedMin", Order = 3)]
		public int gxTpr_Speedmin
		{
			get {
				return sdt.gxTpr_Speedmin ; 
			}
			set { 
				sdt.gxTpr_Speedmin = value;
			}
		}

		[DataMember(Name = "speedMax", Order = 4)]
		public int gxTpr_Speedmax
		{
			get {
				return sdt.gxTpr_Speedmax ; 
			}
			set { 
				sdt.gxTpr_Speedmax = value;
			}
		}

		[DataMember(Name = "speedDefault", Order = 5)]
		public int gxTpr_Speeddefault
		{
			get {
				return sdt.gxTpr_Speeddefault ; 
			}
			set { 
				sdt.gxTpr_Speeddefault = value;
			}
		}

		/// <summary>
		/// Pitch members take Order 6 to 8.
		/// </summary>
		[DataMember(Name = "pitchMin", Order = 6)]
		public int gxTpr_Pitchmin
		{
			get {
				return sdt.gxTpr_Pitchmin ; 
			}
			set { 
				sdt.gxTpr_Pitchmin = value;
			}
		}

		[DataMember(Name = "pitchMax", Order = 7)]
		public int gxTpr_Pitchmax
		{
			get {
				return sdt.gxTpr_Pitchmax ; 
			}
			set { 
				sdt.gxTpr_Pitchmax = value;
			}
		}

		[DataMember(Name = "pitchDefault", Order = 8)]
		public int gxTpr_Pitchdefault
		{
			get {
				return sdt.gxTpr_Pitchdefault ; 
			}
			set { 
				sdt.gxTpr_Pitchdefault = value;
			}
		}
		#endregion

		/// <summary>
		/// Casts the base class's Sdt slot to this type; setting it replaces the wrapped instance.
		/// </summary>
		public SdtSsmlRanges sdt
		{
			get { 
				return (SdtSsmlRanges)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before any member is deserialized, so the forwarding setters above find an instance
		/// to write into instead of null.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtSsmlRanges() ;
			}
		}
	}
	#endregion
}
