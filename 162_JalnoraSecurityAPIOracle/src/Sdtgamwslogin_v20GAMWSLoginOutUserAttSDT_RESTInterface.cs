namespace Jalnora.Security.API
{
   using System;
   using System.Runtime.Serialization;
   using GeneXus.Utils;
   /// <summary>
   /// REST view of one attribute of the signed-in user (the Attributes of Sdtgamwslogin_v20GAMWSLoginOutUserSDT_RESTInterface); its MultiValues have no REST view in the tree and are not shown.
   /// </summary>
   [DataContract(Name=@"gamwslogin_v20GAMWSLoginOutUserAttSDT", Namespace="GAM")]
   public class Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT_RESTInterface : GxGenericCollectionItem<Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT>, System.Web.SessionState.IRequiresSessionState
   {
      public Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT_RESTInterface( ) : base()
      {
      }

      public Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT_RESTInterface( Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT psdt ) : base(psdt)
      {
      }

      [DataMember(Name="Id", Order=0)]
      public  String gxTpr_Id
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Id) ;
         }
         set {
            sdt.gxTpr_Id = value;
         }
      }

      [DataMember(Name="IsMultiValue", Order=1)]
      public  bool gxTpr_Ismultivalue
      {
         get {
            return sdt.gxTpr_Ismultivalue ;
         }
         set {
            sdt.gxTpr_Ismultivalue = value;
         }
      }

      [DataMember(Name="Value", Order=2)]
      public  String gxTpr_Value
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Value) ;
         }
         set {
            sdt.gxTpr_Value = value;
         }
      }

      public Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT sdt
      {
         get {
            return (Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT)Sdt;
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
            sdt = new Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT() ;
         }
      }
   }
}
