namespace Jalnora.Security.API
{
   using System;
   using System.Runtime.Serialization;
   using GeneXus.Utils;
   /// <summary>
   /// REST view of a custom authentication type's settings (the Custom of SdtAuthenticationTypeCustomSDT_RESTInterface).
   /// </summary>
   [DataContract(Name=@"AuthenticationCustomSDT", Namespace="GAM")]
   public class SdtAuthenticationCustomSDT_RESTInterface : GxGenericCollectionItem<SdtAuthenticationCustomSDT>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtAuthenticationCustomSDT_RESTInterface( ) : base()
      {
      }

      public SdtAuthenticationCustomSDT_RESTInterface( SdtAuthenticationCustomSDT psdt ) : base(psdt)
      {
      }

      [DataMember(Name="ClassName", Order=0)]
      public  String gxTpr_Classname
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Classname) ;
         }
         set {
            sdt.gxTpr_Classname = value;
         }
      }

      [DataMember(Name="FileName", Order=1)]
      public  String gxTpr_Filename
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Filename) ;
         }
         set {
            sdt.gxTpr_Filename = value;
         }
      }

      [DataMember(Name="Method", Order=2)]
      public  String gxTpr_Method
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Method) ;
         }
         set {
            sdt.gxTpr_Method = value;
         }
      }

      [DataMember(Name="Package", Order=3)]
      public  String gxTpr_Package
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Package) ;
         }
         set {
            sdt.gxTpr_Package = value;
         }
      }

      [DataMember(Name="PrivateEncryptKey", Order=4)]
      public  String gxTpr_Privateencryptkey
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Privateencryptkey) ;
         }
         set {
            sdt.gxTpr_Privateencryptkey = value;
         }
      }

      [DataMember(Name="Version", Order=5)]
      public  String gxTpr_Version
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Version) ;
         }
         set {
            sdt.gxTpr_Version = value;
         }
      }

      public SdtAuthenticationCustomSDT sdt
      {
         get {
            return (SdtAuthenticationCustomSDT)Sdt;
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
            sdt = new SdtAuthenticationCustomSDT() ;
         }
      }
   }
}
