using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using System.Runtime.Serialization;
namespace GeneXus.Programs.beltero {
   /// <summary>
   /// Data pool row: the cells of one row, in the order of the pool's headers (getintegervaluefromrow
   /// and getdatevaluefromrow read a cell at its header's position).
   /// </summary>
   [Serializable]
   [XmlType(TypeName="DataPoolRow", Namespace="BelteRo")]
   [XmlRoot(ElementName="DataPoolRow")]
   public class SdtDataPoolRow : GxUserType
   {
      public SdtDataPoolRow( )
      {
      }

      public SdtDataPoolRow( IGxContext context )
      {
         this.context = context;
      }

      [SoapElement(ElementName="Cells")]
      [XmlArray(ElementName="Cells")]
      public GxSimpleCollection<string> gxTpr_Cells
      {
         get {
            if ( gxTv_SdtDataPoolRow_Cells == null )
            {
               gxTv_SdtDataPoolRow_Cells = new GxSimpleCollection<string>();
            }
            return gxTv_SdtDataPoolRow_Cells ;
         }

         set {
            gxTv_SdtDataPoolRow_Cells = value;
            SetDirty("Cells");
         }

      }

      protected GxSimpleCollection<string> gxTv_SdtDataPoolRow_Cells=null ;
   }
}
