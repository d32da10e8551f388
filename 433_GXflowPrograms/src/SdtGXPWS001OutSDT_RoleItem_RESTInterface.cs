/*
 * Adapts a role entry to data-contract serialization as two ordered members, RolId and RolExtId,
 * reading and writing through the wrapped object in the base class's Sdt slot.
 */
using System.Runtime.Serialization;
using GeneXus.Utils;
using System.Web.SessionState;
namespace GXflow.Programs {
[DataContract(Name = @"GXPWS001OutSDT.RoleItem", Namespace = "GXportal")]
public class SdtGXPWS001OutSDT_RoleItem_RESTInterface : GxGenericCollectionItem<SdtGXPWS001OutSDT_RoleItem>, System.Web.SessionState.IRequiresSessionState
{

   public SdtGXPWS001OutSDT_RoleItem_RESTInterface( ) : base()
   {
   }

   public SdtGXPWS001OutSDT_RoleItem_RESTInterface( SdtGXPWS001OutSDT_RoleItem psdt ) : base(psdt)
   {
   }

   /// <summary>
   /// RolId is sent as text, formatted by Str at length 12 with no decimals and left-trimmed. It is
   /// parsed back with NumberUtil.Val using a period separator and cast to long.
   /// </summary>
   [DataMember(Name="RolId", Order=0)]
   public string gxTpr_Rolid
   {
      get {
         return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Rolid), 12, 0)) ;
      }

      set {
         sdt.gxTpr_Rolid = (long)(NumberUtil.Val( value, "."));
      }

   }

   [DataMember(Name="RolExtId", Order=1)]
   public string gxTpr_Rolextid
   {
      // Trailing blanks are removed on output; the setter stores the value as given.
      get {
         return StringUtil.RTrim( sdt.gxTpr_Rolextid) ;
      }

      set {
         sdt.gxTpr_Rolextid = value;
      }

   }

   public SdtGXPWS001OutSDT_RoleItem sdt
   {
      get {
         return (SdtGXPWS001OutSDT_RoleItem)Sdt ;
      }

      set {
         Sdt = value;
      }

   }

   /// <summary>
   /// Creates the wrapped object at the start of deserialization, because constructors are not run
   /// and the setters above write into it.
   /// </summary>
   [OnDeserializing]
   void checkSdt( StreamingContext ctx )
   {
      if ( sdt == null )
      {
         sdt = new SdtGXPWS001OutSDT_RoleItem();
      }
   }

}
}
