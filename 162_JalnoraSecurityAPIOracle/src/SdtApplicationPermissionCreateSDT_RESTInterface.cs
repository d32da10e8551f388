/*
 * Exposes an SdtApplicationPermissionCreateSDT to data-contract (REST) serialization by wrapping
 * it and forwarding six ordered members to its properties. Getters right-trim the wrapped values,
 * while setters store exactly what they receive. checkSdt creates an empty wrapped object before
 * deserialization fills it.
 */
using System.Runtime.Serialization;
using System.Web.SessionState;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	/// <summary>
	/// The contract name and namespace repeat the XML names of the wrapped type, and the Order
	/// values fix the member order from 0 to 5.
	/// </summary>
	[DataContract(Name=@"ApplicationPermissionCreateSDT", Namespace="jalnora.security")]
	public class SdtApplicationPermissionCreateSDT_RESTInterface : GxGenericCollectionItem<SdtApplicationPermissionCreateSDT>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtApplicationPermissionCreateSDT_RESTInterface() : base()
		{		
		}

		public SdtApplicationPermissionCreateSDT_RESTInterface(SdtApplicationPermissionCreateSDT psdt) : base(psdt)
		{	
		}

		[DataMember(Name=@"RepositoryGUID", Order=0)]
		public  string gxTpr_Repositoryguid
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Repositoryguid) ;
			}
			set { 
				 sdt.gxTpr_Repositoryguid = value;
			}
		}

		[DataMember(Name=@"ApplicationClientId", Order=1)]
		public  string gxTpr_Applicationclientid
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Applicationclientid) ;
			}
			set { 
				 sdt.gxTpr_Applicationclientid = value;
			}
		}

		[DataMember(Name=@"GUID", Order=2)]
		public  string gxTpr_Guid
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Guid) ;
			}
			set { 
				 sdt.gxTpr_Guid = value;
			}
		}

		[DataMember(Name=@"Name", Order=3)]
		public  string gxTpr_Name
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Name) ;
			}
			set { 
				 sdt.gxTpr_Name = value;
			}
		}

		[DataMember(Name=@"Description", Order=4)]
		public  string gxTpr_Description
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Description) ;
			}
			set { 
				 sdt.gxTpr_Description = value;
			}
		}

		[DataMember(Name=@"DefaultType", Order=5)]
		public  string gxTpr_Defaulttype
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Defaulttype) ;
			}
			set { 
				 sdt.gxTpr_Defaulttype = value;
			}
		}

		/// <summary>
		/// Typed view of the base class's Sdt, which every member above reads and writes.
		/// </summary>
		public  SdtApplicationPermissionCreateSDT sdt
		{
			get { 
				return (SdtApplicationPermissionCreateSDT)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		
		/// <summary>
		/// DataContractSerializer does not run constructors, so without this the member setters
		/// would find sdt null during deserialization.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtApplicationPermissionCreateSDT() ;
			}
		}
	}
}
