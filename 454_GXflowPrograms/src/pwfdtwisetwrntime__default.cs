/*
 * Supplies the database statement for one operation: an UPDATE that sets WFItemWrnTime on the
 * WFWrkItems row with a matching WFItemId. The table name carries the configured schema prefix.
 * The data store name and schema come from configuration on first use, with "Default" and no
 * schema as fallbacks.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs
{
	public class pwfdtwisetwrntime__default : DataStoreHelperBase , IDataStoreHelper
	{

		private string GXflowDataStore
		{
			get {
				if ( string.IsNullOrEmpty(_GXflowDataStore) )
				{
					if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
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
				if ( string.IsNullOrEmpty(_GXflowDBSchema) )
				{
					if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
					{
						_GXflowDBSchema = "";
					}
				}

				return _GXflowDBSchema;
			}
		}
		private static string _GXflowDataStore;
		private static string _GXflowDBSchema;


		private static string GXFlowDeclareRI
		{
			get {
				if ( string.IsNullOrEmpty(_GXFlowDeclareRI) )
				{
					if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
					{
						_GXFlowDeclareRI = "";
					}
				}

				return _GXFlowDeclareRI;
			}

		}
		private static string _GXFlowDeclareRI;


		private string GXflowDBSchemaPrefix {
			get {
				// With schema "wf" configured the table reads wf.[WFWrkItems]; with no schema it
				// is the bare [WFWrkItems].
				if ( GXflowDBSchema != string.Empty ) 
				{
					return GXflowDBSchema + ".";
				}
				else
				{
					return string.Empty;
				}
			}
		}


		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new ICursor[]{
					new UpdateCursor(def[0])
			};
		}

		/// <summary>
		/// def is static, so the statement text, including the schema prefix current at that
		/// moment, is built once on the first getCursors call and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP001C2;
				prmP001C2 = new Object[] {
				new ParDef("@WFItemWrnTime",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@WFItemId",GXType.Decimal,10,0)
				};
				def= new CursorDef[] {
						new CursorDef("P001C2", "UPDATE " + GXflowDBSchemaPrefix + "[WFWrkItems] SET [WFItemWrnTime]=@WFItemWrnTime  WHERE [WFItemId] = @WFItemId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001C2)
				 };
			}
		}

		/// <summary>
		/// The only cursor is an update that returns no rows, so there is nothing to copy into buf.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

	}

}
