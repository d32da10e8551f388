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
   /// Procedure that loads one active knowledge base from the catalog by its location, as
   /// storagecataloginteropgetkbbyname does by alias; on no match isOK is false.
   /// </summary>
   public class storagecataloginteropgetkbbylocation : GXProcedure
   {
      public storagecataloginteropgetkbbylocation( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      public storagecataloginteropgetkbbylocation( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_location ,
                           out SdtCatalogData aP1_kb ,
                           out bool aP2_isOK ,
                           out string aP3_Error ,
                           out short aP4_ErrorCode )
      {
         this.AV11location = aP0_location;
         this.AV12isOK = false ;
         this.AV9ErrorCode = 0 ;
         initialize();
         executePrivate();
         aP1_kb=this.AV10kb;
         aP2_isOK=this.AV12isOK;
         aP3_Error=this.AV8Error;
         aP4_ErrorCode=this.AV9ErrorCode;
      }

      void executePrivate( )
      {
         AV12isOK = false;
         pr_default.execute(0, new Object[] {AV11location});
         while ( (pr_default.getStatus(0) != 101) )
         {
            AV12isOK = true;
            AV10kb.gxTpr_Name = P004W2_A17KBCatalogKBAlias[0];
            AV10kb.gxTpr_Active = P004W2_A20KBCatalogActive[0];
            AV10kb.gxTpr_Guid = P004W2_A16KBCatalogId[0];
            AV10kb.gxTpr_Location = P004W2_A18KBCatalogKBLocation[0];
            AV10kb.gxTpr_Additionalinfo = P004W2_A19KBCatalogAdditionalInfo[0];
            break;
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
         AV10kb = new SdtCatalogData(context);
         AV8Error = "";
         P004W2_A17KBCatalogKBAlias = new string[] {""} ;
         P004W2_A20KBCatalogActive = new bool[] {false} ;
         P004W2_A16KBCatalogId = new Guid[] {Guid.Empty} ;
         P004W2_A18KBCatalogKBLocation = new string[] {""} ;
         P004W2_A19KBCatalogAdditionalInfo = new string[] {""} ;
         P004W2_n19KBCatalogAdditionalInfo = new bool[] {false} ;
         pr_default = new DataStoreProvider(context, new storagecataloginteropgetkbbylocation__default(),
            new Object[][] {
                new Object[] {
               P004W2_A17KBCatalogKBAlias, P004W2_A20KBCatalogActive, P004W2_A16KBCatalogId, P004W2_A18KBCatalogKBLocation, P004W2_A19KBCatalogAdditionalInfo, P004W2_n19KBCatalogAdditionalInfo
               }
            }
         );
      }

      private short AV9ErrorCode ;
      private string AV8Error ;
      private bool AV12isOK ;
      private string AV11location ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P004W2_A17KBCatalogKBAlias ;
      private bool[] P004W2_A20KBCatalogActive ;
      private Guid[] P004W2_A16KBCatalogId ;
      private string[] P004W2_A18KBCatalogKBLocation ;
      private string[] P004W2_A19KBCatalogAdditionalInfo ;
      private bool[] P004W2_n19KBCatalogAdditionalInfo ;
      private SdtCatalogData AV10kb ;
   }

   public class storagecataloginteropgetkbbylocation__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP004W2;
            prmP004W2 = new Object[] {
            new ParDef("@AV11location",GXType.NVarChar,500,0)
            };
            def= new CursorDef[] {
                new CursorDef("P004W2", "SELECT TOP 1 [KBCatalogKBAlias], [KBCatalogActive], [KBCatalogId], [KBCatalogKBLocation], [KBCatalogAdditionalInfo] FROM [KBCatalog] WITH (NOLOCK) WHERE ([KBCatalogKBLocation] = @AV11location) AND ([KBCatalogActive] = 1) ORDER BY [KBCatalogKBAlias] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004W2,1, GxCacheFrequency.OFF,false,true)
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
