namespace Jalnora.Security.API
{
   using System;
   using System.Runtime.Serialization;
   using GeneXus.Utils;
   /// <summary>
   /// REST view of the application of an external authorization request (the Application of SdtGAMExternalAuthorization_v10InSDT_RESTInterface).
   /// </summary>
   [DataContract(Name=@"GAMExternalAuthorization_v10InSDT.Application", Namespace="jalnora.security")]
   public class SdtGAMExternalAuthorization_v10InSDT_Application_RESTInterface : GxGenericCollectionItem<SdtGAMExternalAuthorization_v10InSDT_Application>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtGAMExternalAuthorization_v10InSDT_Application_RESTInterface( ) : base()
      {
      }

      public SdtGAMExternalAuthorization_v10InSDT_Application_RESTInterface( SdtGAMExternalAuthorization_v10InSDT_Application psdt ) : base(psdt)
      {
      }

      [DataMember(Name="Id", Order=0)]
      public  long gxTpr_Id
      {
         get {
            return sdt.gxTpr_Id ;
         }
         set {
            sdt.gxTpr_Id = value;
         }
      }

      [DataMember(Name="GUID", Order=1)]
      public  String gxTpr_Guid
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Guid) ;
         }
         set {
            sdt.gxTpr_Guid = value;
         }
      }

      [DataMember(Name="Name", Order=2)]
      public  String gxTpr_Name
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Name) ;
         }
         set {
            sdt.gxTpr_Name = value;
         }
      }

      public SdtGAMExternalAuthorization_v10InSDT_Application sdt
      {
         get {
            return (SdtGAMExternalAuthorization_v10InSDT_Application)Sdt;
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
            sdt = new SdtGAMExternalAuthorization_v10InSDT_Application() ;
         }
      }
   }
}
