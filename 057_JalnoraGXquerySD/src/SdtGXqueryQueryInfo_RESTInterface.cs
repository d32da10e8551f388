using System.Runtime.Serialization;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
	/// <summary>
	/// The REST view of a query's name, parameters and output formats. Its DataMember names and order are
	/// the JSON the query API's REST services send and read, as the API's own SDTs name them.
	/// </summary>
	[DataContract(Name=@"GXqueryQueryInfo", Namespace="GXquery")]
	public class SdtGXqueryQueryInfo_RESTInterface : GxGenericCollectionItem<SdtGXqueryQueryInfo>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGXqueryQueryInfo_RESTInterface( ) : base(new SdtGXqueryQueryInfo())
		{
		}

		public SdtGXqueryQueryInfo_RESTInterface( SdtGXqueryQueryInfo psdt ) : base(psdt)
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

		[DataMember(Name="Parameters", Order=1)]
		public GxGenericCollection<SdtGXqueryParameter_RESTInterface> gxTpr_Parameters
		{
			get {
				return new GxGenericCollection<SdtGXqueryParameter_RESTInterface>(sdt.gxTpr_Parameters) ;
			}
			set {
				// The wrapped type hands out a copy of its list, so the loaded copy is given back.
				IGxCollection items = sdt.gxTpr_Parameters;
				value.LoadCollection(items);
				sdt.gxTpr_Parameters = items;
			}
		}

		[DataMember(Name="OutputFormats", Order=2)]
		public GxGenericCollection<SdtGXqueryOutputFormat_RESTInterface> gxTpr_Outputformats
		{
			get {
				return new GxGenericCollection<SdtGXqueryOutputFormat_RESTInterface>(sdt.gxTpr_Outputformats) ;
			}
			set {
				// The wrapped type hands out a copy of its list, so the loaded copy is given back.
				IGxCollection items = sdt.gxTpr_Outputformats;
				value.LoadCollection(items);
				sdt.gxTpr_Outputformats = items;
			}
		}

		public SdtGXqueryQueryInfo sdt
		{
			get {
				return (SdtGXqueryQueryInfo)Sdt;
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
				sdt = new SdtGXqueryQueryInfo() ;
			}
		}
	}
}
