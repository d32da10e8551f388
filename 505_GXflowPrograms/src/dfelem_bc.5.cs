/*
 * Declares the silent-transaction side of dfelem_bc, and a helper for the GAM data store that
 * defines no cursors, so its result-reading and parameter-binding methods do nothing. The helper
 * reads three GXflow settings from configuration on first access and caches them in static fields.
 * When a key is absent, it falls back to "Default" for the data store and to an empty string for
 * the others.
 */
using System;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Configuration;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Management;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GxEncryptionCryptoAPI;
using GxEncryptionCryptoAPI.Cryptography;
using GeneXus.Storage;
using System.Data.Common;
using System.Diagnostics.CodeAnalysis;
namespace GXflow.Programs {
	public partial class dfelem_bc : GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Explicit interface implementation lets code that holds only an IGxSilentTrn get or
		/// replace the handler's base context.
		/// </summary>
		IGxContext IGxSilentTrn.context
		{
			get {
				return base.context;
			}
			set {
				base.context = value;
			}
		}

	#pragma warning disable CA1822,CA1863

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;

	#pragma warning restore CA1822,CA1863
	}

	public class dfelem_bc__gam : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		/// <summary>
		/// Null means the setting has not been read yet. After the first lookup, the cached value
		/// is returned without consulting Config again.
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Adds the dot separator only when a schema is set. For example, schema "WF" gives "WF.",
		/// while an empty schema gives an empty string.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty )
				{
					return GXflowDBSchema + ".";
				}
				return string.Empty;
			}
		}

		public ICursor[] getCursors( )
		{
			// Builds the static definition array once, then returns an empty cursor array.
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def= new CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
		}

		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
		}

		public string getDataStoreName( )
		{
			return "GAM";
		}

		public dfelem_bc__gam( )
		{
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}
}
