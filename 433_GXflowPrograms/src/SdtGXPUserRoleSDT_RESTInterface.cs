/*
 * Exposes a user-role record to REST clients as the data contract GXPUserRoleSDT, reading and
 * writing straight through to the wrapped SdtGXPUserRoleSDT, converting the numeric role id to
 * text and trimming trailing spaces from the text fields on output.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Programs;
using System.Web.SessionState;
namespace GXflow.Programs
{ 
	#region Rest interface
	[DataContract(Name = @"GXPUserRoleSDT", Namespace = "GXportal")]
	public class SdtGXPUserRoleSDT_RESTInterface : GxGenericCollectionItem<SdtGXPUserRoleSDT>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGXPUserRoleSDT_RESTInterface() : base()
		{	
		}

		public SdtGXPUserRoleSDT_RESTInterface( SdtGXPUserRoleSDT psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="RoleId", Order=0)]
		public  string gxTpr_Roleid
		{
			get { 
				// Formats with no decimals in a 12-character field and strips the left padding, so
				// 42 becomes "42".
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Roleid), 12, 0));
			}

			set { 
				sdt.gxTpr_Roleid = (long)(NumberUtil.Val( value, "."));
			}

		}
		[DataMember(Name="RoleIdExt", Order=1)]
		public  string gxTpr_Roleidext
		{
			get { 
				return StringUtil.RTrim(sdt.gxTpr_Roleidext);
			}

			set { 
				 sdt.gxTpr_Roleidext = value;
			}

		}
		[DataMember(Name="RoleDsc", Order=2)]
		public  string gxTpr_Roledsc
		{
			get { 
				return StringUtil.RTrim(sdt.gxTpr_Roledsc);
			}

			set { 
				 sdt.gxTpr_Roledsc = value;
			}

		}
		#endregion

		public SdtGXPUserRoleSDT sdt
		{
			get { 
				return (SdtGXPUserRoleSDT)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// The data contract serializer does not run constructors, so this supplies an empty record
		/// before any property setter writes into it.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtGXPUserRoleSDT() ;
			}
		}
	}
	#endregion
}
