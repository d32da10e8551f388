using System.Runtime.Serialization;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The REST view of one option given to the execute query service, as the query API sends it
   /// (Name, Value).
   /// </summary>
   [DataContract(Name=@"ExecuteQueryServiceOptions.Option", Namespace="GXquery")]
   public class SdtExecuteQueryServiceOptions_Option_RESTInterface : GxGenericCollectionItem<SdtExecuteQueryServiceOptions_Option>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtExecuteQueryServiceOptions_Option_RESTInterface( ) : base(new SdtExecuteQueryServiceOptions_Option())
      {
      }

      public SdtExecuteQueryServiceOptions_Option_RESTInterface( SdtExecuteQueryServiceOptions_Option psdt ) : base(psdt)
      {
      }

      [DataMember(Name="Name", Order=0)]
      public string gxTpr_Name
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Name) ;
         }
         set {
            sdt.gxTpr_Name = value;
         }
      }

      [DataMember(Name="Value", Order=1)]
      public string gxTpr_Value
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Value) ;
         }
         set {
            sdt.gxTpr_Value = value;
         }
      }

      public SdtExecuteQueryServiceOptions_Option sdt
      {
         get {
            return (SdtExecuteQueryServiceOptions_Option)Sdt;
         }
         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContract deserialization runs no constructor, so the wrapped option is made here
      /// before the first setter needs it.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtExecuteQueryServiceOptions_Option() ;
         }
      }
   }
}
