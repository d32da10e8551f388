/*
 * Normalizes a path so that it ends with a separator. It trims the value and appends "/" unless
 * the last character is already "\" or "/". It uses no data store, and the path passes through by
 * reference.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class pwffixpath : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: it creates its own context, and IsMain makes cleanup close its
		/// connections.
		/// </summary>
		public pwffixpath( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Reuses the caller's context; cleanup then leaves those connections open.
		/// </summary>
		public pwffixpath( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref string aP0_path )
		{
			this.AV11path = aP0_path;
			initialize();
			ExecutePrivate();
			aP0_path=this.AV11path;
		}

		/// <summary>
		/// Passes the instance field aP0_path by reference and returns the normalized value.
		/// </summary>
		public string executeUdp( )
		{
			execute(ref aP0_path);
			return AV11path ;
		}

		public void executeSubmit( ref string aP0_path )
		{
			this.AV11path = aP0_path;
			SubmitImpl();
			aP0_path=this.AV11path;
		}

		protected override void ExecutePrivate( )
		{
			/* GeneXus formulas. */
			AV11path = StringUtil.Trim( AV11path);
			// The length is taken after trimming, so the character checked is the last non-blank
			// one. For example, " C:\temp " becomes "C:\temp", whose last character "p" leads to
			// "C:\temp/", while "logs\" stays unchanged.
			AV10len = (short)(StringUtil.Len( AV11path));
			if ( ( StringUtil.StrCmp(StringUtil.Substring( AV11path, AV10len, 1), "\\") != 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV11path, AV10len, 1), "/") != 0 ) )
			{
				AV11path += "/";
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
		}

		private short AV10len ;
		private string AV11path ;
		private string aP0_path ;
		private string GXflowDataStore
		{
			get
			{
				if ((object)_GXflowDataStore == null )
				{
					if (! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get
			{
				if ((object)_GXflowDBSchema == null )
				{
					if (! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get
			{
				if ((object)_GXFlowDeclareRI == null )
				{
					if (! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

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

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;

	}

}
