/*
 * A reduced ActivityLog data contract that carries only the user name, trimmed of trailing spaces
 * on read, plus a uri member.
 */
namespace Jalnora.NormeTra
{
	using System;
	using System.Runtime.Serialization;
	using Jalnora.NormeTra;
	using System.Web.SessionState;
	using GeneXus.Utils;
	using System.ServiceModel;
	[DataContract(Name="ActivityLog", Namespace="Jalnora.NormeTra")]
	public class SdtActivityLog_RESTLInterface : GxGenericCollectionItem<SdtActivityLog> , IRequiresSessionState{
		public SdtActivityLog_RESTLInterface() : base()
		{}
		public SdtActivityLog_RESTLInterface( SdtActivityLog psdt ) : base(psdt)
		{}
		#region Rest Properties
		[DataMember( Name="ActivityLogUser" , Order=0 )]
		[GxSeudo()]
		public String gxTpr_Activityloguser
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Activityloguser) ;
			}
			set {
				sdt.gxTpr_Activityloguser = value;
			}
		}

		#endregion

		#region Sdt
		public SdtActivityLog sdt
		{
			get { 
				return (SdtActivityLog)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		/// <summary>
		/// Creates the wrapped SdtActivityLog during deserialization, because constructors are not
		/// run then and the user setter needs it.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtActivityLog() ;
			}
		}
		#endregion
		#region Uri
		[DataMemberAttribute(Name="uri", Order=1)]
		public string Uri
		{
			// The uri is always sent empty, and the empty setter discards any incoming value.
			get { 
				return "" ;
			}
			set{ 
			}
		}
		#endregion
	}
}
