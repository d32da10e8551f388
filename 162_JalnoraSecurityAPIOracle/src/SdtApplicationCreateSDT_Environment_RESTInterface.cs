namespace Jalnora.Security.API
{
   using System;
   using System.Runtime.Serialization;
   using GeneXus.Utils;
   /// <summary>
   /// REST view of an application-create request's environment (the Environment of SdtApplicationCreateSDT_RESTInterface).
   /// </summary>
   [DataContract(Name=@"ApplicationCreateSDT.Environment", Namespace="jalnora.security")]
   public class SdtApplicationCreateSDT_Environment_RESTInterface : GxGenericCollectionItem<SdtApplicationCreateSDT_Environment>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtApplicationCreateSDT_Environment_RESTInterface( ) : base()
      {
      }

      public SdtApplicationCreateSDT_Environment_RESTInterface( SdtApplicationCreateSDT_Environment psdt ) : base(psdt)
      {
      }

      [DataMember(Name="GUID", Order=0)]
      public  String gxTpr_Guid
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Guid) ;
         }
         set {
            sdt.gxTpr_Guid = value;
         }
      }

      [DataMember(Name="Name", Order=1)]
      public  String gxTpr_Name
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Name) ;
         }
         set {
            sdt.gxTpr_Name = value;
         }
      }

      [DataMember(Name="PackageName", Order=2)]
      public  String gxTpr_Packagename
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Packagename) ;
         }
         set {
            sdt.gxTpr_Packagename = value;
         }
      }

      [DataMember(Name="URL", Order=3)]
      public  String gxTpr_Url
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Url) ;
         }
         set {
            sdt.gxTpr_Url = value;
         }
      }

      public SdtApplicationCreateSDT_Environment sdt
      {
         get {
            return (SdtApplicationCreateSDT_Environment)Sdt;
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
            sdt = new SdtApplicationCreateSDT_Environment() ;
         }
      }
   }
}
