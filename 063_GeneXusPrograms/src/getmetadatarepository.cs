/*
 * Resolves the repository number for a metadata identifier. executePrivate first reads the
 * metadata property "UseDefaultRepository" through getmetadataproperty. When that property equals
 * "True", the number comes from defaultrepositoryid; otherwise it comes from the "RepositoryId"
 * property text parsed as a number. Both helper procedures run on this procedure's context, and
 * the result is narrowed to short before it is returned.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.Db;
using GeneXus.Procedure;
using GeneXus.Db;
using System;
using GeneXus.Data.NTier;
using System.Data.Common;
using System.Data.SqlTypes;
namespace GeneXus.Programs {
public class getmetadatarepository : GXProcedure
{
   /// <summary>
   /// Owns its context, so IsMain is true and cleanup closes its connections.
   /// </summary>
   public getmetadatarepository( )
   {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("GXquery");
   }

   /// <summary>
   /// Shares the caller's context, so cleanup leaves its connections open.
   /// </summary>
   public getmetadatarepository( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   public void release( )
   {
   }

   public void execute( string aP0_MetaId ,
                        out short aP1_RepositoryId )
   {
      this.AV9MetaId = aP0_MetaId;
      this.AV10RepositoryId = 0 ;
      initialize();
      executePrivate();
      aP1_RepositoryId=this.AV10RepositoryId;
   }

   public short executeUdp( string aP0_MetaId )
   {
      execute(aP0_MetaId, out aP1_RepositoryId);
      return AV10RepositoryId ;
   }

   public void executeSubmit( string aP0_MetaId ,
                              out short aP1_RepositoryId )
   {
      getmetadatarepository objgetmetadatarepository;
      objgetmetadatarepository = new getmetadatarepository();
      objgetmetadatarepository.AV9MetaId = aP0_MetaId;
      objgetmetadatarepository.AV10RepositoryId = 0 ;
      objgetmetadatarepository.context.SetSubmitInitialConfig(context);
      objgetmetadatarepository.initialize();
      // The copied instance runs executePrivate on a thread-pool thread; executePrivateCatch logs
      // failures and rethrows them.
      System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objgetmetadatarepository);
      aP1_RepositoryId=this.AV10RepositoryId;
   }

   void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((getmetadatarepository)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("GXquery40U2HF", e);
         throw e;
      }
   }

   void executePrivate( )
   {
      // GXt_char1 is a scratch buffer for the out argument, and it is reused for the second
      // property read below.
      GXt_char1 = AV13UseDefaultRepository;
      new getmetadataproperty(context ).execute(  AV9MetaId,  "UseDefaultRepository", out  GXt_char1) ;
      AV13UseDefaultRepository = GXt_char1;
      // Only the exact text "True" selects the default repository; any other value, including an
      // empty one, takes the property path.
      if ( StringUtil.StrCmp(AV13UseDefaultRepository, "True") == 0 )
      {
         GXt_int2 = AV10RepositoryId;
         // defaultrepositoryid yields an int, which is cast down to short.
         new defaultrepositoryid(context ).execute( out  GXt_int2) ;
         AV10RepositoryId = (short)(GXt_int2);
      }
      else
      {
         GXt_char1 = AV11StrAux;
         new getmetadataproperty(context ).execute(  AV9MetaId,  "RepositoryId", out  GXt_char1) ;
         AV11StrAux = GXt_char1;
         // Parses with "." as the decimal separator, so the text "7" gives 7 before the cast to
         // short.
         AV10RepositoryId = (short)(NumberUtil.Val( AV11StrAux, "."));
      }
      cleanup();
   }

   public void cleanup( )
   {
      CloseOpenCursors();
      if ( IsMain )
      {
         context.CloseConnections();
      }
      exitApplication();
   }

   protected void CloseOpenCursors( )
   {
   }

   public override void initialize( )
   {
      AV13UseDefaultRepository = "" ;
      AV11StrAux = "" ;
      GXt_char1 = "" ;
      context.Gx_err = 0 ;
   }

   private short AV10RepositoryId ;
   private int GXt_int2 ;
   private string AV9MetaId ;
   private string AV13UseDefaultRepository ;
   private string AV11StrAux ;
   private string GXt_char1 ;
   private short aP1_RepositoryId ;
}

}
