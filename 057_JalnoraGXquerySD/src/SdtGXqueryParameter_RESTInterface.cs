using System.Runtime.Serialization;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
	/// <summary>
	/// The REST view of one parameter of a query. Its DataMember names and order are
	/// the JSON the query API's REST services send and read, as the API's own SDTs name them.
	/// </summary>
	[DataContract(Name=@"GXqueryParameter", Namespace="GXquery")]
	public class SdtGXqueryParameter_RESTInterface : GxGenericCollectionItem<SdtGXqueryParameter>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGXqueryParameter_RESTInterface( ) : base(new SdtGXqueryParameter())
		{
		}

		public SdtGXqueryParameter_RESTInterface( SdtGXqueryParameter psdt ) : base(psdt)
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

		[DataMember(Name="Description", Order=1)]
		public string gxTpr_Description
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Description) ;
			}
			set {
				sdt.gxTpr_Description = value;
			}
		}

		[DataMember(Name="Type", Order=2)]
		public string gxTpr_Type
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Type) ;
			}
			set {
				sdt.gxTpr_Type = value;
			}
		}

		[DataMember(Name="IsCollection", Order=3)]
		public bool gxTpr_Iscollection
		{
			get {
				return sdt.gxTpr_Iscollection ;
			}
			set {
				sdt.gxTpr_Iscollection = value;
			}
		}

		[DataMember(Name="Value", Order=4)]
		public string gxTpr_Value
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Value) ;
			}
			set {
				sdt.gxTpr_Value = value;
			}
		}

		public SdtGXqueryParameter sdt
		{
			get {
				return (SdtGXqueryParameter)Sdt;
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
				sdt = new SdtGXqueryParameter() ;
			}
		}
	}
}
