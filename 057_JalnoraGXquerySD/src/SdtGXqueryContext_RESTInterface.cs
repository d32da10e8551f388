using System.Runtime.Serialization;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
	/// <summary>
	/// The REST view of the query API's session context. Its DataMember names and order are
	/// the JSON the query API's REST services send and read, as the API's own SDTs name them.
	/// </summary>
	[DataContract(Name=@"GXqueryContext", Namespace="GXquery")]
	public class SdtGXqueryContext_RESTInterface : GxGenericCollectionItem<SdtGXqueryContext>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGXqueryContext_RESTInterface( ) : base(new SdtGXqueryContext())
		{
		}

		public SdtGXqueryContext_RESTInterface( SdtGXqueryContext psdt ) : base(psdt)
		{
		}

		[DataMember(Name="AppPath", Order=0)]
		public string gxTpr_Apppath
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Apppath) ;
			}
			set {
				sdt.gxTpr_Apppath = value;
			}
		}

		[DataMember(Name="CurrentKBLocation", Order=1)]
		public string gxTpr_Currentkblocation
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Currentkblocation) ;
			}
			set {
				sdt.gxTpr_Currentkblocation = value;
			}
		}

		[DataMember(Name="CurrentVersionId", Order=2)]
		public short gxTpr_Currentversionid
		{
			get {
				return sdt.gxTpr_Currentversionid ;
			}
			set {
				sdt.gxTpr_Currentversionid = value;
			}
		}

		[DataMember(Name="CurrentMetaName", Order=3)]
		public string gxTpr_Currentmetaname
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Currentmetaname) ;
			}
			set {
				sdt.gxTpr_Currentmetaname = value;
			}
		}

		[DataMember(Name="CurrentMetaId", Order=4)]
		public string gxTpr_Currentmetaid
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Currentmetaid) ;
			}
			set {
				sdt.gxTpr_Currentmetaid = value;
			}
		}

		[DataMember(Name="CurrentRepositoryId", Order=5)]
		public short gxTpr_Currentrepositoryid
		{
			get {
				return sdt.gxTpr_Currentrepositoryid ;
			}
			set {
				sdt.gxTpr_Currentrepositoryid = value;
			}
		}

		[DataMember(Name="CurrentRepositoryName", Order=6)]
		public string gxTpr_Currentrepositoryname
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Currentrepositoryname) ;
			}
			set {
				sdt.gxTpr_Currentrepositoryname = value;
			}
		}

		[DataMember(Name="SessionId", Order=7)]
		public string gxTpr_Sessionid
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Sessionid) ;
			}
			set {
				sdt.gxTpr_Sessionid = value;
			}
		}

		[DataMember(Name="UserGUID", Order=8)]
		public string gxTpr_Userguid
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Userguid) ;
			}
			set {
				sdt.gxTpr_Userguid = value;
			}
		}

		[DataMember(Name="UserName", Order=9)]
		public string gxTpr_Username
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Username) ;
			}
			set {
				sdt.gxTpr_Username = value;
			}
		}

		[DataMember(Name="UserType", Order=10)]
		public string gxTpr_Usertype
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Usertype) ;
			}
			set {
				sdt.gxTpr_Usertype = value;
			}
		}

		[DataMember(Name="MultipleRepositories", Order=11)]
		public bool gxTpr_Multiplerepositories
		{
			get {
				return sdt.gxTpr_Multiplerepositories ;
			}
			set {
				sdt.gxTpr_Multiplerepositories = value;
			}
		}

		public SdtGXqueryContext sdt
		{
			get {
				return (SdtGXqueryContext)Sdt;
			}
			set {
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization runs no constructor, so the wrapped object is made here
		/// before the first setter needs it.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtGXqueryContext() ;
			}
		}
	}
}
