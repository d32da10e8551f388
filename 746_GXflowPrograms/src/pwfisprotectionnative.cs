/*
 * Reads setting 1128 through pwfgetsetting and reports true only when the text it returns is
 * exactly "1". The value reaches the caller through AV10native, as the out parameter or the
 * executeUdp return value. When constructed with a context, it shares the caller's context and
 * leaves its connections open in cleanup.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class pwfisprotectionnative : GXProcedure
   {
      public pwfisprotectionnative( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Uses the caller's context as is. With IsMain false, cleanup does not close its
      /// connections.
      /// </summary>
      public pwfisprotectionnative( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out bool aP0_native )
      {
         this.AV10native = false ;
         initialize();
         ExecutePrivate();
         aP0_native=this.AV10native;
      }

      public bool executeUdp( )
      {
         // aP0_native only receives the out value. The returned result is AV10native.
         execute(out aP0_native);
         return AV10native ;
      }

      public void executeSubmit( out bool aP0_native )
      {
         this.AV10native = false ;
         SubmitImpl();
         aP0_native=this.AV10native;
      }

      protected override void ExecutePrivate( )
      {
         GXt_char1 = "";
         new pwfgetsetting(context ).execute(  1128, out  GXt_char1) ;
         GXt_char2 = "";
         // The comparison below uses GXt_char2, the text filled by this second call.
         new pwfgetsetting(context ).execute(  1128, out  GXt_char2) ;
         // This is a string comparison, not a numeric one: "1" gives true, while "0", "" or "1.0"
         // give false.
         AV10native = (bool)(((StringUtil.StrCmp(GXt_char2, "1")==0)));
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
         // Resets both temporaries to empty strings before ExecutePrivate fills them.
         GXt_char1 = "";
         GXt_char2 = "";
      }

      private string GXt_char2 ;
      private string GXt_char1 ;
      private bool AV10native ;
      private bool aP0_native ;
      static string _GXflowDataStore = null ;
      string GXflowDataStore {
         get {
            if (_GXflowDataStore == null)
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default" ;
            }
            return _GXflowDataStore ;
         }
      }

      static string _GXflowDBSchema = null ;
      private string GXflowDBSchema {
         get {
            if (_GXflowDBSchema == null)
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "" ;
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI {
			get {
            if (_GXFlowDeclareRI == null)
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "" ;
				}
				return _GXFlowDeclareRI ;
			}
		}
		static string _GXFlowDeclareRI = null ;
      private string GXflowDBSchemaPrefix
		{
         get
         {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema + "." ;
            else
               return String.Empty;
         }
      }
   }

}
