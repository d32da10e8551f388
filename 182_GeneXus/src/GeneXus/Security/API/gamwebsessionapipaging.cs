/*
 * Keeps paging state for a GAM API listing in the web session, so that successive page requests
 * for the same query know where each page starts. Each query gets a session entry named
 * GAMAPIPaging-entity-token. That entry holds a paging SDT with a hash of the query JSON and the
 * last record of each page loaded so far. A separate session key, GAMAPIPaging, holds the list of
 * entry names with their expiry times. In get mode ExecutePrivate prunes and refreshes the name
 * list, reads the entry and lets S111 turn the requested page into a starting record. In set mode
 * it stores the caller's SDT and registers its name.
 */
using GeneXus;
using System;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   public class gamwebsessionapipaging : GXProcedure
   {
      public gamwebsessionapipaging( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public gamwebsessionapipaging( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           string aP1_WSMode ,
                           string aP2_EntityName ,
                           string aP3_PaginationToken ,
                           string aP4_CurrentJSON ,
                           ref long aP5_CurrentPage ,
                           ref SdtGAMAPIPagingSDT aP6_GAMAPIPagingSDT ,
                           out long aP7_FirstRecord ,
                           out bool aP8_AddNewPage )
      {
         this.AV8CacheRepository = aP0_CacheRepository;
         this.AV24WSMode = aP1_WSMode;
         this.AV11EntityName = aP2_EntityName;
         this.AV18PaginationToken = aP3_PaginationToken;
         this.AV25CurrentJSON = aP4_CurrentJSON;
         this.AV10CurrentPage = aP5_CurrentPage;
         this.AV15GAMAPIPagingSDT = aP6_GAMAPIPagingSDT;
         this.AV12FirstRecord = 0 ;
         this.AV27AddNewPage = false ;
         initialize();
         ExecutePrivate();
         aP5_CurrentPage=this.AV10CurrentPage;
         aP6_GAMAPIPagingSDT=this.AV15GAMAPIPagingSDT;
         aP7_FirstRecord=this.AV12FirstRecord;
         aP8_AddNewPage=this.AV27AddNewPage;
      }

      /// <summary>
      /// Returns AddNewPage; every other result comes back through the ref and out parameters.
      /// </summary>
      public bool executeUdp( SdtCacheRepository aP0_CacheRepository ,
                              string aP1_WSMode ,
                              string aP2_EntityName ,
                              string aP3_PaginationToken ,
                              string aP4_CurrentJSON ,
                              ref long aP5_CurrentPage ,
                              ref SdtGAMAPIPagingSDT aP6_GAMAPIPagingSDT ,
                              out long aP7_FirstRecord )
      {
         execute(aP0_CacheRepository, aP1_WSMode, aP2_EntityName, aP3_PaginationToken, aP4_CurrentJSON, ref aP5_CurrentPage, ref aP6_GAMAPIPagingSDT, out aP7_FirstRecord, out aP8_AddNewPage);
         return AV27AddNewPage ;
      }

      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 string aP1_WSMode ,
                                 string aP2_EntityName ,
                                 string aP3_PaginationToken ,
                                 string aP4_CurrentJSON ,
                                 ref long aP5_CurrentPage ,
                                 ref SdtGAMAPIPagingSDT aP6_GAMAPIPagingSDT ,
                                 out long aP7_FirstRecord ,
                                 out bool aP8_AddNewPage )
      {
         this.AV8CacheRepository = aP0_CacheRepository;
         this.AV24WSMode = aP1_WSMode;
         this.AV11EntityName = aP2_EntityName;
         this.AV18PaginationToken = aP3_PaginationToken;
         this.AV25CurrentJSON = aP4_CurrentJSON;
         this.AV10CurrentPage = aP5_CurrentPage;
         this.AV15GAMAPIPagingSDT = aP6_GAMAPIPagingSDT;
         this.AV12FirstRecord = 0 ;
         this.AV27AddNewPage = false ;
         SubmitImpl();
         aP5_CurrentPage=this.AV10CurrentPage;
         aP6_GAMAPIPagingSDT=this.AV15GAMAPIPagingSDT;
         aP7_FirstRecord=this.AV12FirstRecord;
         aP8_AddNewPage=this.AV27AddNewPage;
      }

      protected override void ExecutePrivate( )
      {
         AV17Now = DateTimeUtil.Now( context);
         AV27AddNewPage = false;
         // Example: entity Users and token abc give the name GAMAPIPaging-Users-abc, after blanks
         // around each part are trimmed.
         AV23WebSessionName = StringUtil.Format( "%1-%2-%3", StringUtil.Trim( "GAMAPIPaging"), StringUtil.Trim( AV11EntityName), StringUtil.Trim( AV18PaginationToken), "", "", "", "", "", "");
         AV26CryptographicHash = AV26CryptographicHash.create("SHA512");
         // The SHA512 hash of the query JSON is what S111 compares to decide whether a stored
         // entry still describes the same query, so any change in the JSON discards the recorded
         // pages.
         AV9CurrentHash = AV26CryptographicHash.computehash(AV25CurrentJSON);
         AV16isExistWebSes = false;
         AV20WebSesItem = 0;
         // The name list is read from the session on every call and written back at the end, so
         // removals and new expiries made below persist only through that final Set.
         AV13GAMAPIPagingNameList.FromJSonString(AV22WebSession.Get("GAMAPIPaging"), null);
         AV28GXV1 = 1;
         while ( AV28GXV1 <= AV13GAMAPIPagingNameList.Count )
         {
            AV14GAMAPIPagingNameSDT = ((SdtGAMAPIPagingNameSDT)AV13GAMAPIPagingNameList.Item(AV28GXV1));
            // Tracks the position of the current item so that RemoveItem can drop it by position.
            AV20WebSesItem = (short)(AV20WebSesItem+1);
            AV21WebSesOK = true;
            // Only a get for page 1 sweeps the whole list for expired entries; requests for later
            // pages skip this sweep.
            if ( (AV10CurrentPage==1) && ( StringUtil.StrCmp(AV24WSMode, "get") == 0 ) )
            {
               if ( AV14GAMAPIPagingNameSDT.gxTpr_Expires < AV17Now )
               {
                  AV22WebSession.Remove(AV14GAMAPIPagingNameSDT.gxTpr_Name);
                  AV13GAMAPIPagingNameList.RemoveItem(AV20WebSesItem);
                  AV21WebSesOK = false;
               }
            }
            if ( AV21WebSesOK && ( StringUtil.StrCmp(AV14GAMAPIPagingNameSDT.gxTpr_Name, AV23WebSessionName) == 0 ) )
            {
               // In set mode it is enough that the name is already listed; its expiry is left
               // unchanged.
               if ( StringUtil.StrCmp(AV24WSMode, "set") == 0 )
               {
                  AV16isExistWebSes = true;
                  break;
               }
               if ( AV14GAMAPIPagingNameSDT.gxTpr_Expires < AV17Now )
               {
                  AV22WebSession.Remove(AV14GAMAPIPagingNameSDT.gxTpr_Name);
                  AV13GAMAPIPagingNameList.RemoveItem(AV20WebSesItem);
               }
               else
               {
                  GXt_int1 = 0;
                  new gamgettimeoutelement(context ).execute( "apipaging", out  GXt_int1) ;
                  // A live match gets a new expiry of now plus 60 times the apipaging timeout; for
                  // example, a timeout of 15 passes 900 to TAdd.
                  AV14GAMAPIPagingNameSDT.gxTpr_Expires = DateTimeUtil.TAdd( AV17Now, (int)(60*GXt_int1));
                  AV16isExistWebSes = true;
               }
            }
            // Beyond page 1 the loop stops at the first live match, since no sweep is needed.
            if ( AV10CurrentPage > 1 && AV16isExistWebSes )
            {
               break;
            }
            AV28GXV1 = (int)(AV28GXV1+1);
         }
         if ( StringUtil.StrCmp(AV24WSMode, "get") == 0 )
         {
            // The stored SDT replaces the one passed by the caller before S111 compares hashes.
            AV15GAMAPIPagingSDT.FromJSonString(AV22WebSession.Get(AV23WebSessionName), null);
            /* Execute user subroutine: 'GETWEBSESSION' */
            S111 ();
            if (returnInSub)
            {
               cleanup();
               return;
            }
         }
         else if ( StringUtil.StrCmp(AV24WSMode, "set") == 0 )
         {
            // The hash of the current query is stamped on the caller's SDT, so a later get with
            // the same JSON can reuse its page list. FirstRecord stays 0 in this mode.
            AV15GAMAPIPagingSDT.gxTpr_Hash = AV9CurrentHash;
            AV22WebSession.Set(AV23WebSessionName, AV15GAMAPIPagingSDT.ToJSonString(false, true));
            // A name is registered only once, with the same expiry rule of now plus 60 times the
            // timeout.
            if ( ! AV16isExistWebSes )
            {
               AV14GAMAPIPagingNameSDT = new SdtGAMAPIPagingNameSDT(context);
               AV14GAMAPIPagingNameSDT.gxTpr_Name = AV23WebSessionName;
               GXt_int1 = 0;
               new gamgettimeoutelement(context ).execute( "apipaging", out  GXt_int1) ;
               AV14GAMAPIPagingNameSDT.gxTpr_Expires = DateTimeUtil.TAdd( AV17Now, (int)(60*GXt_int1));
               AV13GAMAPIPagingNameList.Add(AV14GAMAPIPagingNameSDT, 0);
            }
         }
         AV19String = AV13GAMAPIPagingNameList.ToJSonString(false);
         if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-GAMWebSessionAPIPaging - &CurrentPage:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV10CurrentPage), 12, 0))+context.GetMessage( "   &FirstRecord:", "")+StringUtil.Trim( StringUtil.Str( (decimal)(AV12FirstRecord), 12, 0))+context.GetMessage( "   &WebSessionName:", "")+StringUtil.Trim( "GAMAPIPaging")+" => "+AV19String);
         }
         // The name list is written back in every mode, including a mode other than get or set.
         AV22WebSession.Set("GAMAPIPaging", AV19String);
         cleanup();
      }

      /// <summary>
      /// Maps the requested page to its first record using Pageslastrecord, where the entry at
      /// position CurrentPage-1 gives the starting point. That list is trusted only when the hash
      /// matches; otherwise FirstRecord is 0. Any result of 0 clears the list, sets page 1 and
      /// raises AddNewPage, so a request for page 1 always restarts the recording.
      /// </summary>
      protected void S111( )
      {
         /* 'GETWEBSESSION' Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(AV15GAMAPIPagingSDT.gxTpr_Hash, AV9CurrentHash) == 0 )
         {
            if ( AV10CurrentPage == 1 )
            {
               AV12FirstRecord = 0;
            }
            else if ( ( AV10CurrentPage > AV15GAMAPIPagingSDT.gxTpr_Pageslastrecord.Count ) && AV15GAMAPIPagingSDT.gxTpr_Lastpageloaded )
            {
               AV10CurrentPage = (long)(AV10CurrentPage-1);
               if ( AV10CurrentPage-1 > 0 )
               {
                  AV12FirstRecord = AV15GAMAPIPagingSDT.gxTpr_Pageslastrecord.GetNumeric((int)(AV10CurrentPage-1));
               }
               else
               {
                  AV10CurrentPage = 1;
                  AV12FirstRecord = 0;
               }
            }
            else if ( AV15GAMAPIPagingSDT.gxTpr_Pageslastrecord.Count == AV10CurrentPage-1 )
            {
               AV12FirstRecord = AV15GAMAPIPagingSDT.gxTpr_Pageslastrecord.GetNumeric((int)(AV10CurrentPage-1));
               AV27AddNewPage = true;
            }
            else if ( AV10CurrentPage > AV15GAMAPIPagingSDT.gxTpr_Pageslastrecord.Count )
            {
               AV12FirstRecord = AV15GAMAPIPagingSDT.gxTpr_Pageslastrecord.GetNumeric(AV15GAMAPIPagingSDT.gxTpr_Pageslastrecord.Count-1);
               AV10CurrentPage = AV15GAMAPIPagingSDT.gxTpr_Pageslastrecord.Count;
            }
            else
            {
               // A page inside the recorded range starts after the previous page's entry; for
               // example, page 2 reads entry 1.
               AV12FirstRecord = AV15GAMAPIPagingSDT.gxTpr_Pageslastrecord.GetNumeric((int)(AV10CurrentPage-1));
            }
         }
         else
         {
            // A different query JSON invalidates the stored pages.
            AV12FirstRecord = 0;
         }
         // This also applies when a stored entry itself held 0.
         if ( AV12FirstRecord == 0 )
         {
            AV15GAMAPIPagingSDT.gxTpr_Lastpageloaded = false;
            AV15GAMAPIPagingSDT.gxTpr_Pageslastrecord.Clear();
            AV10CurrentPage = 1;
            AV27AddNewPage = true;
         }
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
         AV17Now = (DateTime)(DateTime.MinValue);
         AV23WebSessionName = "";
         AV26CryptographicHash = new SdtCryptographicHash(context);
         AV9CurrentHash = "";
         AV13GAMAPIPagingNameList = new GXBaseCollection<SdtGAMAPIPagingNameSDT>( context, "GAMAPIPagingNameSDT", "genexus.security");
         AV22WebSession = context.GetSession();
         AV14GAMAPIPagingNameSDT = new SdtGAMAPIPagingNameSDT(context);
         AV19String = "";
      }

      private short AV20WebSesItem ;
      private int AV28GXV1 ;
      private int GXt_int1 ;
      private long AV10CurrentPage ;
      private long AV12FirstRecord ;
      private string AV24WSMode ;
      private string AV18PaginationToken ;
      private DateTime AV17Now ;
      private bool AV27AddNewPage ;
      private bool AV16isExistWebSes ;
      private bool AV21WebSesOK ;
      private bool returnInSub ;
      private string AV19String ;
      private string AV11EntityName ;
      private string AV25CurrentJSON ;
      private string AV23WebSessionName ;
      private string AV9CurrentHash ;
      private IGxSession AV22WebSession ;
      private SdtCacheRepository AV8CacheRepository ;
      private long aP5_CurrentPage ;
      private SdtGAMAPIPagingSDT AV15GAMAPIPagingSDT ;
      private SdtGAMAPIPagingSDT aP6_GAMAPIPagingSDT ;
      private SdtCryptographicHash AV26CryptographicHash ;
      private GXBaseCollection<SdtGAMAPIPagingNameSDT> AV13GAMAPIPagingNameList ;
      private SdtGAMAPIPagingNameSDT AV14GAMAPIPagingNameSDT ;
      private long aP7_FirstRecord ;
      private bool aP8_AddNewPage ;
   }

}
