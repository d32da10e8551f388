/*
 * Presents one reassigned-workitem entry as a REST data contract, forwarding its four properties
 * to a wrapped WFSDTOOAData_ReassignedWorkitem held by the base class. Text is right-trimmed on
 * read and null numbers are stored as 0. checkSdt supplies a wrapped object before deserialization
 * writes into it. Instances are the items of the ReassignedWorkitems list exposed by the
 * WFSDTOOAData wrapper.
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
	/// SDT: WFSDTOOAData_ReassignedWorkitem
	/// </summary>
	[DataContractAttribute(Name="WFSDTOOAData.ReassignedWorkitem", Namespace="GXflow")]
	public class SdtWFSDTOOAData_ReassignedWorkitem_RESTInterface : GxGenericCollectionItem<SdtWFSDTOOAData_ReassignedWorkitem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtWFSDTOOAData_ReassignedWorkitem_RESTInterface( ) : base()
		{	
		}

		public SdtWFSDTOOAData_ReassignedWorkitem_RESTInterface( SdtWFSDTOOAData_ReassignedWorkitem psdt ) : base(psdt)
		{	
		}

	#region Rest Properties
		[DataMember(Name="Workitem", Order=0)]
		public Nullable<short> gxTpr_Workitem
		{
			get{ 
				return sdt.gxTpr_Workitem;
			}
			set{ 
				// A missing Workitem arrives as null and is stored as 0, and Role below does the
				// same.
				sdt.gxTpr_Workitem = (short)(value.GetValueOrDefault(0));
			}
		}

		[DataMember(Name="AssType", Order=1)]
		public  string gxTpr_Asstype
		{
			get{ 
				return StringUtil.RTrim(sdt.gxTpr_Asstype);
			}
			set{ 
				sdt.gxTpr_Asstype = value;
			}
		}

		[DataMember(Name="User", Order=2)]
		public  string gxTpr_User
		{
			get{ 
				return StringUtil.RTrim(sdt.gxTpr_User);
			}
			set{ 
				sdt.gxTpr_User = value;
			}
		}

		[DataMember(Name="Role", Order=3)]
		public Nullable<int> gxTpr_Role
		{
			get{ 
				return sdt.gxTpr_Role;
			}
			set{ 
				sdt.gxTpr_Role = value.GetValueOrDefault(0);
			}
		}


		#endregion

		public SdtWFSDTOOAData_ReassignedWorkitem sdt
		{
			get { 
				return (SdtWFSDTOOAData_ReassignedWorkitem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before members are assigned, because the serializer skips constructors and the
		/// setters need a wrapped object to write to.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtWFSDTOOAData_ReassignedWorkitem() ;
			}
		}
	}
	#endregion
}
