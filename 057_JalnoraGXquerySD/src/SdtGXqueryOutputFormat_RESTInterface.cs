using System.Runtime.Serialization;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
	/// <summary>
	/// The REST view of one output format of a query. Its DataMember names and order are
	/// the JSON the query API's REST services send and read, as the API's own SDTs name them.
	/// </summary>
	[DataContract(Name=@"GXqueryOutputFormat", Namespace="GXquery")]
	public class SdtGXqueryOutputFormat_RESTInterface : GxGenericCollectionItem<SdtGXqueryOutputFormat>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGXqueryOutputFormat_RESTInterface( ) : base(new SdtGXqueryOutputFormat())
		{
		}

		public SdtGXqueryOutputFormat_RESTInterface( SdtGXqueryOutputFormat psdt ) : base(psdt)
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

		[DataMember(Name="Title", Order=1)]
		public string gxTpr_Title
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Title) ;
			}
			set {
				sdt.gxTpr_Title = value;
			}
		}

		[DataMember(Name="OutputType", Order=2)]
		public string gxTpr_Outputtype
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Outputtype) ;
			}
			set {
				sdt.gxTpr_Outputtype = value;
			}
		}

		[DataMember(Name="IsDefault", Order=3)]
		public bool gxTpr_Isdefault
		{
			get {
				return sdt.gxTpr_Isdefault ;
			}
			set {
				sdt.gxTpr_Isdefault = value;
			}
		}

		[DataMember(Name="ChartType", Order=4)]
		public string gxTpr_Charttype
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Charttype) ;
			}
			set {
				sdt.gxTpr_Charttype = value;
			}
		}

		public SdtGXqueryOutputFormat sdt
		{
			get {
				return (SdtGXqueryOutputFormat)Sdt;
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
				sdt = new SdtGXqueryOutputFormat() ;
			}
		}
	}
}
