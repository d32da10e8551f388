/*
 * Wraps a property item so it can be serialized as a REST data contract, exposing three string
 * fields under fixed member names and order. Each accessor reads or writes the wrapped item held
 * by the base class. Deserialization first makes sure a wrapped item exists.
 */
using System.Runtime.Serialization;
using System.Web.Services;
using GeneXus.Programs;
using GeneXus.Utils;
namespace Jalnora.Security.API.Db2ISeries
{
   [DataContract(Name=@"UserMemRole.Property", Namespace="jalnora.security")]
   public class SdtUserMemRole_Property_RESTInterface : GxGenericCollectionItem<Jalnora.Security.API.Db2ISeries.SdtUserMemRole_Property>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtUserMemRole_Property_RESTInterface( ) : base()
      {
      }

      public SdtUserMemRole_Property_RESTInterface( Jalnora.Security.API.Db2ISeries.SdtUserMemRole_Property psdt ) : base(psdt)
      {
      }

      [GxSeudo()]
      [DataMember( Name = "UserMemRolePropId" , Order = 0 )]
      public  string gxTpr_Usermemrolepropid
      {
         get {
            // Trailing spaces are stripped on read while the setter stores the value as given, so
            // "ab  " reads back as "ab".
            return StringUtil.RTrim( sdt.gxTpr_Usermemrolepropid) ;
         }

         set {
            sdt.gxTpr_Usermemrolepropid = value;
         }

      }

      [DataMember( Name = "UserMemRolePropToken" , Order = 1 )]
      [GxSeudo()]
      public  string gxTpr_Usermemroleproptoken
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Usermemroleproptoken) ;
         }

         set {
            sdt.gxTpr_Usermemroleproptoken = value;
         }

      }

      [DataMember( Name = "UserMemRolePropValue" , Order = 2 )]
      [GxSeudo()]
      public  string gxTpr_Usermemrolepropvalue
      {
         get {
            // Unlike the other two fields, this value is returned untrimmed.
            return sdt.gxTpr_Usermemrolepropvalue ;
         }

         set {
            sdt.gxTpr_Usermemrolepropvalue = value;
         }

      }

      public Jalnora.Security.API.Db2ISeries.SdtUserMemRole_Property sdt
      {
         get {
            // The cast throws if the base holds another type.
            return (Jalnora.Security.API.Db2ISeries.SdtUserMemRole_Property)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // Data contract deserialization skips constructors, so without this the setters would
         // dereference a null item.
         if ( sdt == null )
         {
            sdt = new Jalnora.Security.API.Db2ISeries.SdtUserMemRole_Property() ;
         }
      }

   }
}
