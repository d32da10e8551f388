/*
 * Wraps a SdtUserMemAppRole_Rest as the UserMemAppRole.Rest data contract with a single
 * right-trimmed token member. It is the item type of the Rest collection on
 * SdtUserMemAppRole_RESTInterface.
 */
using System.Runtime.Serialization;
using GeneXus.Utils;
using System.Web.SessionState;
namespace Jalnora.Security.API
{
	[DataContract(Name = "UserMemAppRole.Rest", Namespace = "jalnora.security")]
	public class SdtUserMemAppRole_Rest_RESTInterface : GxGenericCollectionItem<SdtUserMemAppRole_Rest>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtUserMemAppRole_Rest_RESTInterface() : base ()
		{
		}

		public SdtUserMemAppRole_Rest_RESTInterface( SdtUserMemAppRole_Rest psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		[DataMember( Name = "UserMemAppRoleRestToken" , Order = 0 )]
		[GxSeudo()] 
		public  string gxTpr_Usermemapproleresttoken
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Usermemapproleresttoken);

			}
			set { 
				 sdt.gxTpr_Usermemapproleresttoken = value;
			}
		}


		#endregion

		public SdtUserMemAppRole_Rest sdt
		{
			get { 
				return (SdtUserMemAppRole_Rest)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before any member is filled and creates the wrapped object that the token setter
		/// writes into, since deserialization bypasses constructors.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtUserMemAppRole_Rest() ;
			}
		}
	}
}
