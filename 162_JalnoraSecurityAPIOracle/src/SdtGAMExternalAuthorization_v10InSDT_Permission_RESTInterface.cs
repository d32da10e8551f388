namespace Jalnora.Security.API
{
   using System;
   using System.Runtime.Serialization;
   using GeneXus.Utils;
   /// <summary>
   /// REST view of the permission of an external authorization request (the Permission of SdtGAMExternalAuthorization_v10InSDT_RESTInterface).
   /// </summary>
   [DataContract(Name=@"GAMExternalAuthorization_v10InSDT.Permission", Namespace="jalnora.security")]
   public class SdtGAMExternalAuthorization_v10InSDT_Permission_RESTInterface : GxGenericCollectionItem<SdtGAMExternalAuthorization_v10InSDT_Permission>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtGAMExternalAuthorization_v10InSDT_Permission_RESTInterface( ) : base()
      {
      }

      public SdtGAMExternalAuthorization_v10InSDT_Permission_RESTInterface( SdtGAMExternalAuthorization_v10InSDT_Permission psdt ) : base(psdt)
      {
      }

      [DataMember(Name="Name", Order=0)]
      public  String gxTpr_Name
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Name) ;
         }
         set {
            sdt.gxTpr_Name = value;
         }
      }

      public SdtGAMExternalAuthorization_v10InSDT_Permission sdt
      {
         get {
            return (SdtGAMExternalAuthorization_v10InSDT_Permission)Sdt;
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
            sdt = new SdtGAMExternalAuthorization_v10InSDT_Permission() ;
         }
      }
   }
}
