/*
 * Presents one role-substitution entry as a REST data contract, forwarding Role, SubType, SubUser
 * and SubRole to a wrapped WFSDTOOAData_RoleSubstitution held by the base class. Text is
 * right-trimmed on read and null numbers are stored as 0. Instances are the items of the
 * RolesSubstitution list exposed by the WFSDTOOAData wrapper.
 */
using System;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using System.Xml.Serialization;

namespace GXflow.Programs
{
	#region Rest interface
	/// <summary>
	/// SDT: WFSDTOOAData_RoleSubstitution
	/// </summary>
	[DataContractAttribute(Name="WFSDTOOAData.RoleSubstitution", Namespace="GXflow")]
	public class SdtWFSDTOOAData_RoleSubstitution_RESTInterface : GxGenericCollectionItem<SdtWFSDTOOAData_RoleSubstitution>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtWFSDTOOAData_RoleSubstitution_RESTInterface( ) : base()
		{	
		}

		public SdtWFSDTOOAData_RoleSubstitution_RESTInterface( SdtWFSDTOOAData_RoleSubstitution psdt ) : base(psdt)
		{	
		}

	#region Rest Properties
		[DataMember(Name="Role", Order=0)]
		public Nullable<int> gxTpr_Role
		{
			get{ 
				return sdt.gxTpr_Role;
			}
			set{ 
				// A JSON null or absent role is stored as 0, and SubRole follows the same rule.
				sdt.gxTpr_Role = value.GetValueOrDefault(0);
			}
		}

		[DataMember(Name="SubType", Order=1)]
		public  string gxTpr_Subtype
		{
			get{ 
				return StringUtil.RTrim(sdt.gxTpr_Subtype);
			}
			set{ 
				sdt.gxTpr_Subtype = value;
			}
		}

		[DataMember(Name="SubUser", Order=2)]
		public  string gxTpr_Subuser
		{
			get{ 
				return StringUtil.RTrim(sdt.gxTpr_Subuser);
			}
			set{ 
				sdt.gxTpr_Subuser = value;
			}
		}

		[DataMember(Name="SubRole", Order=3)]
		public Nullable<int> gxTpr_Subrole
		{
			get{ 
				return sdt.gxTpr_Subrole;
			}
			set{ 
				sdt.gxTpr_Subrole = value.GetValueOrDefault(0);
			}
		}


		#endregion

		/// <summary>
		/// Typed view of the base class's Sdt; the cast requires it to hold a
		/// WFSDTOOAData_RoleSubstitution or null.
		/// </summary>
		public SdtWFSDTOOAData_RoleSubstitution sdt
		{
			get { 
				return (SdtWFSDTOOAData_RoleSubstitution)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization skips constructors, so this creates the wrapped record
		/// before any setter runs; otherwise the setters would dereference null.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtWFSDTOOAData_RoleSubstitution() ;
			}
		}
	}
	#endregion
}
