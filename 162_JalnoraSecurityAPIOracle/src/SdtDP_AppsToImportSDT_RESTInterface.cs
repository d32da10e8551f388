/*
 * Exposes the import-request data type and its nested per-application entries to the REST layer
 * under the DataContract names DP_AppsToImportSDT and DP_AppsToImportSDT.App. Each wrapper keeps
 * the underlying object in the base class's Sdt slot and forwards every member to it. The
 * CustomImportType list is handed out as a new GxGenericCollection of App wrappers built over the
 * inner list. Values written to it are loaded back through LoadCollection. Before deserialization
 * fills any member, checkSdt supplies an empty inner object so that the forwarding setters have a
 * target.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Runtime.Serialization;
using GeneXus.Utils;
using System.Web.SessionState;
namespace Jalnora.Security.API
{
   [DataContract(Name="DP_AppsToImportSDT", Namespace="jalnora.security" )]
   public  class SdtDP_AppsToImportSDT_RESTInterface : GxGenericCollectionItem<SdtDP_AppsToImportSDT>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtDP_AppsToImportSDT_RESTInterface( ) : base()
      {	
      }
	  public SdtDP_AppsToImportSDT_RESTInterface( SdtDP_AppsToImportSDT psdt ) : base(psdt)
	  {	
	  }
        [DataMember( Name = "ImportType" , Order = 0 )]
        public  string gxTpr_Importtype
        {
			get { 
				// Strings leave without trailing blanks, but the setter stores the value
				// unchanged, so padded input is read back shorter.
				return StringUtil.RTrim( sdt.gxTpr_Importtype) ;
			}
			set { 
				sdt.gxTpr_Importtype = value;
			}
		}
	
        [DataMember( Name = "CustomImportType" , Order = 1 )]
        public  GxGenericCollection<SdtDP_AppsToImportSDT_App_RESTInterface> gxTpr_Customimporttype
        {
			get { 
				return new GxGenericCollection<SdtDP_AppsToImportSDT_App_RESTInterface>(sdt.gxTpr_Customimporttype);
			}
			set { 
				value.LoadCollection(sdt.gxTpr_Customimporttype);
			}
		}
	
		public SdtDP_AppsToImportSDT sdt
		{
			get { 
				return (SdtDP_AppsToImportSDT)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// DataContractSerializer creates the object without running a constructor, so Sdt is
			// still null at this point. This hook runs before any member setter forwards into sdt.
			if ( sdt == null )
			{
				sdt = new SdtDP_AppsToImportSDT() ;
			}
		}
	}
	[DataContract(Name="DP_AppsToImportSDT.App", Namespace="jalnora.security" )]
   public  class SdtDP_AppsToImportSDT_App_RESTInterface : GxGenericCollectionItem<SdtDP_AppsToImportSDT_App>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtDP_AppsToImportSDT_App_RESTInterface( ) : base()
      {	
      }
	  public SdtDP_AppsToImportSDT_App_RESTInterface( SdtDP_AppsToImportSDT_App psdt ) : base(psdt)
	  {	
	  }
        [DataMember( Name = "ImportPermissions" , Order = 0 )]
        public bool gxTpr_Importpermissions
        {
			get { 
				return sdt.gxTpr_Importpermissions ;
			}
			set { 
				sdt.gxTpr_Importpermissions = value;
			}
		}
	
        [DataMember( Name = "GUID" , Order = 1 )]
        public  string gxTpr_Guid
        {
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Guid) ;
			}
			set { 
				sdt.gxTpr_Guid = value;
			}
		}
	
        [DataMember( Name = "UpdateApplication" , Order = 2 )]
        public bool gxTpr_Updateapplication
        {
			get { 
				return sdt.gxTpr_Updateapplication ;
			}
			set { 
				sdt.gxTpr_Updateapplication = value;
			}
		}
	
		public SdtDP_AppsToImportSDT_App sdt
		{
			get { 
				return (SdtDP_AppsToImportSDT_App)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDP_AppsToImportSDT_App() ;
			}
		}
	}
}
