/*
 * Presents one repository property entry as the Repository.Property contract. Every member
 * forwards to the entry held in the inherited Sdt slot, with the id and token right-trimmed on
 * output.
 */
using System.Runtime.Serialization ;
using GeneXus.Utils;
using System.Web.SessionState;
namespace Jalnora.Security.API
{
   [ DataContract(Name = @"Repository.Property", Namespace = "jalnora.security")]
   public class SdtRepository_Property_RESTInterface : GxGenericCollectionItem<SdtRepository_Property>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtRepository_Property_RESTInterface(  ) : base()
      {	
      }

      public SdtRepository_Property_RESTInterface( SdtRepository_Property psdt ) : base(psdt)
      {	
      }

      [ GxSeudo()]
      [DataMember( Name = @"RepPropId" , Order = 0 )]
      public  string gxTpr_Reppropid
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Reppropid) ;
         }

         set {
            sdt.gxTpr_Reppropid = value;
         }

      }

      [ GxSeudo()]
      [DataMember( Name = @"RepPropToken" , Order = 1 )]
      public  string gxTpr_Repproptoken
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Repproptoken) ;
         }

         set {
            sdt.gxTpr_Repproptoken = value;
         }

      }

      [ GxSeudo()]
      [DataMember( Name = @"RepPropVal" , Order = 2 )]
      public  string gxTpr_Reppropval
      {
         get {
            // Unlike the id and the token, the value is returned exactly as stored, with no
            // trimming of trailing blanks.
            return sdt.gxTpr_Reppropval ;
         }

         set {
            sdt.gxTpr_Reppropval = value;
         }

      }

      public SdtRepository_Property sdt
      {
         get {
            return (SdtRepository_Property)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// During deserialization no constructor runs, so sdt would be null when the setters fire.
      /// This hook creates an empty entry first.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtRepository_Property() ;
         }
      }

   }
}
