/*
 * Counts the WFURR rows whose WFURRolCod appears in a given collection of role codes. getCursors
 * exposes one cursor, taken from a static definition that is built lazily. The provider asks
 * getDynamicStatement for that cursor's SQL, which conditional_P00E92 assembles at run time.
 * getResults then copies the single COUNT(*) column into the caller's long buffer. The data-store
 * name and schema come from configuration and are cached in static fields.
 */
namespace GXflow.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   public class pwfexistsroleassignedtoou__default : DataStoreHelperBase, IDataStoreHelper {
      public ICursor[] getCursors( )
      {
         // The definitions are built once and kept in the static def array, so all instances share
         // them. Index 0 is the cursor number that getResults and getDynamicStatement switch on.
         cursorDefinitions();
         Cursor[] cursors = new Cursor[1];
         cursors[0] = new ForEachCursor(def[0])
         ;
         return cursors ;
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         short sIdx;
         // No case binds anything, because the role codes are written into the SQL text as an IN
         // list and the statement has no placeholders.
         switch ( cursor )
         {
         }
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00E92 ;
            prmP00E92 = new Object[] {
            } ;
            def= new CursorDef[] {
                new CursorDef("P00E92", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOUTTYPEMISMATCH | GxErrorMask.GX_MASKOUTDUPLICATES, true, this, prmP00E92, 1,1,true,false )
             }
             ;
         }
      }

      private string GXflowDataStore
      {
         get {
            // The value is read from configuration once per process and kept in the static field.
            // A missing key falls back to "Default".
            if ( _GXflowDataStore == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default" ;
            }
            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDataStore=null  ;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "" ;
            }
            return _GXflowDBSchema ;
         }
      }

      private static string _GXflowDBSchema=null  ;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "" ;
            }
            return _GXFlowDeclareRI ;
         }
      }

      private static string _GXFlowDeclareRI=null  ;
      private string GXflowDBSchemaPrefix
      {
         get {
            // Example: schema SCH gives the prefix "SCH.", so the query reads SCH.WFURR. A missing
            // or empty schema gives no prefix and an unqualified table name.
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + "." ;
            else
               return String.Empty ;
         }
      }

      protected Object[] conditional_P00E92( IGxContext context ,
                                             int A474WFURRolCod ,
                                             IGxCollection AV11roles )
      {
         String sWhereString = "";
         String scmdbuf;
         Object[] cmdParms = new Object[2];
         scmdbuf = "SELECT COUNT(*) FROM " + GXflowDBSchemaPrefix + "WFURR";
         // ValueList turns the roles collection into a WFURRolCod IN (...) list formatted for DB2,
         // so the role codes become part of the SQL text.
         scmdbuf = scmdbuf + " WHERE (" + new GxDbmsUtils( new GxDb2()).ValueList(AV11roles, "WFURRolCod IN (", ")") + ")";
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + "";
         // FOR FETCH ONLY is the DB2 clause that declares the cursor read-only.
         scmdbuf = scmdbuf + " FOR FETCH ONLY";
         cmdParms[0] = scmdbuf;
         return cmdParms ;
      }

      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object [] dynConstraints )
      {
         int sIdx;
         switch ( cursor )
         {
               case 0 :
                     // The constraints are read by position: slot 0 as an int and slot 1 as the
                     // roles collection. Any other cursor number goes to the base class.
                     return conditional_P00E92(context, (int)dynConstraints[0] , (IGxCollection)dynConstraints[1] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

   }

}
