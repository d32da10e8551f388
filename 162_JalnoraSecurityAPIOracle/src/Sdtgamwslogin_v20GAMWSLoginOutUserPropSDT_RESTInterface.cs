namespace Jalnora.Security.API
{
   using System;
   using System.Runtime.Serialization;
   using GeneXus.Utils;
   /// <summary>
   /// REST view of one property of the signed-in user (the Properties of Sdtgamwslogin_v20GAMWSLoginOutUserSDT_RESTInterface).
   /// </summary>
   [DataContract(Name=@"gamwslogin_v20GAMWSLoginOutUserPropSDT", Namespace="GAM")]
   public class Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT_RESTInterface : GxGenericCollectionItem<Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT>, System.Web.SessionState.IRequiresSessionState
   {
      public Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT_RESTInterface( ) : base()
      {
      }

      public Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT_RESTInterface( Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT psdt ) : base(psdt)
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

      [DataMember(Name="Value", Order=1)]
      public  String gxTpr_Value
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Value) ;
         }
         set {
            sdt.gxTpr_Value = value;
         }
      }

      public Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT sdt
      {
         get {
            return (Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT)Sdt;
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
            sdt = new Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT() ;
         }
      }
   }
}
