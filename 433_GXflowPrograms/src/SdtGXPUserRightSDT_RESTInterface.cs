/*
 * Exposes the user-right object to data-contract (REST) serialization as one GXPUserRight member,
 * trimmed of trailing blanks on output, with the wrapped object held in the base class's Sdt slot.
 */
using System.Runtime.Serialization;
using GeneXus.Utils;
using System.Web.SessionState;
namespace GXflow.Programs {
[DataContract(Name = @"GXPUserRightSDT", Namespace = "GXflow")]
public class SdtGXPUserRightSDT_RESTInterface : GxGenericCollectionItem<SdtGXPUserRightSDT>, System.Web.SessionState.IRequiresSessionState
{

   public SdtGXPUserRightSDT_RESTInterface( ) : base()
   {
   }

   public SdtGXPUserRightSDT_RESTInterface( SdtGXPUserRightSDT psdt ) : base(psdt)
   {
   }

   [DataMember(Name="GXPUserRight", Order=0)]
   public string gxTpr_Gxpuserright
   {
      get {
         return StringUtil.RTrim( sdt.gxTpr_Gxpuserright) ;
      }

      set {
         sdt.gxTpr_Gxpuserright = value;
      }

   }

   public SdtGXPUserRightSDT sdt
   {
      get {
         return (SdtGXPUserRightSDT)Sdt ;
      }

      set {
         Sdt = value;
      }

   }

   /// <summary>
   /// Data-contract deserialization creates the object without running constructors, so the wrapped
   /// object is created here before any member setter writes into it.
   /// </summary>
   [OnDeserializing]
   void checkSdt( StreamingContext ctx )
   {
      if ( sdt == null )
      {
         sdt = new SdtGXPUserRightSDT();
      }
   }

}
}
