using System.Runtime.Serialization;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
	/// <summary>
	/// The REST view of one metadata (a knowledge base's model) of the query API. Its DataMember names and order are
	/// the JSON the query API's REST services send and read, as the API's own SDTs name them.
	/// </summary>
	[DataContract(Name=@"GXqueryMetadata", Namespace="GXquery")]
	public class SdtGXqueryMetadata_RESTInterface : GxGenericCollectionItem<SdtGXqueryMetadata>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGXqueryMetadata_RESTInterface( ) : base(new SdtGXqueryMetadata())
		{
		}

		public SdtGXqueryMetadata_RESTInterface( SdtGXqueryMetadata psdt ) : base(psdt)
		{
		}

		[DataMember(Name="Id", Order=0)]
		public string gxTpr_Id
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Id) ;
			}
			set {
				sdt.gxTpr_Id = value;
			}
		}

		[DataMember(Name="Name", Order=1)]
		public string gxTpr_Name
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Name) ;
			}
			set {
				sdt.gxTpr_Name = value;
			}
		}

		[DataMember(Name="Status", Order=2)]
		public string gxTpr_Status
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Status) ;
			}
			set {
				sdt.gxTpr_Status = value;
			}
		}

		public SdtGXqueryMetadata sdt
		{
			get {
				return (SdtGXqueryMetadata)Sdt;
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
				sdt = new SdtGXqueryMetadata() ;
			}
		}
	}
}
