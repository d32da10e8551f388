/*
 * Exposes one RoleAppTypePrm.Property item to data-contract serialization in the jalnora.security
 * namespace. Each contract member forwards to the SdtRoleAppTypePrm_Property held by the base
 * class. Reads and writes go straight through the sdt accessor, and the date members are converted
 * between text and date-time on the way. Deserialization depends on checkSdt running first, so the
 * setters have an object to write into.
 */
using System.Runtime.Serialization;
using System.Web.SessionState;
using GeneXus.Utils;

namespace Jalnora.Security.API
{
	/// <summary>
	/// REST wrapper for SDT: RoleAppTypePrm.Property
	/// </summary>
	[DataContract(Name = @"RoleAppTypePrm.Property", Namespace = "jalnora.security")]
	public class SdtRoleAppTypePrm_Property_RESTInterface : GxGenericCollectionItem<SdtRoleAppTypePrm_Property>, IRequiresSessionState
	{
		public SdtRoleAppTypePrm_Property_RESTInterface( ) : base()
		{	
		}

		public SdtRoleAppTypePrm_Property_RESTInterface( SdtRoleAppTypePrm_Property psdt ) : base(psdt)
		{	
		}

		#region GeneXusDeclaration

		[GxSeudo()]
		[DataMember( Name = "RoleAppTypePrmPropId", Order = 0 )]
		public  string gxTpr_Roleapptypeprmpropid
		{
			get { 
				// Trailing spaces of the stored id are trimmed on read, but writes store the value
				// untouched, so a round trip can shorten it.
				return StringUtil.RTrim( sdt.gxTpr_Roleapptypeprmpropid);
			}
			set { 
				sdt.gxTpr_Roleapptypeprmpropid = value;
			}
		}

		[GxSeudo()]
		[DataMember( Name = "RoleAppTypePrmPropValue", Order = 1 )]
		public  string gxTpr_Roleapptypeprmpropvalue
		{
			get { 
				return sdt.gxTpr_Roleapptypeprmpropvalue;
			}
			set { 
				sdt.gxTpr_Roleapptypeprmpropvalue = value;
			}
		}

		[GxSeudo()]
		[DataMember( Name = "RoleAppTypePrmPropCreDate", Order = 2 )]
		public  string gxTpr_Roleapptypeprmpropcredate
		{
			get { 
				// The contract carries dates as text: TToC2 formats on read and CToT2 parses on
				// write, so both ends must agree on that format.
				return DateTimeUtil.TToC2( sdt.gxTpr_Roleapptypeprmpropcredate);
			}
			set { 
				sdt.gxTpr_Roleapptypeprmpropcredate = DateTimeUtil.CToT2( value);
			}
		}

		[GxSeudo()]
		[DataMember( Name = "RoleAppTypePrmPropCreUser", Order = 3 )]
		public  string gxTpr_Roleapptypeprmpropcreuser
		{
			get { 
				return sdt.gxTpr_Roleapptypeprmpropcreuser;
			}
			set { 
				sdt.gxTpr_Roleapptypeprmpropcreuser = value;
			}
		}

		[GxSeudo()]
		[DataMember( Name = "RoleAppTypePrmPropUpdDate", Order = 4 )]
		public  string gxTpr_Roleapptypeprmpropupddate
		{
			get { 
				return DateTimeUtil.TToC2( sdt.gxTpr_Roleapptypeprmpropupddate);
			}
			set { 
				sdt.gxTpr_Roleapptypeprmpropupddate = DateTimeUtil.CToT2( value);
			}
		}

		[GxSeudo()]
		[DataMember( Name = "RoleAppTypePrmPropUpdUser", Order = 5 )]
		public  string gxTpr_Roleapptypeprmpropupduser
		{
			get { 
				return sdt.gxTpr_Roleapptypeprmpropupduser;
			}
			set { 
				sdt.gxTpr_Roleapptypeprmpropupduser = value;
			}
		}

		#endregion

		/// <summary>
		/// Typed view over the base Sdt slot. The getter casts, so the slot must hold a
		/// SdtRoleAppTypePrm_Property or null.
		/// </summary>
		public SdtRoleAppTypePrm_Property sdt
		{
			get { 
				return (SdtRoleAppTypePrm_Property)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContractSerializer creates objects without running their constructors, so without
		/// this hook the member setters would dereference a null sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtRoleAppTypePrm_Property() ;
			}
		}
	}
}
