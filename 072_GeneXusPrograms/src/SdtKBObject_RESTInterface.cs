using System.Runtime.Serialization;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The REST view of a knowledge base object (SdtKBObject), as the query API's services send it:
   /// its type, name and description.
   /// </summary>
   [DataContract(Name=@"KBObject", Namespace="GXquery")]
   public class SdtKBObject_RESTInterface : GxGenericCollectionItem<SdtKBObject>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtKBObject_RESTInterface( ) : base(new SdtKBObject())
      {
      }

      public SdtKBObject_RESTInterface( SdtKBObject psdt ) : base(psdt)
      {
      }

      [DataMember(Name="Type", Order=0)]
      public string gxTpr_Type
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Type) ;
         }
         set {
            sdt.gxTpr_Type = value;
         }
      }

      [DataMember(Name="Name", Order=1)]
      public string gxTpr_Name
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Name) ;
         }
         set {
            sdt.gxTpr_Name = value;
         }
      }

      [DataMember(Name="Description", Order=2)]
      public string gxTpr_Description
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Description) ;
         }
         set {
            sdt.gxTpr_Description = value;
         }
      }

      public SdtKBObject sdt
      {
         get {
            return (SdtKBObject)Sdt;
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
            sdt = new SdtKBObject() ;
         }
      }
   }
}
