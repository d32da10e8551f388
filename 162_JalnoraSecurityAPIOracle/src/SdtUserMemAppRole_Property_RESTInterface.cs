/*
 * Exposes a SdtUserMemAppRole_Property as the UserMemAppRole.Property data contract with three
 * string members, each reading from and writing to the wrapped sdt held by the
 * GxGenericCollectionItem base. It is the item type of the Prop collection on
 * SdtUserMemAppRole_RESTInterface.
 */
using System.Runtime.Serialization;
using GeneXus.Utils;
using System.Web.SessionState;
namespace Jalnora.Security.API
{
	[DataContract(Name = "UserMemAppRole.Property", Namespace = "jalnora.security")]
	public class SdtUserMemAppRole_Property_RESTInterface : GxGenericCollectionItem<SdtUserMemAppRole_Property>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtUserMemAppRole_Property_RESTInterface() : base ()
		{
		}

		public SdtUserMemAppRole_Property_RESTInterface( SdtUserMemAppRole_Property psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		[DataMember( Name = "UserMemAppRolePropId" , Order = 0 )]
		[GxSeudo()] 
		public  string gxTpr_Usermemapprolepropid
		{
			get { 
				// Trailing blanks are stripped on output here and for the token, while the value
				// member below is passed through untouched.
				return StringUtil.RTrim( sdt.gxTpr_Usermemapprolepropid);

			}
			set { 
				 sdt.gxTpr_Usermemapprolepropid = value;
			}
		}

		[DataMember( Name = "UserMemAppRolePropToken" , Order = 1 )]
		[GxSeudo()] 
		public  string gxTpr_Usermemapproleproptoken
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Usermemapproleproptoken);

			}
			set { 
				 sdt.gxTpr_Usermemapproleproptoken = value;
			}
		}

		[DataMember( Name = "UserMemAppRolePropValue" , Order = 2 )]
		[GxSeudo()] 
		public  string gxTpr_Usermemapprolepropvalue
		{
			get { 
				return sdt.gxTpr_Usermemapprolepropvalue;

			}
			set { 
				 sdt.gxTpr_Usermemapprolepropvalue = value;
			}
		}


		#endregion

		public SdtUserMemAppRole_Property sdt
		{
			get { 
				return (SdtUserMemAppRole_Property)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data contract deserialization does not run constructors, so this creates the wrapped
		/// object before any member setter writes into sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtUserMemAppRole_Property() ;
			}
		}
	}
}
