/*
 * Presents a SdtAppPermission as the AppPermission data contract, with every member passed through
 * to the wrapped object kept by the base item. Numeric ids are sent as text and parsed back, names
 * and GUIDs lose trailing blanks, and timestamps are converted to and from text. The Lng and Prop
 * lists are exposed through the language and property wrappers. A gx_md5_hash member carries a
 * hash that is computed once and then kept.
 */
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web.Security;
using GeneXus.WebServices;
using GeneXus.XML;
using GeneXus.Encryption;
using System.Web.SessionState;

namespace Jalnora.Security.API
{
	[DataContract(Name = @"AppPermission", Namespace = "jalnora.security")]
	public class SdtAppPermission_RESTInterface : GxGenericCollectionItem<SdtAppPermission>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAppPermission_RESTInterface()
		{
		}

		public SdtAppPermission_RESTInterface( SdtAppPermission psdt ) : base(psdt)
		{
		}


		[GxSeudo()]
		[DataMember(Name="RepId", Order=0)]
		public  string gxTpr_Repid
		{
			// The int is formatted into a width of 9 with no decimals and then left-trimmed, so a
			// RepId of 42 is sent as 42 rather than as a padded string.
			get {
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repid), 9, 0)) ;
			}
			// NumberUtil.Val reads the text with a dot as the decimal separator, and the cast
			// drops any fraction, so "7.9" is stored as 7.
			set {
				sdt.gxTpr_Repid = (int)(NumberUtil.Val( value, "."));
			}
		}

		[GxSeudo()]
		[DataMember(Name="AppId", Order=1)]
		public  string gxTpr_Appid
		{
			// Long ids use a width of 12 instead of 9 before the same left trim.
			get {
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Appid), 12, 0)) ;
			}
			set {
				sdt.gxTpr_Appid = (long)(NumberUtil.Val( value, "."));
			}
		}

		[GxSeudo()]
		[DataMember(Name="AppPrmGUID", Order=2)]
		public  string gxTpr_Appprmguid
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Appprmguid) ;
			}
			set {
				sdt.gxTpr_Appprmguid = value;
			}
		}

		[GxSeudo()]
		[DataMember(Name="AppPrmName", Order=3)]
		public  string gxTpr_Appprmname
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Appprmname) ;
			}
			set {
				sdt.gxTpr_Appprmname = value;
			}
		}

		[DataMember(Name="AppPrmDsc", Order=4)]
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

		[DataMember(Name="AppPrmCurEnvId", Order=5)]
		[GxSeudo()]
		public  string gxTpr_Appprmcurenvid
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Appprmcurenvid), 12, 0)) ;
			}
			set {
				sdt.gxTpr_Appprmcurenvid = (long)(NumberUtil.Val( value, "."));
			}
		}

		[GxSeudo()]
		[DataMember(Name="AppPrmCurEnvOrder", Order=6)]
		public  string gxTpr_Appprmcurenvorder
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Appprmcurenvorder), 9, 0)) ;
			}
			set {
				sdt.gxTpr_Appprmcurenvorder = (int)(NumberUtil.Val( value, "."));
			}
		}

		[GxSeudo()]
		[DataMember(Name="AppPrmPgmName", Order=7)]
		public  string gxTpr_Appprmpgmname
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Appprmpgmname) ;
			}
			set {
				sdt.gxTpr_Appprmpgmname = value;
			}
		}

		[DataMember(Name="AppPrmPgmPar", Order=8)]
		[GxSeudo()]
		public  string gxTpr_Appprmpgmpar
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Appprmpgmpar) ;
			}
			set {
				sdt.gxTpr_Appprmpgmpar = value;
			}
		}

		[DataMember(Name="AppPrmDefType", Order=9)]
		[GxSeudo()]
		public  string gxTpr_Appprmdeftype
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Appprmdeftype) ;
			}
			set {
				sdt.gxTpr_Appprmdeftype = value;
			}
		}

		/// <summary>
		/// This is the only scalar member not carried as a string; the bool passes through
		/// unchanged.
		/// </summary>
		[DataMember(Name="AppPrmIsGXAuto", Order=10)]
		[GxSeudo()]
		public  bool gxTpr_Appprmisgxauto
		{
			get {
				return sdt.gxTpr_Appprmisgxauto ;
			}
			set {
				sdt.gxTpr_Appprmisgxauto = value;
			}
		}

		[GxSeudo()]
		[DataMember(Name="AppPrmTokenTypeGUID", Order=11)]
		public  string gxTpr_Appprmtokentypeguid
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Appprmtokentypeguid) ;
			}
			set {
				sdt.gxTpr_Appprmtokentypeguid = value;
			}
		}

		[DataMember(Name="Lng", Order=12)]
		public GxGenericCollection<SdtAppPermission_Language_RESTInterface> gxTpr_Lng
		{
			// Each read builds a new collection of wrappers around the wrapped object's Lng list,
			// so the result is a view for serialization, not a stored field.
			get {
				return new GxGenericCollection<SdtAppPermission_Language_RESTInterface>(sdt.gxTpr_Lng);
			}
			// On input the deserialized wrappers are loaded into the wrapped object's Lng list by
			// LoadCollection; a null value would throw here.
			set { value.LoadCollection(sdt.gxTpr_Lng); }
		}


		[DataMember(Name="Prop", Order=13)]
		public GxGenericCollection<SdtAppPermission_Property_RESTInterface> gxTpr_Prop
		{
			// Same pattern as Lng, pairing the Prop list with the property wrapper.
			get {
				return new GxGenericCollection<SdtAppPermission_Property_RESTInterface>(sdt.gxTpr_Prop);
			}
			set { value.LoadCollection(sdt.gxTpr_Prop); }
		}


		[DataMember(Name="AppPrmCreDate", Order=14)]
		[GxSeudo()]
		public  string gxTpr_Appprmcredate
		{
			get {
				return DateTimeUtil.TToC2( sdt.gxTpr_Appprmcredate) ;
			}
			set {
				sdt.gxTpr_Appprmcredate = DateTimeUtil.CToT2( value);
			}
		}

		[DataMember(Name="AppPrmCreUser", Order=15)]
		[GxSeudo()]
		public  string gxTpr_Appprmcreuser
		{
			get {
				return sdt.gxTpr_Appprmcreuser ;
			}
			set {
				sdt.gxTpr_Appprmcreuser = value;
			}
		}

		[GxSeudo()]
		[DataMember(Name="AppPrmUpdDate", Order=16)]
		public  string gxTpr_Appprmupddate
		{
			get {
				return DateTimeUtil.TToC2( sdt.gxTpr_Appprmupddate) ;
			}
			set {
				sdt.gxTpr_Appprmupddate = DateTimeUtil.CToT2( value);
			}
		}

		[DataMember(Name="AppPrmUpdUser", Order=17)]
		[GxSeudo()]
		public  string gxTpr_Appprmupduser
		{
			get {
				return sdt.gxTpr_Appprmupduser ;
			}
			set {
				sdt.gxTpr_Appprmupduser = value;
			}
		}


		#region Original Properties

		public SdtAppPermission sdt
		{
			get { 
				return (SdtAppPermission)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// The serializer creates this object without running a constructor, which leaves sdt null
		/// until it is set here.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtAppPermission() ;
			}
		}

		[DataMember( Name = "gx_md5_hash", Order = 46)]
		public string Hash
		{
			// On the first read while md5Hash compares equal to null, getHash computes the hash
			// and it is cached; later property changes do not recompute it on this instance.
			get {
				if (StringUtil.StrCmp(md5Hash, null) == 0)
				{
					md5Hash = (string)getHash();
				}
				return md5Hash ;
			}

			// A hash received in a request is stored as is, and later reads return it instead of a
			// computed one.
			set { md5Hash = value;}
		}


		#endregion

		#region Private Members
		private string md5Hash;
		#endregion
	}
}
