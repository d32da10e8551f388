/*
 * Exposes a record of a user GUID, a date and a password as a data contract for REST clients,
 * forwarding every member read and write to the wrapped item, plus a lazily computed hash member.
 */
using System.Runtime.Serialization;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Utils;
using System.Xml.Serialization;
namespace Jalnora.Security.API
{
	[DataContract(Name = "UserHisPwd", Namespace = "jalnora.security")]
	public class SdtUserHisPwd_RESTInterface : GxGenericCollectionItem<SdtUserHisPwd> , System.Web.SessionState.IRequiresSessionState
	{
		public SdtUserHisPwd_RESTInterface( ) : base()
		{	
		}

		public SdtUserHisPwd_RESTInterface( SdtUserHisPwd psdt ) : base(psdt)
		{	
		}
		#pragma warning disable 219, 612
		#pragma warning restore 219, 612
		[GxSeudo()]
		[DataMember( Name = "UserGUID", Order = 0 )]
		public  string gxTpr_Userguid
		{
			get {
				// Trailing blanks are trimmed on output only; the setter stores input unchanged.
				return StringUtil.RTrim( sdt.gxTpr_Userguid) ;
			}

			set {
				sdt.gxTpr_Userguid = value;
			}
		}

		[DataMember( Name = "UserHisPwdDate", Order = 1 )]
		[GxSeudo()]
		public string gxTpr_Userhispwddate
		{
			get {
				// The date travels as text, formatted by TToC2 and parsed back by CToT2.
				return DateTimeUtil.TToC2( sdt.gxTpr_Userhispwddate) ;
			}

			set {
				sdt.gxTpr_Userhispwddate = DateTimeUtil.CToT2( value);
			}
		}

		[DataMember( Name = "UserHisPwdPwd", Order = 2 )]
		[GxSeudo()]
		public  string gxTpr_Userhispwdpwd
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Userhispwdpwd) ;
			}

			set {
				sdt.gxTpr_Userhispwdpwd = value;
			}
		}

		public SdtUserHisPwd sdt
		{
			get {
				return (SdtUserHisPwd)Sdt;
			}

			set {
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// Deserialization skips constructors, so without this the member setters would write
			// through a null item.
			if ( sdt == null )
			{
				sdt = new SdtUserHisPwd() ;
			}
		}

		private string md5Hash;
		[DataMember( Name = "gx_md5_hash", Order = 8 )]
		public string Hash
		{
			get {
				// Computed by getHash only while no value is held, then cached; a deserialized
				// hash is returned as given.
				if (StringUtil.StrCmp(md5Hash, null) == 0)
				{
					md5Hash = (this).getHash();
				}
				return md5Hash;
			}

			set {
				md5Hash = value;
			}
		}

	}
}
