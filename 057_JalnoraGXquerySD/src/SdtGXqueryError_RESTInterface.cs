using System.Runtime.Serialization;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
	/// <summary>
	/// The REST view of one query API error. Its DataMember names and order are
	/// the JSON the query API's REST services send and read, as the API's own SDTs name them.
	/// </summary>
	[DataContract(Name=@"GXqueryError", Namespace="GXquery")]
	public class SdtGXqueryError_RESTInterface : GxGenericCollectionItem<SdtGXqueryError>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGXqueryError_RESTInterface( ) : base(new SdtGXqueryError())
		{
		}

		public SdtGXqueryError_RESTInterface( SdtGXqueryError psdt ) : base(psdt)
		{
		}

		[DataMember(Name="Code", Order=0)]
		public short gxTpr_Code
		{
			get {
				return sdt.gxTpr_Code ;
			}
			set {
				sdt.gxTpr_Code = value;
			}
		}

		[DataMember(Name="Message", Order=1)]
		public string gxTpr_Message
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Message) ;
			}
			set {
				sdt.gxTpr_Message = value;
			}
		}

		public SdtGXqueryError sdt
		{
			get {
				return (SdtGXqueryError)Sdt;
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
				sdt = new SdtGXqueryError() ;
			}
		}
	}
}
