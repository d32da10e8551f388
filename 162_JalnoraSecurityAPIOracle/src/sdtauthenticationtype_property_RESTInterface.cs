/*
 * Wraps an SdtAuthenticationType_Property for data-contract serialization as
 * AuthenticationType.Property and exposes its id, token and value strings. Reads and writes go
 * straight to the Sdt object stored in the base class, through the sdt cast. A deserialization
 * hook supplies an empty wrapped object when none exists.
 */
using GeneXus.Utils;
using System.Runtime.Serialization;
using System.Web.SessionState;
namespace Jalnora.Security.API
{
   [DataContract(Name = @"AuthenticationType.Property", Namespace = "jalnora.security")]
   public class SdtAuthenticationType_Property_RESTInterface : GxGenericCollectionItem<SdtAuthenticationType_Property>, IRequiresSessionState
   {
      public SdtAuthenticationType_Property_RESTInterface( ) : base()
      {
      }

      public SdtAuthenticationType_Property_RESTInterface( SdtAuthenticationType_Property psdt ) : base(psdt)
      {
      }

      [DataMember( Name = "AutTypePropId" , Order = 0 )]
      [GxSeudo()]
      public  string gxTpr_Auttypepropid
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Auttypepropid) ;
         }

         set {
            sdt.gxTpr_Auttypepropid = value;
         }

      }

      [DataMember( Name = "AutTypePropToken" , Order = 1 )]
      [GxSeudo()]
      public  string gxTpr_Auttypeproptoken
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Auttypeproptoken) ;
         }

         set {
            sdt.gxTpr_Auttypeproptoken = value;
         }

      }

      [DataMember( Name = "AutTypePropValue" , Order = 2 )]
      [GxSeudo()]
      public  string gxTpr_Auttypepropvalue
      {
         get {
            // Unlike the id and the token, the value is returned untrimmed, so any trailing spaces
            // are kept.
            return sdt.gxTpr_Auttypepropvalue ;
         }

         set {
            sdt.gxTpr_Auttypepropvalue = value;
         }

      }

      public SdtAuthenticationType_Property sdt
      {
         get {
            return ( SdtAuthenticationType_Property )Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Makes sure a wrapped object exists before the serializer calls the setters, because
      /// constructors are not run during data-contract deserialization.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtAuthenticationType_Property() ;
         }
      }
   }
}
