/*
 * Wraps an SdtAuthenticationType_Language for data-contract serialization as
 * AuthenticationType.Language and exposes three of its strings. Each property reads and writes
 * through the sdt accessor, which casts the Sdt object held by the base class. Getters strip
 * trailing spaces, and a deserialization hook creates an empty wrapped object so the setters have
 * a target.
 */
using GeneXus.Utils;
using System.Runtime.Serialization;
using System.Web.SessionState;
namespace Jalnora.Security.API
{
   [DataContract(Name = @"AuthenticationType.Language", Namespace = "jalnora.security")]
   public class SdtAuthenticationType_Language_RESTInterface : GxGenericCollectionItem<SdtAuthenticationType_Language>, IRequiresSessionState
   {
      public SdtAuthenticationType_Language_RESTInterface( ) : base()
      {
      }

      public SdtAuthenticationType_Language_RESTInterface( SdtAuthenticationType_Language psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// Order fixes each member's position in the serialized output: id, then name, then
      /// description.
      /// </summary>
      [DataMember( Name = "AutTypeLngId" , Order = 0 )]
      [GxSeudo()]
      public  string gxTpr_Auttypelngid
      {
         get {
            // Right-trims so a padded value such as "ab  " is returned as "ab".
            return StringUtil.RTrim( sdt.gxTpr_Auttypelngid) ;
         }

         set {
            sdt.gxTpr_Auttypelngid = value;
         }

      }

      [DataMember( Name = "AutTypeNameLng" , Order = 1 )]
      [GxSeudo()]
      public  string gxTpr_Auttypenamelng
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Auttypenamelng) ;
         }

         set {
            sdt.gxTpr_Auttypenamelng = value;
         }

      }

      [DataMember( Name = "AutTypeDscLng" , Order = 2 )]
      [GxSeudo()]
      public  string gxTpr_Auttypedsclng
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Auttypedsclng) ;
         }

         set {
            sdt.gxTpr_Auttypedsclng = value;
         }

      }

      public SdtAuthenticationType_Language sdt
      {
         get {
            return ( SdtAuthenticationType_Language )Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Runs before members are filled in. The serializer skips constructors, so without this hook
      /// the setters would dereference a null sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtAuthenticationType_Language() ;
         }
      }
   }
}
