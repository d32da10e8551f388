using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
   /// <summary>
   /// Procedure that lists every knowledge base of the catalog, active or not (its callers read
   /// each entry's Active flag themselves), ordered by alias.
   /// </summary>
   public class storagecataloginteropgetkbs : GXProcedure
   {
      public storagecataloginteropgetkbs( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      public storagecataloginteropgetkbs( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( out GXBaseCollection<SdtCatalogData> aP0_KBs )
      {
         initialize();
         executePrivate();
         aP0_KBs=this.AV8KBs;
      }

      void executePrivate( )
      {
         pr_default.execute(0);
         while ( (pr_default.getStatus(0) != 101) )
         {
            AV9kb = new SdtCatalogData(context);
            AV9kb.gxTpr_Name = P004X2_A17KBCatalogKBAlias[0];
            AV9kb.gxTpr_Active = P004X2_A20KBCatalogActive[0];
            AV9kb.gxTpr_Guid = P004X2_A16KBCatalogId[0];
            AV9kb.gxTpr_Location = P004X2_A18KBCatalogKBLocation[0];
            AV9kb.gxTpr_Additionalinfo = P004X2_A19KBCatalogAdditionalInfo[0];
            AV8KBs.Add(AV9kb, 0);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV8KBs = new GXBaseCollection<SdtCatalogData>( context, "CatalogData", "Jalnora.NormeTra");
         P004X2_A17KBCatalogKBAlias = new string[] {""} ;
         P004X2_A20KBCatalogActive = new bool[] {false} ;
         P004X2_A16KBCatalogId = new Guid[] {Guid.Empty} ;
         P004X2_A18KBCatalogKBLocation = new string[] {""} ;
         P004X2_A19KBCatalogAdditionalInfo = new string[] {""} ;
         P004X2_n19KBCatalogAdditionalInfo = new bool[] {false} ;
         pr_default = new DataStoreProvider(context, new storagecataloginteropgetkbs__default(),
            new Object[][] {
                new Object[] {
               P004X2_A17KBCatalogKBAlias, P004X2_A20KBCatalogActive, P004X2_A16KBCatalogId, P004X2_A18KBCatalogKBLocation, P004X2_A19KBCatalogAdditionalInfo, P004X2_n19KBCatalogAdditionalInfo
               }
            }
         );
      }

      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P004X2_A17KBCatalogKBAlias ;
      private bool[] P004X2_A20KBCatalogActive ;
      private Guid[] P004X2_A16KBCatalogId ;
      private string[] P004X2_A18KBCatalogKBLocation ;
      private string[] P004X2_A19KBCatalogAdditionalInfo ;
      private bool[] P004X2_n19KBCatalogAdditionalInfo ;
      private GXBaseCollection<SdtCatalogData> AV8KBs ;
      private SdtCatalogData AV9kb ;
   }

   public class storagecataloginteropgetkbs__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP004X2;
            prmP004X2 = new Object[] {
            };
            def= new CursorDef[] {
                new CursorDef("P004X2", "SELECT [KBCatalogKBAlias], [KBCatalogActive], [KBCatalogId], [KBCatalogKBLocation], [KBCatalogAdditionalInfo] FROM [KBCatalog] WITH (NOLOCK) ORDER BY [KBCatalogKBAlias] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004X2,100, GxCacheFrequency.OFF,false,false)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.getBool(2);
                  ((Guid[]) buf[2])[0] = rslt.getGuid(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((string[]) buf[4])[0] = rslt.getBLOBFile(5, "tmp", "");
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  break;
         }
      }

   }

}
