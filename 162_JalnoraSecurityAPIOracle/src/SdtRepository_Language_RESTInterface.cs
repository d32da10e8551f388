/*
 * Exposes one language entry of a repository to REST clients as the Repository.Language data
 * contract. The entry itself lives in the inherited Sdt slot, and each data member reads or writes
 * it through the typed sdt accessor. Text goes out with trailing blanks removed and comes in
 * exactly as the client sent it.
 */
using System.Runtime.Serialization ;
using GeneXus.Utils;
using System.Web.SessionState;
namespace Jalnora.Security.API
{
   [ DataContract(Name = @"Repository.Language", Namespace = "jalnora.security")]
   public class SdtRepository_Language_RESTInterface : GxGenericCollectionItem<SdtRepository_Language>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtRepository_Language_RESTInterface(  ) : base()
      {	
      }

      public SdtRepository_Language_RESTInterface( SdtRepository_Language psdt ) : base(psdt)
      {	
      }

      [ GxSeudo()]
      [DataMember( Name = @"RepLngId" , Order = 0 )]
      public  string gxTpr_Replngid
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Replngid) ;
         }

         set {
            sdt.gxTpr_Replngid = value;
         }

      }

      [ GxSeudo()]
      [DataMember( Name = @"RepNameLng" , Order = 1 )]
      public  string gxTpr_Repnamelng
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Repnamelng) ;
         }

         set {
            sdt.gxTpr_Repnamelng = value;
         }

      }

      [ GxSeudo()]
      [DataMember( Name = @"RepDscLng" , Order = 2 )]
      public  string gxTpr_Repdsclng
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Repdsclng) ;
         }

         set {
            sdt.gxTpr_Repdsclng = value;
         }

      }

      public SdtRepository_Language sdt
      {
         get {
            return (SdtRepository_Language)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// DataContractSerializer creates the object without running a constructor, so sdt starts out
      /// null. This hook runs before any member is read and creates an empty entry, so the property
      /// setters have something to write into.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtRepository_Language() ;
         }
      }

   }
}
