/*
 * Converts a process definition status code into a state word. "Y" gives "enabled", "N" gives
 * "disabled", and any other value, including an empty one, also gives "enabled". execute returns
 * the word through an out parameter, and executeUdp returns it as a function result. No data is
 * read, but cleanup still closes cursors and, for a top-level run, connections.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class pwfgetprocessdefinitionstate : GXProcedure
	{
		public pwfgetprocessdefinitionstate( )
		{
			// Builds a fresh context and loads data stores; IsMain set to true means cleanup will
			// close connections.
			context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		public pwfgetprocessdefinitionstate( IGxContext context )
		{
			// Reuses the caller's context, so cleanup leaves the caller's connections open.
			this.context = context;
			IsMain = false;
		}

      /// <summary>
      /// Each configuration value is cached in a static field the first time it is read, with
      /// fallbacks of "Default" or an empty string.
      /// </summary>
      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + ".";
            return String.Empty;
         }
      }

		public void execute( string aP0_WFStsCod ,
			out string aP1_state )
		{
			this.AV8WFStsCod = aP0_WFStsCod;
			// The output is cleared before the run so that no earlier value can leak through.
			this.AV10state = "" ;
			initialize();
			ExecutePrivate();
			aP1_state=this.AV10state;
		}

		public string executeUdp( string aP0_WFStsCod )
		{
			// The out value is written to the aP1_state field, and the method then returns
			// AV10state, which holds the same string.
			execute(aP0_WFStsCod, out aP1_state);
			return AV10state ;
		}

		public void executeSubmit( string aP0_WFStsCod ,
			out string aP1_state )
		{
			this.AV8WFStsCod = aP0_WFStsCod;
			this.AV10state = "" ;
			SubmitImpl();
			// Copies whatever AV10state holds once SubmitImpl returns.
			aP1_state=this.AV10state;
		}

		protected override void ExecutePrivate( )
		{
			// Matching uses StringUtil.StrCmp; for example, "N" gives "disabled", while "X" or ""
			// fall through to "enabled".
			if ( StringUtil.StrCmp(AV8WFStsCod, "Y") == 0 )
			{
				AV10state = "enabled";
			}
			else
			{
				if ( StringUtil.StrCmp(AV8WFStsCod, "N") == 0 )
				{
					AV10state = "disabled";
				}
				else
				{
					AV10state = "enabled";
				}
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
			// Only the output needs a reset here, since the input is assigned by the callers.
			AV10state = "";
		}

		private string AV8WFStsCod ;
		private string AV10state ;
		private string aP1_state ;
	}

}
