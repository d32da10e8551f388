namespace Jalnora.Security.API
{
   using System.Xml.Serialization;
   using System.Runtime.Serialization;
   using GeneXus.Utils;
   /// <summary>
   /// Data contract for one item of the Prop member of Role (SdtRole_RESTInterface).
   /// </summary>
   [DataContract(Name = @"Role.Property", Namespace = "jalnora.security")]
   public class SdtRole_Property_RESTInterface : GxGenericCollectionItem<SdtRole_Property>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtRole_Property_RESTInterface( ) : base()
      {
      }

      public SdtRole_Property_RESTInterface( SdtRole_Property psdt ) : base(psdt)
      {
      }

      [DataMember( Name = "RolePropId", Order = 0 )]
      [GxSeudo()]
      public  string gxTpr_Rolepropid
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Rolepropid);
         }
         set {
            sdt.gxTpr_Rolepropid = value;
         }
      }

      [DataMember( Name = "RolePropToken", Order = 1 )]
      [GxSeudo()]
      public  string gxTpr_Roleproptoken
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Roleproptoken);
         }
         set {
            sdt.gxTpr_Roleproptoken = value;
         }
      }

      [DataMember( Name = "RolePropValue", Order = 2 )]
      [GxSeudo()]
      public  string gxTpr_Rolepropvalue
      {
         get {
            return sdt.gxTpr_Rolepropvalue;
         }
         set {
            sdt.gxTpr_Rolepropvalue = value;
         }
      }

      public SdtRole_Property sdt
      {
         get {
            return (SdtRole_Property)Sdt;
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
            sdt = new SdtRole_Property() ;
         }
      }
   }
}
