namespace Jalnora.Security.API
{
   using System;
   using System.Runtime.Serialization;
   using GeneXus.Utils;
   /// <summary>
   /// REST view of one Twitter error (the Errors of SdtGAMtwitterErrorsSDT_RESTInterface).
   /// </summary>
   [DataContract(Name=@"GAMtwitterErrorSDT", Namespace="jalnora.security")]
   public class SdtGAMtwitterErrorSDT_RESTInterface : GxGenericCollectionItem<SdtGAMtwitterErrorSDT>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtGAMtwitterErrorSDT_RESTInterface( ) : base()
      {
      }

      public SdtGAMtwitterErrorSDT_RESTInterface( SdtGAMtwitterErrorSDT psdt ) : base(psdt)
      {
      }

      [DataMember(Name="message", Order=0)]
      public  String gxTpr_Message
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Message) ;
         }
         set {
            sdt.gxTpr_Message = value;
         }
      }

      [DataMember(Name="code", Order=1)]
      public  short gxTpr_Code
      {
         get {
            return sdt.gxTpr_Code ;
         }
         set {
            sdt.gxTpr_Code = value;
         }
      }

      public SdtGAMtwitterErrorSDT sdt
      {
         get {
            return (SdtGAMtwitterErrorSDT)Sdt;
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
            sdt = new SdtGAMtwitterErrorSDT() ;
         }
      }
   }
}
