/*
 * Exposes one child role row to data-contract serializers, forwarding the code and description to
 * a wrapped SdtTWFRolHier_Level1Item that the base class holds.
 */
using System;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;

namespace GXflow.Programs 
{
   [DataContract(Name = @"TWFRolHier.Level1Item", Namespace = "GXflow")]
   public class SdtTWFRolHier_Level1Item_RESTInterface : GxGenericCollectionItem<SdtTWFRolHier_Level1Item>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtTWFRolHier_Level1Item_RESTInterface( ) : base()
      {	
      }

      public SdtTWFRolHier_Level1Item_RESTInterface( SdtTWFRolHier_Level1Item psdt ) : base(psdt)
      {	
      }

      #region Rest Properties
      [DataMember( Name = "WFChiRolCod", Order = 0 )]
      [GxSeudo()] 
      public Nullable<int> gxTpr_Wfchirolcod
      {
         get { 
            return sdt.gxTpr_Wfchirolcod;

         }

         set { 
            // A code missing from the request becomes 0.
            sdt.gxTpr_Wfchirolcod = value.HasValue ? value.Value : default(int);
         }
      }


      [DataMember( Name = "WFChiRolDsc", Order = 1 )]
      [GxSeudo()] 
      public String gxTpr_Wfchiroldsc
      {
         get { 
            // Trailing spaces are trimmed on output only; a set value goes through the item
            // setter, which clears the null flag and marks the item as modified.
            return StringUtil.RTrim( sdt.gxTpr_Wfchiroldsc);

         }

         set { 
            sdt.gxTpr_Wfchiroldsc = value;
         }
      }


      #endregion

      public SdtTWFRolHier_Level1Item sdt
      {
         get { 
            return (SdtTWFRolHier_Level1Item)Sdt;
         }

         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// Data-contract deserialization skips constructors, so an empty item, without a context, is
      /// created before the property setters run.
      /// </summary>
      [System.Runtime.Serialization.OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtTWFRolHier_Level1Item() ;
         }
      }
   }
}
