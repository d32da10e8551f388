/*
 * Supplies the database statements for a conversion step: one lookup of a knowledge-base alias in
 * KBCatalog and three inserts, into ActivityLog, GXS_Config and KBCatalog. getCursors first makes
 * sure the shared statement table is built, then wraps the lookup as a row-reading cursor and the
 * inserts as update cursors. Each statement's position in the table is its cursor number.
 * getResults copies the lookup's single column into the caller's buffer.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace Jalnora.NormeTra.conversion.gxsver2
{
   public class aconvertfromver2__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         // def must be filled before it is indexed below, or every wrapper would get a null
         // definition.
         cursorDefinitions();
         // Callers pick cursors by position, so this order must match def: 0 is the select, 1 to 3
         // are the inserts.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
       };
      }

      /// <summary>
      /// Static, so one table is shared by every instance of the helper and built only once.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Only the first call builds the definitions; later calls reuse the same array.
         if ( def == null )
         {
            Object[] prmP005N4;
            prmP005N4 = new Object[] {
            new ParDef("@GXSVer2_KBAlias",GXType.VarChar,256,0)
            };
            Object[] prmP005N5;
            // These follow the order of the INSERT placeholders; only the additional-info value
            // may be null.
            prmP005N5 = new Object[] {
            new ParDef("@KBCatalogKBAlias",GXType.VarChar,100,0) ,
            new ParDef("@ActivityLogModelId",GXType.Int64,8,0) ,
            new ParDef("@ActivityLogTimestamp",GXType.DateTime,8,5) ,
            new ParDef("@ActivityLogOperation",GXType.Int32,4,0) ,
            new ParDef("@ActivityLogUser",GXType.NChar,40,0) ,
            new ParDef("@ActivityLogAdditionalInfo",GXType.VarChar,200,0){Nullable=true} ,
            new ParDef("@ActivityLogClientInstance",GXType.UniqueIdentifier,4,0)
            };
            Object[] prmP005N7;
            prmP005N7 = new Object[] {
            new ParDef("@Key",GXType.VarChar,256,0) ,
            new ParDef("@Value",GXType.VarChar,2048,0) ,
            new ParDef("@AdditionalInfo",GXType.VarChar,2048,0){Nullable=true}
            };
            Object[] prmP005N8;
            prmP005N8 = new Object[] {
            new ParDef("@KBCatalogKBAlias",GXType.VarChar,100,0) ,
            new ParDef("@KBCatalogKBLocation",GXType.VarChar,500,0) ,
            new ParDef("@KBCatalogAdditionalInfo",GXType.Text,1024,0){Nullable=true, InDB=true} ,
            new ParDef("@KBCatalogActive",GXType.Boolean,4,0) ,
            new ParDef("@KBCatalogId",GXType.UniqueIdentifier,8,0)
            };
            // The index of each entry here is the cursor number used by getCursors and getResults.
            def= new CursorDef[] {
                new CursorDef("P005N4", "SELECT TOP 1 [KBCatalogKBAlias] FROM [KBCatalog] WITH (NOLOCK) WHERE [KBCatalogKBAlias] = @GXSVer2_KBAlias ORDER BY [KBCatalogKBAlias] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005N4, 1,GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P005N5", "INSERT INTO [ActivityLog]([KBCatalogKBAlias], [ActivityLogModelId], [ActivityLogTimestamp], [ActivityLogOperation], [ActivityLogUser], [ActivityLogAdditionalInfo], [ActivityLogClientInstance]) VALUES(@KBCatalogKBAlias, @ActivityLogModelId, @ActivityLogTimestamp, @ActivityLogOperation, @ActivityLogUser, @ActivityLogAdditionalInfo, @ActivityLogClientInstance)", GxErrorMask.GX_NOMASK, prmP005N5)
               ,new CursorDef("P005N7", "INSERT INTO [GXS_Config]([Key], [Value], [AdditionalInfo]) VALUES(@Key, @Value, @AdditionalInfo)", GxErrorMask.GX_NOMASK, prmP005N7)
               ,new CursorDef("P005N8", "INSERT INTO [KBCatalog]([KBCatalogKBAlias], [KBCatalogKBLocation], [KBCatalogAdditionalInfo], [KBCatalogActive], [KBCatalogId]) VALUES(@KBCatalogKBAlias, @KBCatalogKBLocation, @KBCatalogAdditionalInfo, @KBCatalogActive, @KBCatalogId)", GxErrorMask.GX_NOMASK, prmP005N8)
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Only cursor 0 returns rows; the inserts have nothing to read, so other numbers leave
         // buf unchanged.
         switch ( cursor )
         {
               // Column 1, the matching alias, goes into the first slot of the string array in
               // buf[0], so the caller must pass one of length at least one.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1) ;
                  return;
         }
      }

   }

}
