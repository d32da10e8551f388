/*
 * Compares two dotted version strings one component at a time as integers and reports the outcome
 * as a short. It returns 1 when the first version is lower, 3 when it is higher, and 2 when every
 * compared component is equal. Each string is split on literal dots, a missing component counts as
 * zero, and the loop stops at the first component that differs. The procedure can run standalone
 * with its own context or inside a caller's context, and only the standalone form closes
 * connections at cleanup.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Security;
using GeneXus.Web.Security;
namespace GXflow.Programs {
   public class pwfcompareversions : GXProcedure
   {
      public pwfcompareversions( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      public pwfcompareversions( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_version1 ,
                           string aP1_version2 ,
                           out short aP2_result )
      {
         this.AV20version1 = aP0_version1;
         this.AV21version2 = aP1_version2;
         // The result starts at 0, and that is what comes back if the loop never runs because
         // neither split yields a component.
         this.AV15result = 0 ;
         initialize();
         ExecutePrivate();
         aP2_result=this.AV15result;
      }

      public short executeUdp( string aP0_version1 ,
                               string aP1_version2 )
      {
         // Returns the same code that execute writes to its out parameter.
         execute(aP0_version1, aP1_version2, out aP2_result);
         return AV15result ;
      }

      public void executeSubmit( string aP0_version1 ,
                                 string aP1_version2 ,
                                 out short aP2_result )
      {
         this.AV20version1 = aP0_version1;
         this.AV21version2 = aP1_version2;
         this.AV15result = 0 ;
         SubmitImpl();
         aP2_result=this.AV15result;
      }

      protected override void ExecutePrivate( )
      {
         // The dot is escaped so the pattern matches a literal dot; "1.2.10" yields "1", "2" and
         // "10".
         AV16split1 = GxRegex.Split(AV20version1,"\\.");
         AV17split2 = GxRegex.Split(AV21version2,"\\.");
         // The count is the larger of the two component counts, so extra components in either
         // string are still compared.
         if ( AV16split1.Count < AV17split2.Count )
         {
            AV22count = AV17split2.Count ;
         }
         else
         {
            AV22count = AV16split1.Count ;
         }
         // Components are read 1-based, so the index runs from 1 up to and including the count.
         AV8i = 1 ;
         while ( AV8i <= AV22count )
         {
            if ( AV8i <= AV16split1.Count )
            {
               // Each component is trimmed, parsed, rounded and cast to int, so "010" and "10"
               // compare as equal.
               AV13numVersion1 = (int)(Math.Round(NumberUtil.Val( StringUtil.Trim( AV16split1.GetString((int)(AV8i))), "."), 18, MidpointRounding.ToEven));
            }
            else
            {
               // A component missing from the shorter version counts as 0, so "1.0" against "1"
               // ends with result 2.
               AV13numVersion1 = 0 ;
            }
            if ( AV8i <= AV17split2.Count )
            {
               AV14numVersion2 = (int)(Math.Round(NumberUtil.Val( StringUtil.Trim( AV17split2.GetString((int)(AV8i))), "."), 18, MidpointRounding.ToEven));
            }
            else
            {
               AV14numVersion2 = 0 ;
            }
            // Trace "1.2" against "1.10": at index 1 both values are 1 and result becomes 2; at
            // index 2, 2 < 10 gives result 1 and returns at once. Because values are numeric, "10"
            // ranks above "2".
            if ( AV13numVersion1 < AV14numVersion2 )
            {
               AV15result = 1 ;
               cleanup();
               if (true) return;
            }
            else if ( AV13numVersion1 == AV14numVersion2 )
            {
               // Equality only records 2 and moves on, so the final result stays 2 only if no
               // later component differs.
               AV15result = 2 ;
            }
            else if ( AV13numVersion1 > AV14numVersion2 )
            {
               AV15result = 3 ;
               cleanup();
               if (true) return;
            }
            AV8i = (short)(AV8i+1);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Both collections are created fresh before each run; ExecutePrivate then replaces them
         // with the split results.
         AV16split1 = new GxSimpleCollection<string>();
         AV17split2 = new GxSimpleCollection<string>();
      }

      private short AV15result ;
      private short AV8i ;
      private int AV13numVersion1 ;
      private int AV14numVersion2 ;
      private long AV22count ;
      private string AV20version1 ;
      private string AV21version2 ;
      private GxSimpleCollection<string> AV16split1 ;
      private GxSimpleCollection<string> AV17split2 ;
      private short aP2_result ;
      /// <summary>
      /// The data store name is read from configuration once per process and cached in this static
      /// field, with "Default" when the key is absent.
      /// </summary>
      private static string _GXflowDataStore=null ;
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                 _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema=null ;
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                 _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI=null ;
      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                 _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// A non-empty schema is returned with a trailing dot, for example "wf.", and an empty schema
      /// gives an empty prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema+".";
            }
            return String.Empty;
         }
      }
   }

}
