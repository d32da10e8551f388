/*
 * Runs a worklist rebuild by loading and calling another procedure by name rather than through a
 * direct type reference. ExecutePrivate asks ClassLoader to create "apwfrebuildworklists" in
 * namespace GXflow.Programs, passing this procedure's context to its constructor. It then invokes
 * that object's execute with no arguments. Afterwards cleanup closes cursors and, for a standalone
 * run, connections.
 */
using GxClasses.Helpers;
using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Cryptography;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Programs;
using GeneXus.Resources;
using System;
using GeneXus.Data;
using GeneXus.Security;
using GeneXus.Xml;
namespace GXflow.Programs
{
	public class pwfrebuildworklists : GXProcedure
	{
		#region Class constructor

		private static string _GXflowDataStore = null ;
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}

		private static string _GXflowDBSchema = null ;
		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}

		private static string _GXFlowDeclareRI = null ;
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get
			{
				return GXflowDBSchema != string.Empty ? GXflowDBSchema+ "." : string.Empty;
			}
		}

		/// <summary>
		/// Standalone run: owns a new context, from which the GAM and the configured data stores
		/// are looked up.
		/// </summary>
		public pwfrebuildworklists()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault =  this.context.GetDataStore(GXflowDataStore);
			IsMain = true;
		}

		/// <summary>
		/// Nested run: shares the caller's context and leaves its connections open.
		/// </summary>
		public pwfrebuildworklists( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault =  context.GetDataStore(GXflowDataStore);
		}
		IGxDataStore dsGAM ;
		IGxDataStore dsDefault ;
		#endregion

		public void execute()
		{
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit()
		{
			SubmitImpl();
		}

		protected override void ExecutePrivate()
		{
			/* GeneXus formulas */
			/* Output device settings */
			args = new Object[] {} ;
			// Binding by name means that renaming the target class or its execute method only
			// fails at run time; the context goes to the target's constructor so it runs in this
			// procedure's context.
			ClassLoader.Execute("apwfrebuildworklists","GXflow.Programs","apwfrebuildworklists",new Object[] {context},"execute", args);
			cleanup();
		}

		/// <summary>
		/// Closes cursors and, only for a standalone run, the connections; ExitApp is not called
		/// here.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		public override void initialize( )
		{
		}

		#region Class specific attributes
		private Object[] args ;
		#endregion
	}
}
