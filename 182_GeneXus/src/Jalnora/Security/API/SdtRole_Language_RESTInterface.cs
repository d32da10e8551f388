namespace Jalnora.Security.API
{
   using System.Xml.Serialization;
   using System.Runtime.Serialization;
   using GeneXus.Utils;
   /// <summary>
   /// Data contract for one item of the Lng member of Role (SdtRole_RESTInterface).
   /// </summary>
   [DataContract(Name = @"Role.Language", Namespace = "jalnora.security")]
   public class SdtRole_Language_RESTInterface : GxGenericCollectionItem<SdtRole_Language>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtRole_Language_RESTInterface( ) : base()
      {
      }

      public SdtRole_Language_RESTInterface( SdtRole_Language psdt ) : base(psdt)
      {
      }

      [DataMember( Name = "RoleLngId", Order = 0 )]
      [GxSeudo()]
      public  string gxTpr_Rolelngid
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Rolelngid);
         }
         set {
            sdt.gxTpr_Rolelngid = value;
         }
      }

      [DataMember( Name = "RoleNameLng", Order = 1 )]
      [GxSeudo()]
      public  string gxTpr_Rolenamelng
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Rolenamelng);
         }
         set {
            sdt.gxTpr_Rolenamelng = value;
         }
      }

      [DataMember( Name = "RoleDscLng", Order = 2 )]
      [GxSeudo()]
      public  string gxTpr_Roledsclng
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Roledsclng);
         }
         set {
            sdt.gxTpr_Roledsclng = value;
         }
      }

      public SdtRole_Language sdt
      {
         get {
            return (SdtRole_Language)Sdt;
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
            sdt = new SdtRole_Language() ;
         }
      }
   }
}
