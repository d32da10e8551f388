/*
 * Describes one project: a GUID, alias, description, image, last-change time and two short
 * counters for commits and users. Each setter except the XML timestamp one records the change
 * through SetDirty. ToJSON writes every member and formats the timestamp itself, and
 * ShouldSerializeSdtJson always reports content. The REST wrapper below maps each member
 * one-to-one onto data-contract names in a fixed order, converting the timestamp to and from text
 * and right-trimming the image. It sets no EmitDefaultValue flags, so all seven members are always
 * emitted.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Reflection;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
	[XmlRoot(ElementName="ProjectSDT")]
	[XmlType(TypeName="ProjectSDT" , Namespace="Jalnora.NormeTra" )]
	[Serializable]
	 [System.ServiceModel.XmlSerializerFormat]
	public class SdtProjectSDT : GxUserType
	{
		private static System.Collections.Hashtable mapper;
		/// <summary>
		/// Takes no context and does not call initialize, but the strings start empty and the
		/// timestamp starts at DateTime.MinValue. The GUID and the counters keep their type
		/// defaults.
		/// </summary>
		public SdtProjectSDT( )
		{
			/* Constructor for serialization */
			gxTv_SdtProjectSDT_Projectalias = "";
			gxTv_SdtProjectSDT_Projectdescription = "";
			gxTv_SdtProjectSDT_Projectimage = "";

			gxTv_SdtProjectSDT_Projectlastchange = (DateTime)(System.DateTime.MinValue);
		}

		public SdtProjectSDT(  IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value];
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return  ;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("ProjectGUID", gxTpr_Projectguid, false);

			AddObjectProperty("ProjectAlias", gxTpr_Projectalias, false);

			AddObjectProperty("ProjectDescription", gxTpr_Projectdescription, false);

			AddObjectProperty("ProjectImage", gxTpr_Projectimage, false);
			// Builds yyyy-MM-ddTHH:mm:ss by hand. Each part is turned into trimmed digits and
			// prefixed with as many zeros as its width minus its digit count. A month of 3 gives
			// "3" plus one zero, "03"; a year of 987 gives one zero, "0987"; a day of 12 gets
			// none. No fractional seconds or zone suffix is added.
			datetime_STZ = gxTpr_Projectlastchange;
			sDateCnv = "";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += "T";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			AddObjectProperty("ProjectLastChange", sDateCnv, false);


			AddObjectProperty("ProjectCommits", gxTpr_Projectcommits, false);


			AddObjectProperty("ProjectUsers", gxTpr_Projectusers, false);
			return  ;
		}

		/// <summary>
		/// Scratch state that ToJSON overwrites on every call; its contents carry no meaning
		/// between calls.
		/// </summary>
		protected string sDateCnv;
		protected string sNumToPad;
		protected DateTime datetime_STZ;

		/// <summary>
		/// Values pass straight through to the backing fields, and each write marks its member
		/// dirty under its own name.
		/// </summary>
		[SoapElement(ElementName="ProjectGUID")]
		[XmlElement(ElementName="ProjectGUID")]
		public Guid gxTpr_Projectguid
		{
			get {
				return gxTv_SdtProjectSDT_Projectguid ;
			}
			set {
				gxTv_SdtProjectSDT_Projectguid = value;
				SetDirty("Projectguid");
			}
		}


		[SoapElement(ElementName="ProjectAlias")]
		[XmlElement(ElementName="ProjectAlias")]
		public string gxTpr_Projectalias
		{
			get {
				return gxTv_SdtProjectSDT_Projectalias ;
			}
			set {
				gxTv_SdtProjectSDT_Projectalias = value;
				SetDirty("Projectalias");
			}
		}


		[SoapElement(ElementName="ProjectDescription")]
		[XmlElement(ElementName="ProjectDescription")]
		public string gxTpr_Projectdescription
		{
			get {
				return gxTv_SdtProjectSDT_Projectdescription ;
			}
			set {
				gxTv_SdtProjectSDT_Projectdescription = value;
				SetDirty("Projectdescription");
			}
		}


		[SoapElement(ElementName="ProjectImage")]
		[XmlElement(ElementName="ProjectImage")]
		public string gxTpr_Projectimage
		{
			get {
				return gxTv_SdtProjectSDT_Projectimage ;
			}
			set {
				gxTv_SdtProjectSDT_Projectimage = value;
				SetDirty("Projectimage");
			}
		}


		/// <summary>
		/// XML form of the timestamp. DateTime.MinValue stands for no value and is written as a nil
		/// element; other values go through GxDatetimeString. The setter parses text with
		/// DateTimeUtil.CToD2 and does not call SetDirty, unlike the typed setter.
		/// </summary>
		[SoapElement(ElementName="ProjectLastChange" )]
		[XmlElement(ElementName="ProjectLastChange" , IsNullable=true )]
		public string gxTpr_Projectlastchange_Nullable
		{
			get {
				if (gxTv_SdtProjectSDT_Projectlastchange == DateTime.MinValue)
					return null;
				return new GxDatetimeString(gxTv_SdtProjectSDT_Projectlastchange).value ;
			}
			set {
				gxTv_SdtProjectSDT_Projectlastchange = DateTimeUtil.CToD2(value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public DateTime gxTpr_Projectlastchange
		{
			get {
				return gxTv_SdtProjectSDT_Projectlastchange ;
			}
			set {
				gxTv_SdtProjectSDT_Projectlastchange = value;
				SetDirty("Projectlastchange");
			}
		}


		[SoapElement(ElementName="ProjectCommits")]
		[XmlElement(ElementName="ProjectCommits")]
		public short gxTpr_Projectcommits
		{
			get {
				return gxTv_SdtProjectSDT_Projectcommits ;
			}
			set {
				gxTv_SdtProjectSDT_Projectcommits = value;
				SetDirty("Projectcommits");
			}
		}


		[SoapElement(ElementName="ProjectUsers")]
		[XmlElement(ElementName="ProjectUsers")]
		public short gxTpr_Projectusers
		{
			get {
				return gxTv_SdtProjectSDT_Projectusers ;
			}
			set {
				gxTv_SdtProjectSDT_Projectusers = value;
				SetDirty("Projectusers");
			}
		}

		/// <summary>
		/// Always true, so a project is emitted even when every member holds its default.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true ;
		}

		protected Guid gxTv_SdtProjectSDT_Projectguid;
		protected string gxTv_SdtProjectSDT_Projectalias;
		protected string gxTv_SdtProjectSDT_Projectdescription;
		protected string gxTv_SdtProjectSDT_Projectimage;
		protected DateTime gxTv_SdtProjectSDT_Projectlastchange;
		protected short gxTv_SdtProjectSDT_Projectcommits;
		protected short gxTv_SdtProjectSDT_Projectusers;


		/// <summary>
		/// Called by the context constructor. Besides the members, it also clears the ToJSON
		/// scratch fields, which the parameterless constructor leaves unset.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtProjectSDT_Projectalias = "";
			gxTv_SdtProjectSDT_Projectdescription = "";
			gxTv_SdtProjectSDT_Projectimage = "";
			gxTv_SdtProjectSDT_Projectlastchange = (DateTime)(System.DateTime.MinValue);
			datetime_STZ = (DateTime)(System.DateTime.MinValue);
			sDateCnv = "";
			sNumToPad = "";
			return  ;
		}

	}
	[DataContractAttribute(Name="ProjectSDT", Namespace="Jalnora.NormeTra")]
	[GxUnWrappedJson()]
	public class SdtProjectSDT_RESTInterface : GxGenericCollectionItem<SdtProjectSDT>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtProjectSDT_RESTInterface( ) : base()
		{	
		}

		public SdtProjectSDT_RESTInterface( SdtProjectSDT psdt ) : base(psdt)
		{	
		}

		/// <summary>
		/// Reads and writes act on the wrapped project held in sdt, so changes made through the
		/// wrapper show up on that object.
		/// </summary>
		[DataMember(Name="ProjectGUID", Order=0)]
		public Guid gxTpr_Projectguid
		{
			get { 
				return sdt.gxTpr_Projectguid;

			}
			set { 
				sdt.gxTpr_Projectguid = value;
			}
		}

		[DataMember(Name="ProjectAlias", Order=1)]
		public string gxTpr_Projectalias
		{
			get { 
				return sdt.gxTpr_Projectalias;

			}
			set { 
				sdt.gxTpr_Projectalias = value;
			}
		}

		[DataMember(Name="ProjectDescription", Order=2)]
		public string gxTpr_Projectdescription
		{
			get { 
				return sdt.gxTpr_Projectdescription;

			}
			set { 
				sdt.gxTpr_Projectdescription = value;
			}
		}

		/// <summary>
		/// Trailing spaces are stripped on output only; the setter stores the text unchanged.
		/// </summary>
		[DataMember(Name="ProjectImage", Order=3)]
		public string gxTpr_Projectimage
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Projectimage);

			}
			set { 
				sdt.gxTpr_Projectimage = value;
			}
		}

		/// <summary>
		/// Exchanged as text: TToC2 formats on read and CToT2 parses on write. The write goes
		/// through the typed setter, so SetDirty runs.
		/// </summary>
		[DataMember(Name="ProjectLastChange", Order=4)]
		public string gxTpr_Projectlastchange
		{
			get { 
				return DateTimeUtil.TToC2( sdt.gxTpr_Projectlastchange);

			}
			set { 
				sdt.gxTpr_Projectlastchange = DateTimeUtil.CToT2( value);
			}
		}

		[DataMember(Name="ProjectCommits", Order=5)]
		public short gxTpr_Projectcommits
		{
			get { 
				return sdt.gxTpr_Projectcommits;

			}
			set { 
				sdt.gxTpr_Projectcommits = value;
			}
		}

		[DataMember(Name="ProjectUsers", Order=6)]
		public short gxTpr_Projectusers
		{
			get { 
				return sdt.gxTpr_Projectusers;

			}
			set { 
				sdt.gxTpr_Projectusers = value;
			}
		}

		public SdtProjectSDT sdt
		{
			get { 
				return (SdtProjectSDT)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before the member setters during data-contract deserialization, which skips
		/// constructors, so every setter above has an object to write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtProjectSDT() ;
			}
		}
	}
}
