using System.Runtime.Serialization;
using GeneXus.Utils;
namespace GeneXus.Programs.beltero {
   /// <summary>
   /// REST view of a data pool row (SdtDataPool_RESTInterface's Rows).
   /// </summary>
   [DataContract(Name="DataPoolRow", Namespace="BelteRo")]
   [GxUnWrappedJson()]
   public class SdtDataPoolRow_RESTInterface : GxGenericCollectionItem<SdtDataPoolRow>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtDataPoolRow_RESTInterface( )
      {
      }

      public SdtDataPoolRow_RESTInterface( SdtDataPoolRow psdt ) : base(psdt)
      {
      }

      [DataMember(Name="Cells", Order=0)]
      public GxSimpleCollection<string> gxTpr_Cells
      {
         get {
            return sdt.gxTpr_Cells ;
         }

         set {
            sdt.gxTpr_Cells = value;
         }

      }

      public SdtDataPoolRow sdt
      {
         get {
            return (SdtDataPoolRow)Sdt;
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
            sdt = new SdtDataPoolRow() ;
         }
      }
   }
}
