/*
 * Carries two values, an int repository id and a cut-off date, between code and their XML, SOAP,
 * JSON and REST forms. SdtCleanSessionLogFilterSDT stores the values and calls SetDirty when
 * either typed property is set. ToJSON writes the date as a zero-padded year-month-day string that
 * it builds by hand. XML and SOAP read the date through a string property that maps the empty date
 * to null. The REST wrapper exposes both values as strings by reading and writing a wrapped
 * instance.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.SessionState;
using GeneXus.Utils;
using GeneXus.Application;

namespace Jalnora.Security.API
{
	[XmlRoot(ElementName="CleanSessionLogFilterSDT")]
	[XmlType(TypeName="CleanSessionLogFilterSDT" , Namespace="jalnora.security" )]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtCleanSessionLogFilterSDT : GxUserType
	{
		public SdtCleanSessionLogFilterSDT( )
		{
		}

		/// <summary>
		/// Only this constructor stores the context and runs initialize. With the parameterless
		/// constructor both scratch strings start null, but ToJSON assigns them before reading
		/// them.
		/// </summary>
		public SdtCleanSessionLogFilterSDT(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Private and static, so one table serves every instance. It is created on the first
		/// JsonMap call and queried by name; a name with no entry gives null.
		/// </summary>
		static Hashtable mapper;

		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value] ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("RepositoryId", gxTpr_Repositoryid, false);

			sDateCnv = "";
			// Each date part is formatted as a trimmed integer and left-padded with zeros taken
			// from the front of a zero string. For example, year 987 gives "987" of length 3, so
			// one "0" is prefixed to make "0987", and month 3 becomes "03". An unset date
			// (DateTime.MinValue) is not skipped: its year comes out as 0001.
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTpr_Cleanuptodate)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTpr_Cleanuptodate)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTpr_Cleanuptodate)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			AddObjectProperty("CleanUpToDate", sDateCnv, false);
		}

		/// <summary>
		/// Scratch strings that each ToJSON call overwrites; their values between calls mean
		/// nothing.
		/// </summary>
		protected string sDateCnv;
		protected string sNumToPad;

		[SoapElement(ElementName="RepositoryId")]
		[XmlElement(ElementName="RepositoryId")]
		public int gxTpr_Repositoryid
		{
			get {
				return gxTv_SdtCleanSessionLogFilterSDT_Repositoryid; 
			}
			set {
				gxTv_SdtCleanSessionLogFilterSDT_Repositoryid = value;
				SetDirty("Repositoryid");
			}
		}

		/// <summary>
		/// DateTime.MinValue stands for the empty date. It is read out as null, and it is stored
		/// when the input is null or GxDateString.NullValue. Any other text goes through
		/// DateTime.Parse. Unlike gxTpr_Cleanuptodate, this setter does not call SetDirty.
		/// </summary>
		[SoapElement(ElementName="CleanUpToDate" )]
		[XmlElement(ElementName="CleanUpToDate"  , IsNullable=true )]
		public string gxTpr_Cleanuptodate_Nullable
		{
			get {
				if ( gxTv_SdtCleanSessionLogFilterSDT_Cleanuptodate == DateTime.MinValue)
					return null;
				return new GxDateString(gxTv_SdtCleanSessionLogFilterSDT_Cleanuptodate).value ;
			}
			set {
				if ( value == null || value == GxDateString.NullValue )
					gxTv_SdtCleanSessionLogFilterSDT_Cleanuptodate = DateTime.MinValue;
				else
					gxTv_SdtCleanSessionLogFilterSDT_Cleanuptodate = DateTime.Parse(value);
			}
		}

		/// <summary>
		/// Hidden from XML and SOAP so that the date is serialized only once, through
		/// gxTpr_Cleanuptodate_Nullable.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public DateTime gxTpr_Cleanuptodate
		{
			get {
				return gxTv_SdtCleanSessionLogFilterSDT_Cleanuptodate; 
			}
			set {
				gxTv_SdtCleanSessionLogFilterSDT_Cleanuptodate = value;
				SetDirty("Cleanuptodate");
			}
		}

		public void initialize( )
		{
			sDateCnv = "";
			sNumToPad = "";
		}

		#region Declaration
		protected int gxTv_SdtCleanSessionLogFilterSDT_Repositoryid;
		protected DateTime gxTv_SdtCleanSessionLogFilterSDT_Cleanuptodate;
		#endregion

	}
	#region Rest interface
	[DataContract(Name=@"CleanSessionLogFilterSDT", Namespace="jalnora.security")]
	public class SdtCleanSessionLogFilterSDT_RESTInterface : GxGenericCollectionItem<SdtCleanSessionLogFilterSDT>, IRequiresSessionState
	{
		public SdtCleanSessionLogFilterSDT_RESTInterface() : base()
		{
		}
		public SdtCleanSessionLogFilterSDT_RESTInterface(SdtCleanSessionLogFilterSDT psdt) : base(psdt)
		{
		}
		#region Non-Collection Properties

		[DataMember(Name="RepositoryId", Order=0)]
		public string gxTpr_Repositoryid
		{
			get { 
				// Formats as an integer with width 9 and no decimals, then strips the leading
				// padding. The setter parses with "." as the decimal separator, and the int cast
				// drops any fraction, so "42.9" stores 42.
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repositoryid), 9, 0));
			}
			set { 
				sdt.gxTpr_Repositoryid = (int)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember(Name="CleanUpToDate", Order=1)]
		public string gxTpr_Cleanuptodate
		{
			get { 
				return DateTimeUtil.DToC2( sdt.gxTpr_Cleanuptodate);
			}
			set { 
				sdt.gxTpr_Cleanuptodate = DateTimeUtil.CToD2( value);
			}
		}


		#endregion

		public SdtCleanSessionLogFilterSDT sdt
		{
			get { 
				return (SdtCleanSessionLogFilterSDT)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		
		/// <summary>
		/// Data contract deserialization does not run constructors. The wrapped object is created
		/// here so that property setters have something to write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtCleanSessionLogFilterSDT() ;
			}
		}

	}
	#endregion
}
