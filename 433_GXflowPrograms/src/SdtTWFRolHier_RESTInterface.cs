/*
 * Wraps a role-hierarchy record for data-contract serialization. The parent role code and
 * description forward to the wrapped SdtTWFRolHier, and its Level1 rows are exposed as a
 * collection of SdtTWFRolHier_Level1Item_RESTInterface wrappers. A gx_md5_hash member carries a
 * hash of the record alongside the data.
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
   [DataContract(Name = @"TWFRolHier", Namespace = "GXflow")]
   public class SdtTWFRolHier_RESTInterface : GxGenericCollectionItem<SdtTWFRolHier>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtTWFRolHier_RESTInterface( ) : base()
      {	
      }

      public SdtTWFRolHier_RESTInterface( SdtTWFRolHier psdt ) : base(psdt)
      {	
      }

      #region Rest Properties
      [DataMember( Name = "WFParRolCod", Order = 0 )]
      [GxSeudo()] 
      public Nullable<int> gxTpr_Wfparrolcod
      {
         get { 
            return sdt.gxTpr_Wfparrolcod;

         }

         set { 
            // A null code in the request is stored as 0.
            sdt.gxTpr_Wfparrolcod = value.HasValue ? value.Value : default(int);
         }
      }


      [DataMember( Name = "WFParRolDsc", Order = 1 )]
      [GxSeudo()] 
      public String gxTpr_Wfparroldsc
      {
         get { 
            // Trailing spaces are trimmed on output only.
            return StringUtil.RTrim( sdt.gxTpr_Wfparroldsc);

         }

         set { 
            sdt.gxTpr_Wfparroldsc = value;
         }
      }


      [DataMember( Name = "Level1", Order = 2 )]
      public GxGenericCollection<GXflow.Programs.SdtTWFRolHier_Level1Item_RESTInterface> gxTpr_Level1
      {
         get { 
            // Each read builds a new wrapper collection over the record's Level1 collection.
            return new GxGenericCollection<GXflow.Programs.SdtTWFRolHier_Level1Item_RESTInterface>(sdt.gxTpr_Level1);
         }

         set { 
            // The incoming collection loads into the wrapped record's Level1 collection; the
            // property itself is never reassigned.
            value.LoadCollection(sdt.gxTpr_Level1);
         }
      }


      #endregion

      public SdtTWFRolHier sdt
      {
         get { 
            return (SdtTWFRolHier)Sdt;
         }

         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// Constructors are skipped during data-contract deserialization, so an empty record is
      /// created here before any setter uses sdt.
      /// </summary>
      [System.Runtime.Serialization.OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtTWFRolHier() ;
         }
      }

      /// <summary>
      /// Computed by getHash on the first read while unset, then cached; a value set during
      /// deserialization is returned as given and not recomputed.
      /// </summary>
      [DataMember( Name = "gx_md5_hash", Order = 8 )]
      public string Hash
      {
         get {
            if ( StringUtil.StrCmp(md5Hash, null) == 0 )
            {
               md5Hash = (string)getHash();
            }
            return md5Hash ;
         }

         set { 
            md5Hash = value ;
         }

      }

      private string md5Hash ;
   }
}
