/*
 * Decides whether a dynamic form element is shown in "edit" or "view" mode. A new form always gets
 * "edit". Otherwise dynformgetinheritagetype supplies the element's inheritance type, and it can
 * also replace the parent element id and version passed by ref. Types "L" and "R" force "view".
 * Any other type gives "edit" only for transaction modes "INS" and "UPD". Each entry point copies
 * its arguments into fields and calls initialize before executePrivate runs, and executePrivate
 * finishes with cleanup.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Storage;
using GeneXus.Http.Client;
namespace GXflow.Programs
{
	public class dynformgetmode : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it creates its own context, loads the data stores and sets
		/// IsMain, so cleanup will later close this context's connections.
		/// </summary>
		public dynformgetmode( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Constructor for calls from another program: it shares the caller's context and leaves
		/// IsMain false, so cleanup leaves the caller's connections open.
		/// </summary>
		public dynformgetmode( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. The parent id and version are ref parameters because the
		/// inheritance lookup may replace them, and the chosen mode comes back through
		/// aP8_DynModes.
		/// </summary>
		public void execute( bool aP0_createForm ,
                           string aP1_TrnMode ,
                           int aP2_DynFormFormId ,
                           int aP3_DynFormFormVersion ,
                           int aP4_DynFormElementId ,
                           int aP5_DynFormElementVersion ,
                           ref int aP6_ParentDynFormElementId ,
                           ref int aP7_ParentDynFormElementVersion ,
                           out string aP8_DynModes )
		{
			this.AV8createForm = aP0_createForm;
			this.AV17TrnMode = aP1_TrnMode;
			this.AV11DynFormFormId = aP2_DynFormFormId;
			this.AV12DynFormFormVersion = aP3_DynFormFormVersion;
			this.AV9DynFormElementId = aP4_DynFormElementId;
			this.AV10DynFormElementVersion = aP5_DynFormElementVersion;
			this.AV15ParentDynFormElementId = aP6_ParentDynFormElementId;
			this.AV16ParentDynFormElementVersion = aP7_ParentDynFormElementVersion;
			this.AV14DynModes = "" ;
			initialize();
			executePrivate();
			aP6_ParentDynFormElementId=this.AV15ParentDynFormElementId;
			aP7_ParentDynFormElementVersion=this.AV16ParentDynFormElementVersion;
			aP8_DynModes=this.AV14DynModes;
		}

		/// <summary>
		/// Runs the same steps as execute but returns the mode as the result of the call.
		/// </summary>
		public string executeUdp( bool aP0_createForm ,
                                string aP1_TrnMode ,
                                int aP2_DynFormFormId ,
                                int aP3_DynFormFormVersion ,
                                int aP4_DynFormElementId ,
                                int aP5_DynFormElementVersion ,
                                ref int aP6_ParentDynFormElementId ,
                                ref int aP7_ParentDynFormElementVersion )
		{
			this.AV8createForm = aP0_createForm;
			this.AV17TrnMode = aP1_TrnMode;
			this.AV11DynFormFormId = aP2_DynFormFormId;
			this.AV12DynFormFormVersion = aP3_DynFormFormVersion;
			this.AV9DynFormElementId = aP4_DynFormElementId;
			this.AV10DynFormElementVersion = aP5_DynFormElementVersion;
			this.AV15ParentDynFormElementId = aP6_ParentDynFormElementId;
			this.AV16ParentDynFormElementVersion = aP7_ParentDynFormElementVersion;
			this.AV14DynModes = "" ;
			initialize();
			executePrivate();
			aP6_ParentDynFormElementId=this.AV15ParentDynFormElementId;
			aP7_ParentDynFormElementVersion=this.AV16ParentDynFormElementVersion;
			aP8_DynModes=this.AV14DynModes;
			return AV14DynModes ;
		}

		/// <summary>
		/// Asynchronous entry point: it builds a fresh instance, copies the arguments into it and
		/// gives that instance's context the caller's submit configuration. It then queues
		/// executePrivate on the thread pool through executePrivateCatch and returns without
		/// waiting for the result.
		/// </summary>
		public void executeSubmit( bool aP0_createForm ,
                                 string aP1_TrnMode ,
                                 int aP2_DynFormFormId ,
                                 int aP3_DynFormFormVersion ,
                                 int aP4_DynFormElementId ,
                                 int aP5_DynFormElementVersion ,
                                 ref int aP6_ParentDynFormElementId ,
                                 ref int aP7_ParentDynFormElementVersion ,
                                 out string aP8_DynModes )
		{
			dynformgetmode objdynformgetmode;
			objdynformgetmode = new dynformgetmode();
			objdynformgetmode.AV8createForm = aP0_createForm;
			objdynformgetmode.AV17TrnMode = aP1_TrnMode;
			objdynformgetmode.AV11DynFormFormId = aP2_DynFormFormId;
			objdynformgetmode.AV12DynFormFormVersion = aP3_DynFormFormVersion;
			objdynformgetmode.AV9DynFormElementId = aP4_DynFormElementId;
			objdynformgetmode.AV10DynFormElementVersion = aP5_DynFormElementVersion;
			objdynformgetmode.AV15ParentDynFormElementId = aP6_ParentDynFormElementId;
			objdynformgetmode.AV16ParentDynFormElementVersion = aP7_ParentDynFormElementVersion;
			objdynformgetmode.AV14DynModes = "" ;
			objdynformgetmode.context.SetSubmitInitialConfig(context);
			objdynformgetmode.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objdynformgetmode);
			aP6_ParentDynFormElementId=this.AV15ParentDynFormElementId;
			aP7_ParentDynFormElementVersion=this.AV16ParentDynFormElementVersion;
			aP8_DynModes=this.AV14DynModes;
		}

		/// <summary>
		/// Thread-pool callback: any exception from the queued run is written to the event log
		/// under a fixed source label and then rethrown.
		/// </summary>
		private	void executePrivateCatch( object stateInfo )
		{
			try
			{
				((dynformgetmode)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
        // Example: with createForm true, any TrnMode gives "edit" and no inheritance lookup is
        // made.
        if (AV8createForm == false)
			{
        GXt_char1 = AV13DynFormInheritageType;
        // The lookup may overwrite the parent id and version through ref, and those new values
        // reach the caller.
        new dynformgetinheritagetype(context ).execute(  AV11DynFormFormId,  AV12DynFormFormVersion,  AV9DynFormElementId,  AV10DynFormElementVersion, ref  AV15ParentDynFormElementId, ref  AV16ParentDynFormElementVersion, out  GXt_char1) ;
        AV13DynFormInheritageType = GXt_char1;
        // Inheritance type overrides the transaction mode: type "L" with TrnMode "UPD" still gives
        // "view".
        if (StringUtil.StrCmp(AV13DynFormInheritageType, "L") == 0 || StringUtil.StrCmp(AV13DynFormInheritageType, "R") == 0)
					{
          AV14DynModes = "view";
          }
				else
					{
          // Only these two modes allow editing; any other value, such as "DLT", falls through to
          // "view".
          if (StringUtil.StrCmp(AV17TrnMode, "INS") == 0 || StringUtil.StrCmp(AV17TrnMode, "UPD") == 0)
						{
            AV14DynModes = "edit";
            }
					else
						{
            AV14DynModes = "view";
            }
          }
        }
			else
				{
        AV14DynModes = "edit";
        }
			// Runs after every branch, so connections and application exit are handled once per
			// call.
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only a standalone instance owns its context, so only that instance closes the
			// connections.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// Clears the working strings before each run and resets the context error code to
			// zero.
			AV13DynFormInheritageType = "";
			GXt_char1 = "";
			context.Gx_err = 0;
		}

		/// <summary>
		/// Reads the "GXflowDataStore" setting on first use and caches it in a static field shared
		/// by all instances. It falls back to "Default" when the key is missing.
		/// </summary>
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		/// <summary>
		/// Lazily reads and caches the schema name the same way; a missing setting becomes an empty
		/// string.
		/// </summary>
		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		/// <summary>
		/// Caches the "GXflowDeclareRI" setting the same way, with an empty string when it is
		/// absent.
		/// </summary>
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Example: schema "WF" gives the prefix "WF.", while an empty schema gives no prefix, so
		/// table names stay unqualified.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		/// <summary>
		/// A null value means the setting has not been read yet; once set, the value is reused by
		/// every instance and thread.
		/// </summary>
		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
		private int AV11DynFormFormId ;
		private int AV12DynFormFormVersion ;
		private int AV9DynFormElementId ;
		private int AV10DynFormElementVersion ;
		private int AV15ParentDynFormElementId ;
		private int AV16ParentDynFormElementVersion ;
		private string AV17TrnMode ;
		private string AV14DynModes ;
		private string AV13DynFormInheritageType ;
		private string GXt_char1 ;
		private bool AV8createForm ;
		private int aP6_ParentDynFormElementId ;
		private int aP7_ParentDynFormElementVersion ;
		private string aP8_DynModes ;
	}

}
