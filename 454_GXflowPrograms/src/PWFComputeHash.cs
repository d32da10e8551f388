/*
 * Computes a SHA-512 hash of an input string and returns it through an out parameter, or as the
 * return value of executeUdp. execute clears the output, runs initialize and then ExecutePrivate,
 * which creates a SHA512 hasher from SdtCryptographicHash, hashes the input and calls cleanup
 * before the result is copied out.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
	public class pwfcomputehash : GXProcedure {
		/// <summary>
		/// Standalone entry: creates its own context and marks itself main, so cleanup also closes
		/// that context's database connections.
		/// </summary>
		public pwfcomputehash( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested entry: reuses the caller's context, and with IsMain false cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public pwfcomputehash( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_input ,
		                     out string aP1_hash )
		{
			this.AV14input = aP0_input;
			this.AV10hash = "" ;
			initialize();
			ExecutePrivate();
			aP1_hash=this.AV10hash;
		}

		public string executeUdp( string aP0_input )
		{
			// Delegates to execute, which also leaves the result in AV10hash, the value returned
			// here.
			execute(aP0_input, out aP1_hash);
			return AV10hash ;
		}

		public void executeSubmit( string aP0_input ,
		                           out string aP1_hash )
		{
			this.AV14input = aP0_input;
			this.AV10hash = "" ;
			SubmitImpl();
			aP1_hash=this.AV10hash;
		}

		protected override void ExecutePrivate( )
		{
		  // The hasher built in initialize is replaced by one created for SHA512, and the hash
		  // string comes straight from computehash.
		  AV8CryptographicHash = new SdtCryptographicHash(context).create("SHA512");
		  AV10hash = AV8CryptographicHash.computehash(AV14input);
		  this.cleanup();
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
			AV10hash = "";
			AV8CryptographicHash = new SdtCryptographicHash(context);
		}

		/// <summary>
		/// Read once from the GXflowDataStore configuration key and kept in a static field shared
		/// by all instances, with "Default" used when the key is absent.
		/// </summary>
		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore ;
			}
		}
		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema ;
			}
		}
		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI ;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != String.Empty)
					return GXflowDBSchema + ".";
				else
					return String.Empty;
			}
		}
		private string AV14input ;
		private string AV10hash ;
		private SdtCryptographicHash AV8CryptographicHash ;
		private string aP1_hash ;
	}

}
