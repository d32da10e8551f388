/*
 * Exposes a SdtRepositoryQuestionUser object to REST clients as a data contract in which every
 * scalar member is a string, and all members read and write the wrapped object through the sdt
 * property. Integer ids are formatted as text and parsed back. Date-times go through the
 * DateTimeUtil text helpers. Most text members are right-trimmed on read. The Lng list is exposed
 * as a collection of language wrappers. Before deserialization, checkSdt creates the wrapped
 * object if there is none. Hash caches the value from getHash after its first read.
 */
using System.Web.Services;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web.Security;
using Jalnora.Security.API.Oracle;
using Newtonsoft.Json;
using System.Runtime.Serialization;
namespace Jalnora.Security.API
{
	[DataContract(Name = @"RepositoryQuestionUser", Namespace = "jalnora.security")]
	public class SdtRepositoryQuestionUser_RESTInterface : GxGenericCollectionItem<SdtRepositoryQuestionUser>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtRepositoryQuestionUser_RESTInterface( ) : base()
		{
		}

		public SdtRepositoryQuestionUser_RESTInterface( SdtRepositoryQuestionUser psdt ) : base(psdt)
		{
		}

		[DataMember( Name = @"RepId", Order = 0 )]
		[GxSeudo()]
		public   string gxTpr_Repid
		{
			get {
				// Str formats the id as a nine-character field with no decimals, and LTrim strips
				// its leading blanks, so 42 is sent as "42".
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repid), 9, 0));
			}

			set {
				// Val parses with "." as the decimal separator, and the cast to int then truncates
				// any fraction, so "12.7" is stored as 12.
				sdt.gxTpr_Repid = (int)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember( Name = @"QstUserId", Order = 1 )]
		[GxSeudo()]
		public   string gxTpr_Qstuserid
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Qstuserid), 9, 0));
			}

			set {
				sdt.gxTpr_Qstuserid = (int)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember( Name = @"QstUserGUID", Order = 2 )]
		[GxSeudo()]
		public   string gxTpr_Qstuserguid
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Qstuserguid);
			}

			set {
				sdt.gxTpr_Qstuserguid = value;
			}
		}

		[DataMember( Name = @"QstUserName", Order = 3 )]
		[GxSeudo()]
		public   string gxTpr_Qstusername
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Qstusername);
			}

			set {
				sdt.gxTpr_Qstusername = value;
			}
		}

		[DataMember( Name = @"QstUserDsc", Order = 4 )]
		[GxSeudo()]
		public   string gxTpr_Qstuserdsc
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Qstuserdsc);
			}

			set {
				sdt.gxTpr_Qstuserdsc = value;
			}
		}

		[DataMember( Name = @"Lng", Order = 5 )]
		public GxGenericCollection<SdtRepositoryQuestionUser_Language_RESTInterface> gxTpr_Lng
		{
			get {
				// A new collection object is built over sdt.gxTpr_Lng on every read.
				return new GxGenericCollection<SdtRepositoryQuestionUser_Language_RESTInterface>(sdt.gxTpr_Lng) ;
			}

			set {
				// Incoming items are loaded into the wrapped object's existing Lng list rather
				// than replacing that list with the received collection.
				value.LoadCollection(sdt.gxTpr_Lng);
			}
		}

		[DataMember( Name = @"QstUserCreDate", Order = 6 )]
		[GxSeudo()]
		public   string gxTpr_Qstusercredate
		{
			get {
				// The date-time is sent as text from TToC2, and the setter parses with CToT2, so
				// clients must use the format those helpers agree on.
				return DateTimeUtil.TToC2( sdt.gxTpr_Qstusercredate);
			}

			set {
				sdt.gxTpr_Qstusercredate = DateTimeUtil.CToT2( value);
			}
		}

		[DataMember( Name = @"QstUserCreUser", Order = 7 )]
		[GxSeudo()]
		public   string gxTpr_Qstusercreuser
		{
			get {
				// Unlike the other text members, the user names are passed through without RTrim.
				return sdt.gxTpr_Qstusercreuser;
			}

			set {
				sdt.gxTpr_Qstusercreuser = value;
			}
		}

		[DataMember( Name = @"QstUserUpdDate", Order = 8 )]
		[GxSeudo()]
		public   string gxTpr_Qstuserupddate
		{
			get {
				return DateTimeUtil.TToC2( sdt.gxTpr_Qstuserupddate);
			}

			set {
				sdt.gxTpr_Qstuserupddate = DateTimeUtil.CToT2( value);
			}
		}

		[DataMember( Name = @"QstUserUpdUser", Order = 9 )]
		[GxSeudo()]
		public   string gxTpr_Qstuserupduser
		{
			get {
				return sdt.gxTpr_Qstuserupduser;
			}

			set {
				sdt.gxTpr_Qstuserupduser = value;
			}
		}



		public SdtRepositoryQuestionUser sdt
		{
			get {
				return (SdtRepositoryQuestionUser)Sdt;
			}

			set {
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtRepositoryQuestionUser() ;
			}
		}

		[DataMember(Name="gx_md5_hash", Order=23)]
		public  string Hash{
			get {
				// getHash runs only while md5Hash is unset, and later reads reuse the stored
				// value. A value received through the setter is returned as is and is not
				// recomputed.
				if ( StringUtil.StrCmp(md5Hash, null) == 0 )
				{
					md5Hash = (string)(getHash());
				}
				return md5Hash ;
			}

			set {
				md5Hash = value;
			}
		}

		/// <summary>
		/// Backing field for Hash, filled either from input or by getHash on the first read.
		/// </summary>
		private string md5Hash;

	}
}
