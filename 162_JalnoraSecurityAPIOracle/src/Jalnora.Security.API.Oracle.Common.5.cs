/*
 * Exposes an application environment record and its per-language entries as data contracts for
 * REST serialization. Each contract property reads and writes the wrapped sdt object held by the
 * GxGenericCollectionItem base. On the way, numbers become unpadded strings, trailing spaces are
 * trimmed, nullable ports are mapped and dates are converted to text. An OnDeserializing hook
 * creates the wrapped object before any setter runs. The MD5 hash is computed lazily on first read
 * and then cached.
 */
using System;
using GeneXus.Http.Server;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[DataContract(Name = @"AppEnvironment", Namespace = "jalnora.security")]
	public class SdtAppEnvironment_RESTInterface : GxGenericCollectionItem<SdtAppEnvironment>, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Cached hash text: filled by the Hash getter on first read, or set directly by the Hash
		/// setter.
		/// </summary>
		string md5Hash ;
		public SdtAppEnvironment_RESTInterface( ) : base()
		{
		}

		public SdtAppEnvironment_RESTInterface( SdtAppEnvironment psdt ) : base(psdt)
		{
		}

		[DataMember( Name = @"RepId" , Order = 0 )]
		[GxSeudo()]
		public  String gxTpr_Repid
		{
			get  {
				// Str pads the number to a width of 9 with 0 decimals and LTrim strips that
				// padding, so 42 becomes "42". The setter parses with "." as the decimal separator
				// and casts the result to int.
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repid), 9, 0)) ;
			}
			set {
				sdt.gxTpr_Repid = (int)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember( Name = @"AppId" , Order = 1 )]
		[GxSeudo()]
		public  String gxTpr_Appid
		{
			get  {
				// Same conversion as RepId, but with a width of 12 and a long target, matching the
				// wider id.
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Appid), 12, 0)) ;
			}
			set {
				sdt.gxTpr_Appid = (long)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember( Name = @"AppEnvId" , Order = 2 )]
		[GxSeudo()]
		public  String gxTpr_Appenvid
		{
			get  {
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Appenvid), 12, 0)) ;
			}
			set {
				sdt.gxTpr_Appenvid = (long)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember(Name="AppEnvGUID", Order=3)]
		[GxSeudo()]
		public  String gxTpr_Appenvguid
		{
			get  {
				// RTrim drops trailing blanks when reading. The setter stores the value without
				// trimming.
				return StringUtil.RTrim( sdt.gxTpr_Appenvguid) ;
			}
			set {
				sdt.gxTpr_Appenvguid = (String)(value);
			}
		}

		[DataMember(Name="AppEnvSrvHost", Order=4)]
		[GxSeudo()]
		public  String gxTpr_Appenvsrvhost
		{
			get  {
				return StringUtil.RTrim( sdt.gxTpr_Appenvsrvhost) ;
			}
			set {
				sdt.gxTpr_Appenvsrvhost = (String)(value);
			}
		}

		[DataMember(Name="AppEnvSrvPort", Order=5)]
		[GxSeudo()]
		public Nullable<int> gxTpr_Appenvsrvport
		{
			get  {
				return sdt.gxTpr_Appenvsrvport ;
			}
			set {
				// A null or missing port is stored as 0, so a later read returns 0 rather than
				// null.
				sdt.gxTpr_Appenvsrvport = (int)(value.HasValue ? value.Value : 0);
			}
		}

		[DataMember(Name="AppEnvSrvVirDir", Order=6)]
		[GxSeudo()]
		public  String gxTpr_Appenvsrvvirdir
		{
			get  {
				return StringUtil.RTrim( sdt.gxTpr_Appenvsrvvirdir) ;
			}
			set {
				sdt.gxTpr_Appenvsrvvirdir = (String)(value);
			}
		}

		[DataMember(Name="AppEnvSrvHttps", Order=7)]
		[GxSeudo()]
		public bool gxTpr_Appenvsrvhttps
		{
			get  {
				return sdt.gxTpr_Appenvsrvhttps ;
			}
			set {
				sdt.gxTpr_Appenvsrvhttps = (bool)(value);
			}
		}

		[DataMember(Name="AppEnvSrvPgmPac", Order=8)]
		[GxSeudo()]
		public  String gxTpr_Appenvsrvpgmpac
		{
			get  {
				return StringUtil.RTrim( sdt.gxTpr_Appenvsrvpgmpac) ;
			}
			set {
				sdt.gxTpr_Appenvsrvpgmpac = (String)(value);
			}
		}

		[DataMember(Name="AppEnvSrvPgmExt", Order=9)]
		[GxSeudo()]
		public  String gxTpr_Appenvsrvpgmext
		{
			get  {
				return StringUtil.RTrim( sdt.gxTpr_Appenvsrvpgmext) ;
			}
			set {
				sdt.gxTpr_Appenvsrvpgmext = (String)(value);
			}
		}

		[DataMember(Name="AppEnvName", Order=10)]
		[GxSeudo()]
		public  String gxTpr_Appenvname
		{
			get  {
				return StringUtil.RTrim( sdt.gxTpr_Appenvname) ;
			}
			set {
				sdt.gxTpr_Appenvname = (String)(value);
			}
		}

		[DataMember( Name = @"AppEnvOrder" , Order = 11 )]
		[GxSeudo()]
		public  String gxTpr_Appenvorder
		{
			get  {
				// Same padded-number round trip as RepId, with width 9 and an int target.
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Appenvorder), 9, 0)) ;
			}
			set {
				sdt.gxTpr_Appenvorder = (int)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember(Name="Lng", Order=12)]
		public GeneXus.Utils.GxGenericCollection<Jalnora.Security.API.SdtAppEnvironment_Language_RESTInterface> gxTpr_Lng
		{
			get  {
				// Each read wraps the sdt's Lng collection in a new GxGenericCollection of
				// language REST items.
				return new GeneXus.Utils.GxGenericCollection<Jalnora.Security.API.SdtAppEnvironment_Language_RESTInterface>(sdt.gxTpr_Lng) ;
			}
			set {
				// On write, the incoming items are loaded into the sdt's own Lng collection
				// through LoadCollection.
				value.LoadCollection(sdt.gxTpr_Lng);
			}
		}

		[DataMember( Name = @"AppEnvCreDate" , Order = 13 )]
		[GxSeudo()]
		public  String gxTpr_Appenvcredate
		{
			get {
				// DateTimeUtil.TToC2 turns the timestamp into text, and the setter parses text
				// back with CToT2.
				return DateTimeUtil.TToC2( sdt.gxTpr_Appenvcredate) ;
			}
			set {
				sdt.gxTpr_Appenvcredate = DateTimeUtil.CToT2( value);
			}
		}

		[DataMember(Name="AppEnvCreUser", Order=14)]
		[GxSeudo()]
		public  String gxTpr_Appenvcreuser
		{
			get  {
				// Unlike most string members, the user name is returned as stored, with no RTrim.
				return sdt.gxTpr_Appenvcreuser ;
			}
			set {
				sdt.gxTpr_Appenvcreuser = (String)(value);
			}
		}

		[DataMember( Name = @"AppEnvUpdDate" , Order = 15 )]
		[GxSeudo()]
		public  String gxTpr_Appenvupddate
		{
			get {
				return DateTimeUtil.TToC2( sdt.gxTpr_Appenvupddate) ;
			}
			set {
				sdt.gxTpr_Appenvupddate = DateTimeUtil.CToT2( value);
			}
		}

		[DataMember(Name="AppEnvUpdUser", Order=16)]
		[GxSeudo()]
		public  String gxTpr_Appenvupduser
		{
			get  {
				return sdt.gxTpr_Appenvupduser ;
			}
			set {
				sdt.gxTpr_Appenvupduser = (String)(value);
			}
		}

		public SdtAppEnvironment sdt
		{
			get  {
				// Casts the base's untyped Sdt to the concrete SdtAppEnvironment that every
				// property above reads and writes.
				return ( SdtAppEnvironment)Sdt ;
			}
			set {
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContractSerializer does not run constructors, so without this hook the wrapped
		/// object would be null when the property setters run during deserialization.
		/// </summary>
		[System.Runtime.Serialization.OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtAppEnvironment() ;
			}
		}

		/// <summary>
		/// Order 44 places the hash after all the data members in serialized output.
		/// </summary>
		[DataMember(Name="gx_md5_hash",  Order=44)]
		public string Hash
		{
			get {
				// When StrCmp reports md5Hash equal to null, the getter computes getHash once and
				// caches it. Any later read, or a value set through the setter, returns the stored
				// text.
				if (StringUtil.StrCmp(md5Hash, null) == 0)
				{
					md5Hash = (string)(getHash());
					return md5Hash;
				}
				else
				{
					return md5Hash;
				}

			}
			set {
				md5Hash = value;
			}
		}
	}
	/// <summary>
	/// Contract for one language entry of an environment, used as the element type of the Lng
	/// collection above.
	/// </summary>
	[DataContract(Name = @"AppEnvironment.Language", Namespace = "jalnora.security")]
	public class SdtAppEnvironment_Language_RESTInterface : GxGenericCollectionItem<SdtAppEnvironment_Language>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAppEnvironment_Language_RESTInterface( ) : base()
		{
		}

		public SdtAppEnvironment_Language_RESTInterface( SdtAppEnvironment_Language psdt ) : base(psdt)
		{
		}

		[DataMember(Name="AppEnvLngId", Order=0)]
		[GxSeudo()]
		public  String gxTpr_Appenvlngid
		{
			get  {
				// Language id, name and description are all trimmed of trailing blanks on read and
				// stored untrimmed on write.
				return StringUtil.RTrim( sdt.gxTpr_Appenvlngid) ;
			}
			set {
				sdt.gxTpr_Appenvlngid = (String)(value);
			}
		}

		[DataMember(Name="AppEnvNameLng", Order=1)]
		[GxSeudo()]
		public  String gxTpr_Appenvnamelng
		{
			get  {
				return StringUtil.RTrim( sdt.gxTpr_Appenvnamelng) ;
			}
			set {
				sdt.gxTpr_Appenvnamelng = (String)(value);
			}
		}

		[DataMember(Name="AppEnvDscLng", Order=2)]
		[GxSeudo()]
		public  String gxTpr_Appenvdsclng
		{
			get  {
				return StringUtil.RTrim( sdt.gxTpr_Appenvdsclng) ;
			}
			set {
				sdt.gxTpr_Appenvdsclng = (String)(value);
			}
		}

		public SdtAppEnvironment_Language sdt
		{
			get  {
				// Same typed view of the base Sdt as in the environment contract, here for
				// SdtAppEnvironment_Language.
				return ( SdtAppEnvironment_Language)Sdt ;
			}
			set {
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates an empty language object before members are deserialized, for the same reason as
		/// the environment hook.
		/// </summary>
		[System.Runtime.Serialization.OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtAppEnvironment_Language() ;
			}
		}

	}

}
