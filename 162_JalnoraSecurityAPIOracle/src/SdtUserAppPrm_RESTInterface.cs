/*
 * Exposes a user's application parameter to REST serialization by wrapping an SdtUserAppPrm and
 * presenting its fields as ordered data members. Numbers and dates become strings on read and are
 * parsed back on write. The nested property list is mapped through
 * SdtUserAppPrm_Property_RESTInterface items, and a hash member is filled lazily on first read.
 * The OnDeserializing hook supplies the wrapped object before the setters run.
 */
using System.Web.SessionState;
using System.Drawing.Imaging;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Message;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http.Server ;
using GeneXus.Http ;
using GeneXus.Management;
using GeneXus.Service ;
using GeneXus.Application;
using GeneXus.Data.ADO;
namespace Jalnora.Security.API
{
	[DataContract(Name = @"UserAppPrm", Namespace = "jalnora.security")]
	public class SdtUserAppPrm_RESTInterface : GxGenericCollectionItem<SdtUserAppPrm>, IRequiresSessionState
	{
		public SdtUserAppPrm_RESTInterface( ) : base()
		{
		}

		public SdtUserAppPrm_RESTInterface( SdtUserAppPrm psdt ) : base(psdt)
		{
		}
		#region Rest Properties
		/// <summary>
		/// Str formats the int with width 9 and no decimals, and LTrim strips the left padding, so
		/// an id of 42 is sent as "42".
		/// </summary>
		[DataMember( Name = @"RepId", Order = 0 )]
		[GxSeudo()]
		public  string gxTpr_Repid
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repid), 9, 0)) ;
			}

			// NumberUtil.Val parses with '.' as the decimal separator and the cast to int drops
			// any fraction, so "7.9" is stored as 7.
			set {
				sdt.gxTpr_Repid = (int)(NumberUtil.Val( value, "."));
			}

		}

		[DataMember( Name = @"UserGUID", Order = 1 )]
		[GxSeudo()]
		public  string gxTpr_Userguid
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Userguid) ;
			}

			set {
				sdt.gxTpr_Userguid = value;
			}

		}

		[DataMember( Name = @"AppId", Order = 2 )]
		[GxSeudo()]
		public  string gxTpr_Appid
		{
			// Same scheme as RepId, with width 12 and a long target.
			get {
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Appid), 12, 0)) ;
			}

			set {
				sdt.gxTpr_Appid = (long)(NumberUtil.Val( value, "."));
			}

		}

		[DataMember( Name = @"AppPrmGUID", Order = 3 )]
		[GxSeudo()]
		public  string gxTpr_Appprmguid
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Appprmguid) ;
			}

			set {
				sdt.gxTpr_Appprmguid = value;
			}

		}

		[DataMember( Name = @"AppPrmName", Order = 4 )]
		[GxSeudo()]
		public  string gxTpr_Appprmname
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Appprmname) ;
			}

			set {
				sdt.gxTpr_Appprmname = value;
			}

		}

		[DataMember( Name = @"AppPrmDsc", Order = 5 )]
		[GxSeudo()]
		public  string gxTpr_Appprmdsc
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Appprmdsc) ;
			}

			set {
				sdt.gxTpr_Appprmdsc = value;
			}

		}

		[DataMember( Name = @"UserAppPrmToken", Order = 6 )]
		[GxSeudo()]
		public  string gxTpr_Userappprmtoken
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Userappprmtoken) ;
			}

			set {
				sdt.gxTpr_Userappprmtoken = value;
			}

		}

		[DataMember( Name = @"UserAppPrmType", Order = 7 )]
		[GxSeudo()]
		public  string gxTpr_Userappprmtype
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Userappprmtype) ;
			}

			set {
				sdt.gxTpr_Userappprmtype = value;
			}

		}

		/// <summary>
		/// The only scalar member not turned into text; it is serialized as a boolean.
		/// </summary>
		[DataMember( Name = @"UserAppPrmInh", Order = 8 )]
		[GxSeudo()]
		public bool gxTpr_Userappprminh
		{
			get {
				return sdt.gxTpr_Userappprminh ;
			}

			set {
				sdt.gxTpr_Userappprminh = value;
			}

		}

		/// <summary>
		/// Serialized as a collection of SdtUserAppPrm_Property_RESTInterface items, each wrapping
		/// one property.
		/// </summary>
		[DataMember( Name = @"Prop", Order = 9 )]
		public GxGenericCollection<SdtUserAppPrm_Property_RESTInterface> gxTpr_Prop
		{
			// Each read builds a new wrapper collection over sdt.gxTpr_Prop.
			get {
				return new GxGenericCollection<SdtUserAppPrm_Property_RESTInterface>(sdt.gxTpr_Prop);
			}

			// On write, the incoming items are loaded into sdt's own property collection through
			// LoadCollection instead of reassigning it.
			set {
				value.LoadCollection(sdt.gxTpr_Prop);
			}

		}

		[DataMember( Name = @"UserAppPrmCreDate", Order = 10 )]
		[GxSeudo()]
		public  string gxTpr_Userappprmcredate
		{
			get {
				return DateTimeUtil.TToC2( sdt.gxTpr_Userappprmcredate) ;
			}

			set {
				sdt.gxTpr_Userappprmcredate = DateTimeUtil.CToT2( value);
			}

		}

		[DataMember( Name = @"UserAppPrmCreUser", Order = 11 )]
		[GxSeudo()]
		public  string gxTpr_Userappprmcreuser
		{
			get {
				return sdt.gxTpr_Userappprmcreuser ;
			}

			set {
				sdt.gxTpr_Userappprmcreuser = value;
			}

		}

		[DataMember( Name = @"UserAppPrmUpdDate", Order = 12 )]
		[GxSeudo()]
		public  string gxTpr_Userappprmupddate
		{
			get {
				return DateTimeUtil.TToC2( sdt.gxTpr_Userappprmupddate) ;
			}

			set {
				sdt.gxTpr_Userappprmupddate = DateTimeUtil.CToT2( value);
			}

		}

		[DataMember( Name = @"UserAppPrmUpdUser", Order = 13 )]
		[GxSeudo()]
		public  string gxTpr_Userappprmupduser
		{
			get {
				return sdt.gxTpr_Userappprmupduser ;
			}

			set {
				sdt.gxTpr_Userappprmupduser = value;
			}

		}

		#endregion

		#region Rest Initialization
		#endregion

		public SdtUserAppPrm sdt
		{
			get { 
				return (SdtUserAppPrm)Sdt;
			} 
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before any data member is set, creating an SdtUserAppPrm if none exists so that
		/// setters such as the Prop one have a target.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtUserAppPrm() ;
			}
		}

		#region Rest Mapping
		/// <summary>
		/// Computed on first read by getHash and cached in md5Hash; a value set during
		/// deserialization is returned instead of a recomputed one.
		/// </summary>
		[DataMember( Name = @"gx_md5_hash", Order = 34 )]
		public string Hash
		{
			get {
				if ( StringUtil.StrCmp( md5Hash, null) == 0 )
				{
					md5Hash = getHash();
				}
				return md5Hash;
			}
			set {
				md5Hash = value;
			}
		}

		/// <summary>
		/// Backing field for Hash; it stays null until the getter or setter fills it.
		/// </summary>
		private string md5Hash;
		#endregion
	}
}
