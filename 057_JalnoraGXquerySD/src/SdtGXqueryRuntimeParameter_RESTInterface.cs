using System.Runtime.Serialization;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
	/// <summary>
	/// The REST view of a value given to a query parameter when the query runs. Its DataMember names and order are
	/// the JSON the query API's REST services send and read, as the API's own SDTs name them.
	/// </summary>
	[DataContract(Name=@"GXqueryRuntimeParameter", Namespace="GXquery")]
	public class SdtGXqueryRuntimeParameter_RESTInterface : GxGenericCollectionItem<SdtGXqueryRuntimeParameter>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGXqueryRuntimeParameter_RESTInterface( ) : base(new SdtGXqueryRuntimeParameter())
		{
		}

		public SdtGXqueryRuntimeParameter_RESTInterface( SdtGXqueryRuntimeParameter psdt ) : base(psdt)
		{
		}

		[DataMember(Name="Name", Order=0)]
		public string gxTpr_Name
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Name) ;
			}
			set {
				sdt.gxTpr_Name = value;
			}
		}

		[DataMember(Name="Value", Order=1)]
		public string gxTpr_Value
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Value) ;
			}
			set {
				sdt.gxTpr_Value = value;
			}
		}

		public SdtGXqueryRuntimeParameter sdt
		{
			get {
				return (SdtGXqueryRuntimeParameter)Sdt;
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
				sdt = new SdtGXqueryRuntimeParameter() ;
			}
		}
	}
}
