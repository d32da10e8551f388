/*
 * Defines two write statements on the WFInsPrcAttibutes table, whose rows are keyed by instance id
 * and attribute name. Cursor 0 updates the value of an existing (id, name) row, and cursor 1
 * inserts a new row with id, name and value. Both are UpdateCursors, so neither returns columns
 * and getResults does nothing. The SQL is built once into a static array, with the table name
 * prefixed by the configured schema.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
namespace GXflow.Programs
{
   public class pwfprocessinstanceaddattribute__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      private static GeneXus.Data.NTier.ADO.CursorDef[] def ;
      /// <summary>
      /// Read once from the GXflowDataStore setting, falling back to "Default", and cached
      /// statically for all instances.
      /// </summary>
      private string GXflowDataStore { get {
         if ( _GXflowDataStore == null) { if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default" ;} return _GXflowDataStore ;} }
      private string GXflowDBSchema { get {
         if ( _GXflowDBSchema == null) { if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "" ;} return _GXflowDBSchema;} }
      private string GXFlowDeclareRI { get {
         if ( _GXFlowDeclareRI == null) { if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "" ;} return _GXFlowDeclareRI;} }
      /// <summary>
      /// Yields "schema." when a schema is configured and "" otherwise, so for "wf" the table
      /// becomes "wf.[WFInsPrcAttibutes]".
      /// </summary>
      private string GXflowDBSchemaPrefix{
         get {
            if (GXflowDBSchema != String.Empty) return GXflowDBSchema+"." ;
            return String.Empty ;
         }
      }

      /// <summary>
      /// Index 0 is the UPDATE and index 1 the INSERT; the provider selects them by these
      /// positions.
      /// </summary>
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[2];
         cursors[0] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[0]);
         cursors[1] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[1]);
         return cursors;
      }

      private void cursorDefinitions( )
      {
         // Built only while def is null; all later calls reuse the same definitions.
         if ( def == null ) {
            Object[] prmP00372;
            // UPDATE parameters in statement order: the new value as fixed 254 characters, then
            // the instance id and attribute name for the WHERE clause. Here the name is bound as a
            // variable-length string of up to 30 characters.
            prmP00372 = new Object[] {
            new GeneXus.Data.NTier.ParDef("@WFInsPrcAttValue",GeneXus.Data.GXType.NChar,254,0) ,
            new GeneXus.Data.NTier.ParDef("@AV32WFInsPrcId",GeneXus.Data.GXType.Decimal,10,0) ,
            new GeneXus.Data.NTier.ParDef("@AV39attribute__Name",GeneXus.Data.GXType.NVarChar,30,0)
            } ;
            Object[] prmP00373;
            // INSERT parameters follow its column list: the id, the name as fixed 30 characters,
            // and the value as fixed 254 characters.
            prmP00373 = new Object[] {
            new GeneXus.Data.NTier.ParDef("@WFInsPrcId",GeneXus.Data.GXType.Decimal,10,0) ,
            new GeneXus.Data.NTier.ParDef("@WFInsPrcAttName",GeneXus.Data.GXType.NChar,30,0) ,
            new GeneXus.Data.NTier.ParDef("@WFInsPrcAttValue",GeneXus.Data.GXType.NChar,254,0)
            } ;
            // The INSERT uses GX_NOMASK alone, while the UPDATE also carries GX_MASKLOOPLOCK.
            def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("P00372", "UPDATE " + GXflowDBSchemaPrefix + "[WFInsPrcAttibutes] SET [WFInsPrcAttValue]=@WFInsPrcAttValue  WHERE [WFInsPrcId] = @AV32WFInsPrcId and [WFInsPrcAttName] = @AV39attribute__Name", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00372)
               ,new GeneXus.Data.NTier.ADO.CursorDef("P00373", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFInsPrcAttibutes]([WFInsPrcId], [WFInsPrcAttName], [WFInsPrcAttValue]) VALUES(@WFInsPrcId, @WFInsPrcAttName, @WFInsPrcAttValue)", GxErrorMask.GX_NOMASK,prmP00373)
            };
         }
      }

      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 GeneXus.Data.NTier.IFieldSetter stmt ,
                                 Object[] parms )
      {
         // Binding is left to the base class, which works from the ParDef list of the chosen
         // cursor.
         base.setParameters(cursor, stmt, parms); return ;
      }

      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
