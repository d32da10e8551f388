/*
 * Saves, resets or rejects a repository's email subject and body text for one email type and one
 * language. A caller goes through execute, executeUdp or executeSubmit. execute copies the
 * arguments into fields, initialize builds the row buffers and the cursor provider, and
 * ExecutePrivate does the work, leaving every problem in the AV14Errors collection it hands back.
 * ExecutePrivate gets the cached repository, then requires the subject and body to be both filled
 * or both empty. For a known email type it then either runs a key-only statement on each matching
 * RepositoryProp row, or writes the trimmed text into the matching rows, adding a row when none
 * matches. pr_default has forty numbered statements, ten per email type, and they all share the
 * A-prefixed fields as the current row.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Cache;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.XML;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   /// <summary>
   /// Procedure object that serves one call. Its fields carry the arguments, the current row and
   /// the results between execute, initialize, ExecutePrivate and cleanup, so one instance is meant
   /// for one execution at a time.
   /// </summary>
   public class repositorysetemailtext : GXProcedure
   {
      /// <summary>
      /// Standalone constructor. It creates its own GxContext and loads the data stores into it,
      /// and it sets IsMain so that cleanup later closes the connections this instance opened.
      /// </summary>
      public repositorysetemailtext( )
      {
         context = new GxContext( );

         // The data stores must be loaded into the new context before GetDataStore can return them
         // on the next two lines.
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         // Only the standalone path sets a theme; the constructor that takes a context keeps
         // whatever the caller's context already has.
         context.SetDefaultTheme("Modern", false);

      }

      /// <summary>
      /// Constructor for a call from another program. It reuses the caller's context, and IsMain is
      /// false, so cleanup leaves the shared connections open for the caller.
      /// </summary>
      public repositorysetemailtext( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// Main entry. It stores the four inputs in fields, prepares state, runs the procedure
      /// synchronously and returns the error collection through aP4_Errors. An empty collection on
      /// return means the text was accepted.
      /// </summary>
      public void execute( string aP0_EmailType ,
                           string aP1_Language ,
                           string aP2_EmailSubject ,
                           string aP3_EmailBody ,
                           out GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         this.AV12EmailType = aP0_EmailType;
         this.AV15Language = aP1_Language;
         this.AV11EmailSubject = aP2_EmailSubject;
         this.AV10EmailBody = aP3_EmailBody;
         // initialize on the next line replaces this collection with a fresh one of the same kind,
         // so the one built here is not the one the caller receives.
         this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         // initialize must run before ExecutePrivate, because ExecutePrivate reads the row buffers
         // and the pr_default provider that initialize creates.
         initialize();
         ExecutePrivate();
         // The out value is read after ExecutePrivate, so it is whatever collection AV14Errors
         // refers to at the end, including the one set by the repository-connection call.
         aP4_Errors=this.AV14Errors;
      }

      /// <summary>
      /// Returns the errors instead of using an out parameter. The aP4_Errors field only absorbs
      /// the out argument, and the result comes back from AV14Errors, which execute has just
      /// filled.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_EmailType ,
                                                       string aP1_Language ,
                                                       string aP2_EmailSubject ,
                                                       string aP3_EmailBody )
      {
         execute(aP0_EmailType, aP1_Language, aP2_EmailSubject, aP3_EmailBody, out aP4_Errors);
         return AV14Errors ;
      }

      /// <summary>
      /// Same inputs as execute, but the run is handed to the base class's SubmitImpl instead of
      /// calling initialize and ExecutePrivate here.
      /// </summary>
      public void executeSubmit( string aP0_EmailType ,
                                 string aP1_Language ,
                                 string aP2_EmailSubject ,
                                 string aP3_EmailBody ,
                                 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         this.AV12EmailType = aP0_EmailType;
         this.AV15Language = aP1_Language;
         this.AV11EmailSubject = aP2_EmailSubject;
         this.AV10EmailBody = aP3_EmailBody;
         // The collection is created before SubmitImpl so that aP4_Errors always receives a
         // non-null collection on return.
         this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         SubmitImpl();
         aP4_Errors=this.AV14Errors;
      }

      /// <summary>
      /// Does the whole job in fixed stages: load the repository, optionally trace, check that
      /// subject and body are both set or both empty, then act on the email type. Every stage after
      /// the check runs only while AV14Errors is still empty, and cleanup is called on every exit
      /// path.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // Fills AV9CacheRepository and AV8CacheConnectionCli and replaces AV14Errors with the
         // errors of the lookup. The repository's Id is used as the first parameter of every query
         // and write below.
         new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV14Errors) ;
         // Without a repository there is nothing to update, so the lookup errors are returned to
         // the caller unchanged and no statement on pr_default runs.
         if ( AV14Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         // Tracing is on for any positive Enabletracing value. The messages include the raw
         // subject and body and the repository as JSON, followed by a stack trace.
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++RepositorySetEmailText ====== START ---");
            context.StatusMessage( "GAMTrace-Parm1:"+AV12EmailType);
            context.StatusMessage( "GAMTrace-Parm2:"+AV15Language);
            context.StatusMessage( "GAMTrace-&Parm3:"+AV11EmailSubject);
            context.StatusMessage( "GAMTrace-&Parm4:"+AV10EmailBody);
            context.StatusMessage( "GAMTrace-&CacheRepository:"+AV9CacheRepository.ToJSonString(false, true));
            new gamgetstacktrace(context ).execute( ) ;
         }
         // Whitespace-only text counts as empty here because of RTrim. The empty then-branch means
         // that both-empty input passes this check; it later selects the reset path for the chosen
         // type.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11EmailSubject)) && String.IsNullOrEmpty(StringUtil.RTrim( AV10EmailBody)) )
         {
         }
         else
         {
            // Only one of subject and body is filled. The error message names the language, so the
            // language description is looked up first. For example, subject "Welcome" with body "
            // " reaches this branch, and no write happens later because the error count is then 1.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11EmailSubject)) || String.IsNullOrEmpty(StringUtil.RTrim( AV10EmailBody)) )
            {
               GXt_SdtApplicationSDT1 = AV16Application;
               // The temporary GXt_SdtApplicationSDT1 receives the out value, which is then copied
               // into AV16Application.
               new getcurrentapplication(context ).execute( AV9CacheRepository, out  GXt_SdtApplicationSDT1) ;
               AV16Application = GXt_SdtApplicationSDT1;
               // The application's language list is read with 1-based indexes, from 1 up to Count
               // inclusive. An empty list skips the loop.
               AV19GXV1 = 1;
               while ( AV19GXV1 <= AV16Application.gxTpr_Languages.Count )
               {
                  AV17Lng = ((SdtApplicationLanguageSDT)AV16Application.gxTpr_Languages.Item(AV19GXV1));
                  // Matches on culture by exact string comparison (StrCmp returns 0 when equal).
                  // With languages en and es and AV15Language "es", the loop stops at item 2 and
                  // takes its description.
                  if ( StringUtil.StrCmp(AV17Lng.gxTpr_Culture, AV15Language) == 0 )
                  {
                     AV18LngDescription = AV17Lng.gxTpr_Description;
                     // Stops at the first matching culture. If none matches, AV18LngDescription
                     // keeps the empty string set in initialize, and the message below is
                     // formatted with an empty name.
                     if (true) break;
                  }
                  AV19GXV1 = (int)(AV19GXV1+1);
               }
               AV13Error = new SdtErrorSDT(context);
               AV13Error.gxTpr_Code = 473;
               // Error 473's message text comes from the GAM error-message domain, and the trimmed
               // language description is placed in its first slot. The other eight format
               // arguments are empty.
               AV13Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV13Error.gxTpr_Code)), StringUtil.Trim( AV18LngDescription), "", "", "", "", "", "", "", "");
               AV14Errors.Add(AV13Error, 0);
            }
         }
         // Gate for every database statement: any error from the checks above skips all reads and
         // writes, and only the trace and cleanup still run.
         if ( AV14Errors.Count == 0 )
         {
            // Each of the four known types uses its own block of ten statement numbers (0–9,
            // 10–19, 20–29, 30–39) and its own pair of property ids. The blocks have the same
            // shape, so a change to one type's logic usually needs the same change in the other
            // three.
            if ( StringUtil.StrCmp(AV12EmailType, "ActivateAccount") == 0 )
            {
               // Both texts empty is the reset path for this type. The subject rows and the body
               // rows are handled by separate cursors, one after the other.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11EmailSubject)) && String.IsNullOrEmpty(StringUtil.RTrim( AV10EmailBody)) )
               {
                  /* Using cursor P00S82 */
                  pr_default.execute(0, new Object[] {AV9CacheRepository.gxTpr_Id, AV15Language});
                  // Status 101 from the provider ends the row loop. Each pass copies the current
                  // row from the single-element P00S82 buffers into the shared A-fields.
                  while ( (pr_default.getStatus(0) != 101) )
                  {
                     A700RepPropToken = P00S82_A700RepPropToken[0];
                     A226RepPropId = P00S82_A226RepPropId[0];
                     A1RepId = P00S82_A1RepId[0];
                     // The read returns rows for this repository and language, and the code keeps
                     // only the row whose property id equals the text that GetMessage gives for
                     // the subject key.
                     if ( StringUtil.StrCmp(A226RepPropId, context.GetMessage( "Email.SubjectWhenUserActivateAccount", "")) == 0 )
                     {
                        // Runs statement 1 with just the row's three key fields (repository id,
                        // property id, language token). It is closed at once and the
                        // RepositoryProp cache entry is flagged as updated after the change.
                        pr_default.execute(1, new Object[] {A1RepId, A226RepPropId, A700RepPropToken});
                        pr_default.close(1);
                        pr_default.SmartCacheProvider.SetUpdated("RepositoryProp") ;
                     }
                     pr_default.readNext(0);
                  }
                  // The read cursor must be closed before the body cursor, statement 2, is opened.
                  pr_default.close(0);
                  /* Using cursor P00S84 */
                  pr_default.execute(2, new Object[] {AV9CacheRepository.gxTpr_Id, AV15Language});
                  while ( (pr_default.getStatus(2) != 101) )
                  {
                     A700RepPropToken = P00S84_A700RepPropToken[0];
                     A226RepPropId = P00S84_A226RepPropId[0];
                     A1RepId = P00S84_A1RepId[0];
                     // Same selection as for the subject, now for the body key. The matching row's
                     // key goes to statement 3.
                     if ( StringUtil.StrCmp(A226RepPropId, context.GetMessage( "Email.BodyWhenUserActivateAccount", "")) == 0 )
                     {
                        pr_default.execute(3, new Object[] {A1RepId, A226RepPropId, A700RepPropToken});
                        pr_default.close(3);
                        pr_default.SmartCacheProvider.SetUpdated("RepositoryProp") ;
                     }
                     pr_default.readNext(2);
                  }
                  pr_default.close(2);
               }
               else
               {
                  // AV22GXLvl51 records whether any subject row matched: it starts at 0, becomes 1
                  // on a match, and decides below whether a new row is added.
                  AV22GXLvl51 = 0;
                  /* Using cursor P00S86 */
                  pr_default.execute(4, new Object[] {AV9CacheRepository.gxTpr_Id, AV15Language});
                  while ( (pr_default.getStatus(4) != 101) )
                  {
                     A700RepPropToken = P00S86_A700RepPropToken[0];
                     A226RepPropId = P00S86_A226RepPropId[0];
                     A1RepId = P00S86_A1RepId[0];
                     // This cursor also returns the current value and its null indicator, which
                     // are overwritten before the write when the row matches.
                     A227RepPropVal = P00S86_A227RepPropVal[0];
                     n227RepPropVal = P00S86_n227RepPropVal[0];
                     if ( StringUtil.StrCmp(A226RepPropId, context.GetMessage( "Email.SubjectWhenUserActivateAccount", "")) == 0 )
                     {
                        AV22GXLvl51 = 1;
                        // The stored subject is trimmed on both sides, so "  Welcome  " is written
                        // as "Welcome". n227RepPropVal false marks the value as not null.
                        A227RepPropVal = StringUtil.Trim( AV11EmailSubject);
                        n227RepPropVal = false;
                        // Statement 5 takes the null flag and the value first and then the three
                        // key fields, which writes the new text into the matched row.
                        pr_default.execute(5, new Object[] {n227RepPropVal, A227RepPropVal, A1RepId, A226RepPropId, A700RepPropToken});
                        pr_default.close(5);
                        pr_default.SmartCacheProvider.SetUpdated("RepositoryProp") ;
                     }
                     pr_default.readNext(4);
                  }
                  pr_default.close(4);
                  // No subject row existed for this repository and language, so the key fields are
                  // built from scratch and a row is written with statement 6.
                  if ( AV22GXLvl51 == 0 )
                  {
                     A1RepId = AV9CacheRepository.gxTpr_Id;
                     // The property id here is the literal key, while the matching above compared
                     // with the GetMessage text for that key.
                     A226RepPropId = "Email.SubjectWhenUserActivateAccount";
                     // The language token is trimmed for the new row, while the queries receive
                     // AV15Language untrimmed.
                     A700RepPropToken = StringUtil.Trim( AV15Language);
                     A227RepPropVal = StringUtil.Trim( AV11EmailSubject);
                     n227RepPropVal = false;
                     pr_default.execute(6, new Object[] {A1RepId, A226RepPropId, A700RepPropToken, n227RepPropVal, A227RepPropVal});
                     pr_default.close(6);
                     pr_default.SmartCacheProvider.SetUpdated("RepositoryProp") ;
                     // Status 1 from statement 6 sets context.Gx_err to 1 with the GXM_noupdate
                     // message, and any other status clears both. This outcome is not added to
                     // AV14Errors.
                     if ( (pr_default.getStatus(6) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                     }
                  }
                  // The body is handled in the same update-or-add way as the subject, with flag
                  // AV23GXLvl65 and statements 7, 8 and 9.
                  AV23GXLvl65 = 0;
                  /* Using cursor P00S89 */
                  pr_default.execute(7, new Object[] {AV9CacheRepository.gxTpr_Id, AV15Language});
                  while ( (pr_default.getStatus(7) != 101) )
                  {
                     A700RepPropToken = P00S89_A700RepPropToken[0];
                     A226RepPropId = P00S89_A226RepPropId[0];
                     A1RepId = P00S89_A1RepId[0];
                     A227RepPropVal = P00S89_A227RepPropVal[0];
                     n227RepPropVal = P00S89_n227RepPropVal[0];
                     if ( StringUtil.StrCmp(A226RepPropId, context.GetMessage( "Email.BodyWhenUserActivateAccount", "")) == 0 )
                     {
                        AV23GXLvl65 = 1;
                        // The body is trimmed the same way as the subject before it is stored.
                        A227RepPropVal = StringUtil.Trim( AV10EmailBody);
                        n227RepPropVal = false;
                        pr_default.execute(8, new Object[] {n227RepPropVal, A227RepPropVal, A1RepId, A226RepPropId, A700RepPropToken});
                        pr_default.close(8);
                        pr_default.SmartCacheProvider.SetUpdated("RepositoryProp") ;
                     }
                     pr_default.readNext(7);
                  }
                  pr_default.close(7);
                  // When the flag is still 0, no body row matched, so a body row is added with
                  // statement 9 and its status is checked as for the subject.
                  if ( AV23GXLvl65 == 0 )
                  {
                     A1RepId = AV9CacheRepository.gxTpr_Id;
                     A226RepPropId = "Email.BodyWhenUserActivateAccount";
                     A700RepPropToken = StringUtil.Trim( AV15Language);
                     A227RepPropVal = StringUtil.Trim( AV10EmailBody);
                     n227RepPropVal = false;
                     pr_default.execute(9, new Object[] {A1RepId, A226RepPropId, A700RepPropToken, n227RepPropVal, A227RepPropVal});
                     pr_default.close(9);
                     pr_default.SmartCacheProvider.SetUpdated("RepositoryProp") ;
                     if ( (pr_default.getStatus(9) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                     }
                  }
               }
            }
            else if ( StringUtil.StrCmp(AV12EmailType, "ChangeEmail") == 0 )
            {
               // Reset path for ChangeEmail: statements 10 and 11 for the subject, 12 and 13 for
               // the body.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11EmailSubject)) && String.IsNullOrEmpty(StringUtil.RTrim( AV10EmailBody)) )
               {
                  /* Using cursor P00S812 */
                  pr_default.execute(10, new Object[] {AV9CacheRepository.gxTpr_Id, AV15Language});
                  while ( (pr_default.getStatus(10) != 101) )
                  {
                     A700RepPropToken = P00S812_A700RepPropToken[0];
                     A226RepPropId = P00S812_A226RepPropId[0];
                     A1RepId = P00S812_A1RepId[0];
                     if ( StringUtil.StrCmp(A226RepPropId, context.GetMessage( "Email.SubjectWhenUserChangeEmail", "")) == 0 )
                     {
                        // Runs the key-only statement 11 on the matching ChangeEmail subject row,
                        // then flags the RepositoryProp cache as updated.
                        pr_default.execute(11, new Object[] {A1RepId, A226RepPropId, A700RepPropToken});
                        pr_default.close(11);
                        pr_default.SmartCacheProvider.SetUpdated("RepositoryProp") ;
                     }
                     pr_default.readNext(10);
                  }
                  pr_default.close(10);
                  /* Using cursor P00S814 */
                  pr_default.execute(12, new Object[] {AV9CacheRepository.gxTpr_Id, AV15Language});
                  while ( (pr_default.getStatus(12) != 101) )
                  {
                     A700RepPropToken = P00S814_A700RepPropToken[0];
                     A226RepPropId = P00S814_A226RepPropId[0];
                     A1RepId = P00S814_A1RepId[0];
                     if ( StringUtil.StrCmp(A226RepPropId, context.GetMessage( "Email.BodyWhenUserChangeEmail", "")) == 0 )
                     {
                        // Statement 13 is the body counterpart of statement 11.
                        pr_default.execute(13, new Object[] {A1RepId, A226RepPropId, A700RepPropToken});
                        pr_default.close(13);
                        pr_default.SmartCacheProvider.SetUpdated("RepositoryProp") ;
                     }
                     pr_default.readNext(12);
                  }
                  pr_default.close(12);
               }
               else
               {
                  // AV26GXLvl96 tracks whether a ChangeEmail subject row was found and updated; 0
                  // leads to adding a row through statement 16.
                  AV26GXLvl96 = 0;
                  /* Using cursor P00S816 */
                  pr_default.execute(14, new Object[] {AV9CacheRepository.gxTpr_Id, AV15Language});
                  while ( (pr_default.getStatus(14) != 101) )
                  {
                     A700RepPropToken = P00S816_A700RepPropToken[0];
                     A226RepPropId = P00S816_A226RepPropId[0];
                     A1RepId = P00S816_A1RepId[0];
                     A227RepPropVal = P00S816_A227RepPropVal[0];
                     n227RepPropVal = P00S816_n227RepPropVal[0];
                     if ( StringUtil.StrCmp(A226RepPropId, context.GetMessage( "Email.SubjectWhenUserChangeEmail", "")) == 0 )
                     {
                        AV26GXLvl96 = 1;
                        A227RepPropVal = StringUtil.Trim( AV11EmailSubject);
                        n227RepPropVal = false;
                        // Statement 15 writes the trimmed subject into the matched ChangeEmail
                        // row, with the value first and the key fields last.
                        pr_default.execute(15, new Object[] {n227RepPropVal, A227RepPropVal, A1RepId, A226RepPropId, A700RepPropToken});
                        pr_default.close(15);
                        pr_default.SmartCacheProvider.SetUpdated("RepositoryProp") ;
                     }
                     pr_default.readNext(14);
                  }
                  pr_default.close(14);
                  // No ChangeEmail subject row matched, so one is added with the literal property
                  // id and the trimmed language token.
                  if ( AV26GXLvl96 == 0 )
                  {
                     A1RepId = AV9CacheRepository.gxTpr_Id;
                     A226RepPropId = "Email.SubjectWhenUserChangeEmail";
                     A700RepPropToken = StringUtil.Trim( AV15Language);
                     A227RepPropVal = StringUtil.Trim( AV11EmailSubject);
                     n227RepPropVal = false;
                     pr_default.execute(16, new Object[] {A1RepId, A226RepPropId, A700RepPropToken, n227RepPropVal, A227RepPropVal});
                     pr_default.close(16);
                     pr_default.SmartCacheProvider.SetUpdated("RepositoryProp") ;
                     // The same status-1 check as in the other add steps, recorded only in
                     // context.Gx_err and Gx_emsg.
                     if ( (pr_default.getStatus(16) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                     }
                  }
                  // AV27GXLvl110 plays the same role for the ChangeEmail body, with statements 17,
                  // 18 and 19.
                  AV27GXLvl110 = 0;
                  /* Using cursor P00S819 */
                  pr_default.execute(17, new Object[] {AV9CacheRepository.gxTpr_Id, AV15Language});
                  while ( (pr_default.getStatus(17) != 101) )
                  {
                     A700RepPropToken = P00S819_A700RepPropToken[0];
                     A226RepPropId = P00S819_A226RepPropId[0];
                     A1RepId = P00S819_A1RepId[0];
                     A227RepPropVal = P00S819_A227RepPropVal[0];
                     n227RepPropVal = P00S819_n227RepPropVal[0];
                     if ( StringUtil.StrCmp(A226RepPropId, context.GetMessage( "Email.BodyWhenUserChangeEmail", "")) == 0 )
                     {
                        AV27GXLvl110 = 1;
                        A227RepPropVal = StringUtil.Trim( AV10EmailBody);
                        n227RepPropVal = false;
                        pr_default.execute(18, new Object[] {n227RepPropVal, A227RepPropVal, A1RepId, A226RepPropId, A700RepPropToken});
                        pr_default.close(18);
                        pr_default.SmartCacheProvider.SetUpdated("RepositoryProp") ;
                     }
                     pr_default.readNext(17);
                  }
                  pr_default.close(17);
                  // Adds the ChangeEmail body row when the loop above found no match.
                  if ( AV27GXLvl110 == 0 )
                  {
                     A1RepId = AV9CacheRepository.gxTpr_Id;
                     A226RepPropId = "Email.BodyWhenUserChangeEmail";
                     A700RepPropToken = StringUtil.Trim( AV15Language);
                     A227RepPropVal = StringUtil.Trim( AV10EmailBody);
                     n227RepPropVal = false;
                     pr_default.execute(19, new Object[] {A1RepId, A226RepPropId, A700RepPropToken, n227RepPropVal, A227RepPropVal});
                     pr_default.close(19);
                     pr_default.SmartCacheProvider.SetUpdated("RepositoryProp") ;
                     if ( (pr_default.getStatus(19) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                     }
                  }
               }
            }
            else if ( StringUtil.StrCmp(AV12EmailType, "ChangePassword") == 0 )
            {
               // Reset path for ChangePassword: statements 20 and 21 for the subject, 22 and 23
               // for the body.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11EmailSubject)) && String.IsNullOrEmpty(StringUtil.RTrim( AV10EmailBody)) )
               {
                  /* Using cursor P00S822 */
                  pr_default.execute(20, new Object[] {AV9CacheRepository.gxTpr_Id, AV15Language});
                  while ( (pr_default.getStatus(20) != 101) )
                  {
                     A700RepPropToken = P00S822_A700RepPropToken[0];
                     A226RepPropId = P00S822_A226RepPropId[0];
                     A1RepId = P00S822_A1RepId[0];
                     if ( StringUtil.StrCmp(A226RepPropId, context.GetMessage( "Email.SubjectWhenUserChangePassword", "")) == 0 )
                     {
                        // Key-only statement 21 on the matching ChangePassword subject row.
                        pr_default.execute(21, new Object[] {A1RepId, A226RepPropId, A700RepPropToken});
                        pr_default.close(21);
                        pr_default.SmartCacheProvider.SetUpdated("RepositoryProp") ;
                     }
                     pr_default.readNext(20);
                  }
                  pr_default.close(20);
                  /* Using cursor P00S824 */
                  pr_default.execute(22, new Object[] {AV9CacheRepository.gxTpr_Id, AV15Language});
                  while ( (pr_default.getStatus(22) != 101) )
                  {
                     A700RepPropToken = P00S824_A700RepPropToken[0];
                     A226RepPropId = P00S824_A226RepPropId[0];
                     A1RepId = P00S824_A1RepId[0];
                     if ( StringUtil.StrCmp(A226RepPropId, context.GetMessage( "Email.BodyWhenUserChangePassword", "")) == 0 )
                     {
                        // Key-only statement 23 on the matching ChangePassword body row.
                        pr_default.execute(23, new Object[] {A1RepId, A226RepPropId, A700RepPropToken});
                        pr_default.close(23);
                        pr_default.SmartCacheProvider.SetUpdated("RepositoryProp") ;
                     }
                     pr_default.readNext(22);
                  }
                  pr_default.close(22);
               }
               else
               {
                  // AV30GXLvl141 tells whether a ChangePassword subject row matched; statement 25
                  // updates it, and statement 26 adds one otherwise.
                  AV30GXLvl141 = 0;
                  /* Using cursor P00S826 */
                  pr_default.execute(24, new Object[] {AV9CacheRepository.gxTpr_Id, AV15Language});
                  while ( (pr_default.getStatus(24) != 101) )
                  {
                     A700RepPropToken = P00S826_A700RepPropToken[0];
                     A226RepPropId = P00S826_A226RepPropId[0];
                     A1RepId = P00S826_A1RepId[0];
                     A227RepPropVal = P00S826_A227RepPropVal[0];
                     n227RepPropVal = P00S826_n227RepPropVal[0];
                     if ( StringUtil.StrCmp(A226RepPropId, context.GetMessage( "Email.SubjectWhenUserChangePassword", "")) == 0 )
                     {
                        AV30GXLvl141 = 1;
                        A227RepPropVal = StringUtil.Trim( AV11EmailSubject);
                        n227RepPropVal = false;
                        pr_default.execute(25, new Object[] {n227RepPropVal, A227RepPropVal, A1RepId, A226RepPropId, A700RepPropToken});
                        pr_default.close(25);
                        pr_default.SmartCacheProvider.SetUpdated("RepositoryProp") ;
                     }
                     pr_default.readNext(24);
                  }
                  pr_default.close(24);
                  // Adds the ChangePassword subject row when no row matched.
                  if ( AV30GXLvl141 == 0 )
                  {
                     A1RepId = AV9CacheRepository.gxTpr_Id;
                     A226RepPropId = "Email.SubjectWhenUserChangePassword";
                     A700RepPropToken = StringUtil.Trim( AV15Language);
                     A227RepPropVal = StringUtil.Trim( AV11EmailSubject);
                     n227RepPropVal = false;
                     pr_default.execute(26, new Object[] {A1RepId, A226RepPropId, A700RepPropToken, n227RepPropVal, A227RepPropVal});
                     pr_default.close(26);
                     pr_default.SmartCacheProvider.SetUpdated("RepositoryProp") ;
                     if ( (pr_default.getStatus(26) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                     }
                  }
                  // AV31GXLvl155 does the same for the ChangePassword body, with statements 27, 28
                  // and 29.
                  AV31GXLvl155 = 0;
                  /* Using cursor P00S829 */
                  pr_default.execute(27, new Object[] {AV9CacheRepository.gxTpr_Id, AV15Language});
                  while ( (pr_default.getStatus(27) != 101) )
                  {
                     A700RepPropToken = P00S829_A700RepPropToken[0];
                     A226RepPropId = P00S829_A226RepPropId[0];
                     A1RepId = P00S829_A1RepId[0];
                     A227RepPropVal = P00S829_A227RepPropVal[0];
                     n227RepPropVal = P00S829_n227RepPropVal[0];
                     if ( StringUtil.StrCmp(A226RepPropId, context.GetMessage( "Email.BodyWhenUserChangePassword", "")) == 0 )
                     {
                        AV31GXLvl155 = 1;
                        A227RepPropVal = StringUtil.Trim( AV10EmailBody);
                        n227RepPropVal = false;
                        pr_default.execute(28, new Object[] {n227RepPropVal, A227RepPropVal, A1RepId, A226RepPropId, A700RepPropToken});
                        pr_default.close(28);
                        pr_default.SmartCacheProvider.SetUpdated("RepositoryProp") ;
                     }
                     pr_default.readNext(27);
                  }
                  pr_default.close(27);
                  // Adds the ChangePassword body row when no row matched.
                  if ( AV31GXLvl155 == 0 )
                  {
                     A1RepId = AV9CacheRepository.gxTpr_Id;
                     A226RepPropId = "Email.BodyWhenUserChangePassword";
                     A700RepPropToken = StringUtil.Trim( AV15Language);
                     A227RepPropVal = StringUtil.Trim( AV10EmailBody);
                     n227RepPropVal = false;
                     pr_default.execute(29, new Object[] {A1RepId, A226RepPropId, A700RepPropToken, n227RepPropVal, A227RepPropVal});
                     pr_default.close(29);
                     pr_default.SmartCacheProvider.SetUpdated("RepositoryProp") ;
                     if ( (pr_default.getStatus(29) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                     }
                  }
               }
            }
            else if ( StringUtil.StrCmp(AV12EmailType, "RecoverPassword") == 0 )
            {
               // Reset path for RecoverPassword: statements 30 and 31 for the subject, 32 and 33
               // for the body.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11EmailSubject)) && String.IsNullOrEmpty(StringUtil.RTrim( AV10EmailBody)) )
               {
                  /* Using cursor P00S832 */
                  pr_default.execute(30, new Object[] {AV9CacheRepository.gxTpr_Id, AV15Language});
                  while ( (pr_default.getStatus(30) != 101) )
                  {
                     A700RepPropToken = P00S832_A700RepPropToken[0];
                     A226RepPropId = P00S832_A226RepPropId[0];
                     A1RepId = P00S832_A1RepId[0];
                     if ( StringUtil.StrCmp(A226RepPropId, context.GetMessage( "Email.SubjectToRecoverUserPassword", "")) == 0 )
                     {
                        // Key-only statement 31 on the matching recover-password subject row.
                        pr_default.execute(31, new Object[] {A1RepId, A226RepPropId, A700RepPropToken});
                        pr_default.close(31);
                        pr_default.SmartCacheProvider.SetUpdated("RepositoryProp") ;
                     }
                     pr_default.readNext(30);
                  }
                  pr_default.close(30);
                  /* Using cursor P00S834 */
                  pr_default.execute(32, new Object[] {AV9CacheRepository.gxTpr_Id, AV15Language});
                  while ( (pr_default.getStatus(32) != 101) )
                  {
                     A700RepPropToken = P00S834_A700RepPropToken[0];
                     A226RepPropId = P00S834_A226RepPropId[0];
                     A1RepId = P00S834_A1RepId[0];
                     if ( StringUtil.StrCmp(A226RepPropId, context.GetMessage( "Email.BodyToRecoverUserPassword", "")) == 0 )
                     {
                        // Key-only statement 33 on the matching recover-password body row.
                        pr_default.execute(33, new Object[] {A1RepId, A226RepPropId, A700RepPropToken});
                        pr_default.close(33);
                        pr_default.SmartCacheProvider.SetUpdated("RepositoryProp") ;
                     }
                     pr_default.readNext(32);
                  }
                  pr_default.close(32);
               }
               else
               {
                  // AV34GXLvl186 tells whether a recover-password subject row matched; the update
                  // is statement 35 and the add is statement 36.
                  AV34GXLvl186 = 0;
                  /* Using cursor P00S836 */
                  pr_default.execute(34, new Object[] {AV9CacheRepository.gxTpr_Id, AV15Language});
                  while ( (pr_default.getStatus(34) != 101) )
                  {
                     A700RepPropToken = P00S836_A700RepPropToken[0];
                     A226RepPropId = P00S836_A226RepPropId[0];
                     A1RepId = P00S836_A1RepId[0];
                     A227RepPropVal = P00S836_A227RepPropVal[0];
                     n227RepPropVal = P00S836_n227RepPropVal[0];
                     if ( StringUtil.StrCmp(A226RepPropId, context.GetMessage( "Email.SubjectToRecoverUserPassword", "")) == 0 )
                     {
                        AV34GXLvl186 = 1;
                        A227RepPropVal = StringUtil.Trim( AV11EmailSubject);
                        n227RepPropVal = false;
                        pr_default.execute(35, new Object[] {n227RepPropVal, A227RepPropVal, A1RepId, A226RepPropId, A700RepPropToken});
                        pr_default.close(35);
                        pr_default.SmartCacheProvider.SetUpdated("RepositoryProp") ;
                     }
                     pr_default.readNext(34);
                  }
                  pr_default.close(34);
                  // Adds the recover-password subject row when no row matched.
                  if ( AV34GXLvl186 == 0 )
                  {
                     A1RepId = AV9CacheRepository.gxTpr_Id;
                     A226RepPropId = "Email.SubjectToRecoverUserPassword";
                     A700RepPropToken = StringUtil.Trim( AV15Language);
                     A227RepPropVal = StringUtil.Trim( AV11EmailSubject);
                     n227RepPropVal = false;
                     pr_default.execute(36, new Object[] {A1RepId, A226RepPropId, A700RepPropToken, n227RepPropVal, A227RepPropVal});
                     pr_default.close(36);
                     pr_default.SmartCacheProvider.SetUpdated("RepositoryProp") ;
                     if ( (pr_default.getStatus(36) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                     }
                  }
                  // AV35GXLvl200 does the same for the recover-password body, with statements 37,
                  // 38 and 39.
                  AV35GXLvl200 = 0;
                  /* Using cursor P00S839 */
                  pr_default.execute(37, new Object[] {AV9CacheRepository.gxTpr_Id, AV15Language});
                  while ( (pr_default.getStatus(37) != 101) )
                  {
                     A700RepPropToken = P00S839_A700RepPropToken[0];
                     A226RepPropId = P00S839_A226RepPropId[0];
                     A1RepId = P00S839_A1RepId[0];
                     A227RepPropVal = P00S839_A227RepPropVal[0];
                     n227RepPropVal = P00S839_n227RepPropVal[0];
                     if ( StringUtil.StrCmp(A226RepPropId, context.GetMessage( "Email.BodyToRecoverUserPassword", "")) == 0 )
                     {
                        AV35GXLvl200 = 1;
                        A227RepPropVal = StringUtil.Trim( AV10EmailBody);
                        n227RepPropVal = false;
                        pr_default.execute(38, new Object[] {n227RepPropVal, A227RepPropVal, A1RepId, A226RepPropId, A700RepPropToken});
                        pr_default.close(38);
                        pr_default.SmartCacheProvider.SetUpdated("RepositoryProp") ;
                     }
                     pr_default.readNext(37);
                  }
                  pr_default.close(37);
                  // Adds the recover-password body row when no row matched.
                  if ( AV35GXLvl200 == 0 )
                  {
                     A1RepId = AV9CacheRepository.gxTpr_Id;
                     A226RepPropId = "Email.BodyToRecoverUserPassword";
                     A700RepPropToken = StringUtil.Trim( AV15Language);
                     A227RepPropVal = StringUtil.Trim( AV10EmailBody);
                     n227RepPropVal = false;
                     pr_default.execute(39, new Object[] {A1RepId, A226RepPropId, A700RepPropToken, n227RepPropVal, A227RepPropVal});
                     pr_default.close(39);
                     pr_default.SmartCacheProvider.SetUpdated("RepositoryProp") ;
                     if ( (pr_default.getStatus(39) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                     }
                  }
               }
            }
            else
            {
               // Any other email type, including an empty one or a different case such as
               // "activateaccount", gets error 472 with its plain domain message, and nothing is
               // written.
               AV13Error = new SdtErrorSDT(context);
               AV13Error.gxTpr_Code = 472;
               AV13Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV13Error.gxTpr_Code));
               AV14Errors.Add(AV13Error, 0);
            }
         }
         // The closing trace logs the final error collection as JSON, so one trace shows both the
         // inputs and the outcome.
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&Errors:"+AV14Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==++-RepositorySetEmailText ====== END !!!");
         }
         // Shared exit for the normal path; the early return above calls cleanup itself.
         cleanup();
      }

      /// <summary>
      /// Closes the cursors, closes the connections only for a standalone instance (IsMain), and
      /// then calls ExitApp. Both exit paths of ExecutePrivate end here.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets every working object and the row buffers, then builds pr_default. It has to run
      /// before any statement number is used, because each number's output buffers are bound here.
      /// </summary>
      public override void initialize( )
      {
         AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV9CacheRepository = new SdtCacheRepository(context);
         AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV16Application = new SdtApplicationSDT(context);
         GXt_SdtApplicationSDT1 = new SdtApplicationSDT(context);
         AV17Lng = new SdtApplicationLanguageSDT(context);
         // The empty default is what the error-473 message receives when no language culture
         // matches.
         AV18LngDescription = "";
         AV13Error = new SdtErrorSDT(context);
         // Each P00S8… array holds one element, which the provider fills with a column of the
         // current row. The loops above copy slot [0] into the A-fields.
         P00S82_A700RepPropToken = new String[] {""} ;
         P00S82_A226RepPropId = new String[] {""} ;
         P00S82_A1RepId = new int[1] ;
         A700RepPropToken = "";
         A226RepPropId = "";
         P00S84_A700RepPropToken = new String[] {""} ;
         P00S84_A226RepPropId = new String[] {""} ;
         P00S84_A1RepId = new int[1] ;
         P00S86_A700RepPropToken = new String[] {""} ;
         P00S86_A226RepPropId = new String[] {""} ;
         P00S86_A1RepId = new int[1] ;
         P00S86_A227RepPropVal = new String[] {""} ;
         // The null-indicator buffers start at false, meaning a value is present, until a row is
         // read.
         P00S86_n227RepPropVal = new bool[] {false} ;
         A227RepPropVal = "";
         Gx_emsg = "";
         P00S89_A700RepPropToken = new String[] {""} ;
         P00S89_A226RepPropId = new String[] {""} ;
         P00S89_A1RepId = new int[1] ;
         P00S89_A227RepPropVal = new String[] {""} ;
         P00S89_n227RepPropVal = new bool[] {false} ;
         P00S812_A700RepPropToken = new String[] {""} ;
         P00S812_A226RepPropId = new String[] {""} ;
         P00S812_A1RepId = new int[1] ;
         P00S814_A700RepPropToken = new String[] {""} ;
         P00S814_A226RepPropId = new String[] {""} ;
         P00S814_A1RepId = new int[1] ;
         P00S816_A700RepPropToken = new String[] {""} ;
         P00S816_A226RepPropId = new String[] {""} ;
         P00S816_A1RepId = new int[1] ;
         P00S816_A227RepPropVal = new String[] {""} ;
         P00S816_n227RepPropVal = new bool[] {false} ;
         P00S819_A700RepPropToken = new String[] {""} ;
         P00S819_A226RepPropId = new String[] {""} ;
         P00S819_A1RepId = new int[1] ;
         P00S819_A227RepPropVal = new String[] {""} ;
         P00S819_n227RepPropVal = new bool[] {false} ;
         P00S822_A700RepPropToken = new String[] {""} ;
         P00S822_A226RepPropId = new String[] {""} ;
         P00S822_A1RepId = new int[1] ;
         P00S824_A700RepPropToken = new String[] {""} ;
         P00S824_A226RepPropId = new String[] {""} ;
         P00S824_A1RepId = new int[1] ;
         P00S826_A700RepPropToken = new String[] {""} ;
         P00S826_A226RepPropId = new String[] {""} ;
         P00S826_A1RepId = new int[1] ;
         P00S826_A227RepPropVal = new String[] {""} ;
         P00S826_n227RepPropVal = new bool[] {false} ;
         P00S829_A700RepPropToken = new String[] {""} ;
         P00S829_A226RepPropId = new String[] {""} ;
         P00S829_A1RepId = new int[1] ;
         P00S829_A227RepPropVal = new String[] {""} ;
         P00S829_n227RepPropVal = new bool[] {false} ;
         P00S832_A700RepPropToken = new String[] {""} ;
         P00S832_A226RepPropId = new String[] {""} ;
         P00S832_A1RepId = new int[1] ;
         P00S834_A700RepPropToken = new String[] {""} ;
         P00S834_A226RepPropId = new String[] {""} ;
         P00S834_A1RepId = new int[1] ;
         P00S836_A700RepPropToken = new String[] {""} ;
         P00S836_A226RepPropId = new String[] {""} ;
         P00S836_A1RepId = new int[1] ;
         P00S836_A227RepPropVal = new String[] {""} ;
         P00S836_n227RepPropVal = new bool[] {false} ;
         P00S839_A700RepPropToken = new String[] {""} ;
         P00S839_A226RepPropId = new String[] {""} ;
         P00S839_A1RepId = new int[1] ;
         P00S839_A227RepPropVal = new String[] {""} ;
         P00S839_n227RepPropVal = new bool[] {false} ;
         // The outer array is indexed by statement number, 0 to 39. Entries with buffers belong to
         // row-returning reads, and empty entries belong to statements that return no rows. The
         // statement definitions come from repositorysetemailtext__default.
         pr_default = new DataStoreProvider(context, new repositorysetemailtext__default(),
            new Object[][] {
                new Object[] {
               P00S82_A700RepPropToken, P00S82_A226RepPropId, P00S82_A1RepId
               }
               , new Object[] {
               }
               , new Object[] {
               P00S84_A700RepPropToken, P00S84_A226RepPropId, P00S84_A1RepId
               }
               , new Object[] {
               }
               , new Object[] {
               P00S86_A700RepPropToken, P00S86_A226RepPropId, P00S86_A1RepId, P00S86_A227RepPropVal, P00S86_n227RepPropVal
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00S89_A700RepPropToken, P00S89_A226RepPropId, P00S89_A1RepId, P00S89_A227RepPropVal, P00S89_n227RepPropVal
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00S812_A700RepPropToken, P00S812_A226RepPropId, P00S812_A1RepId
               }
               , new Object[] {
               }
               , new Object[] {
               P00S814_A700RepPropToken, P00S814_A226RepPropId, P00S814_A1RepId
               }
               , new Object[] {
               }
               , new Object[] {
               P00S816_A700RepPropToken, P00S816_A226RepPropId, P00S816_A1RepId, P00S816_A227RepPropVal, P00S816_n227RepPropVal
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00S819_A700RepPropToken, P00S819_A226RepPropId, P00S819_A1RepId, P00S819_A227RepPropVal, P00S819_n227RepPropVal
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00S822_A700RepPropToken, P00S822_A226RepPropId, P00S822_A1RepId
               }
               , new Object[] {
               }
               , new Object[] {
               P00S824_A700RepPropToken, P00S824_A226RepPropId, P00S824_A1RepId
               }
               , new Object[] {
               }
               , new Object[] {
               P00S826_A700RepPropToken, P00S826_A226RepPropId, P00S826_A1RepId, P00S826_A227RepPropVal, P00S826_n227RepPropVal
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00S829_A700RepPropToken, P00S829_A226RepPropId, P00S829_A1RepId, P00S829_A227RepPropVal, P00S829_n227RepPropVal
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00S832_A700RepPropToken, P00S832_A226RepPropId, P00S832_A1RepId
               }
               , new Object[] {
               }
               , new Object[] {
               P00S834_A700RepPropToken, P00S834_A226RepPropId, P00S834_A1RepId
               }
               , new Object[] {
               }
               , new Object[] {
               P00S836_A700RepPropToken, P00S836_A226RepPropId, P00S836_A1RepId, P00S836_A227RepPropVal, P00S836_n227RepPropVal
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00S839_A700RepPropToken, P00S839_A226RepPropId, P00S839_A1RepId, P00S839_A227RepPropVal, P00S839_n227RepPropVal
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      /// <summary>
      /// One found-flag per update-or-add step (subject and body for each of the four types): 0
      /// means no row matched yet, and 1 means a matching row was updated, so no row is added.
      /// </summary>
      private short AV22GXLvl51 ;
      private short AV23GXLvl65 ;
      private short AV26GXLvl96 ;
      private short AV27GXLvl110 ;
      private short AV30GXLvl141 ;
      private short AV31GXLvl155 ;
      private short AV34GXLvl186 ;
      private short AV35GXLvl200 ;
      /// <summary>
      /// 1-based position while scanning the application's language list.
      /// </summary>
      private int AV19GXV1 ;
      /// <summary>
      /// A-fields hold the current RepositoryProp row: repository id, property id, language token
      /// and value. Every branch reuses them, so they are set again before each statement that
      /// reads them.
      /// </summary>
      private int A1RepId ;
      /// <summary>
      /// Declared here but not read or written by any code in this class.
      /// </summary>
      private int GX_INS139 ;
      private string AV12EmailType ;
      private string AV15Language ;
      private string AV11EmailSubject ;
      private string AV18LngDescription ;
      private string A700RepPropToken ;
      private string A226RepPropId ;
      private string Gx_emsg ;
      /// <summary>
      /// Null indicator for A227RepPropVal; it is set to false before every write, so the stored
      /// value is never null from this class.
      /// </summary>
      private bool n227RepPropVal ;
      private string AV10EmailBody ;
      private string A227RepPropVal ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Result collection returned to callers; its count decides whether the type-specific writes
      /// run at all.
      /// </summary>
      private GXBaseCollection<SdtErrorSDT> AV14Errors ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtCacheConnectionCli AV8CacheConnectionCli ;
      private SdtApplicationSDT AV16Application ;
      private SdtApplicationSDT GXt_SdtApplicationSDT1 ;
      private SdtApplicationLanguageSDT AV17Lng ;
      private SdtErrorSDT AV13Error ;
      /// <summary>
      /// Data-store provider created in initialize; the first argument of execute, getStatus,
      /// readNext and close selects the statement.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private string[] P00S82_A700RepPropToken ;
      private string[] P00S82_A226RepPropId ;
      private int[] P00S82_A1RepId ;
      private string[] P00S84_A700RepPropToken ;
      private string[] P00S84_A226RepPropId ;
      private int[] P00S84_A1RepId ;
      private string[] P00S86_A700RepPropToken ;
      private string[] P00S86_A226RepPropId ;
      private int[] P00S86_A1RepId ;
      private string[] P00S86_A227RepPropVal ;
      private bool[] P00S86_n227RepPropVal ;
      private string[] P00S89_A700RepPropToken ;
      private string[] P00S89_A226RepPropId ;
      private int[] P00S89_A1RepId ;
      private string[] P00S89_A227RepPropVal ;
      private bool[] P00S89_n227RepPropVal ;
      private string[] P00S812_A700RepPropToken ;
      private string[] P00S812_A226RepPropId ;
      private int[] P00S812_A1RepId ;
      private string[] P00S814_A700RepPropToken ;
      private string[] P00S814_A226RepPropId ;
      private int[] P00S814_A1RepId ;
      private string[] P00S816_A700RepPropToken ;
      private string[] P00S816_A226RepPropId ;
      private int[] P00S816_A1RepId ;
      private string[] P00S816_A227RepPropVal ;
      private bool[] P00S816_n227RepPropVal ;
      private string[] P00S819_A700RepPropToken ;
      private string[] P00S819_A226RepPropId ;
      private int[] P00S819_A1RepId ;
      private string[] P00S819_A227RepPropVal ;
      private bool[] P00S819_n227RepPropVal ;
      private string[] P00S822_A700RepPropToken ;
      private string[] P00S822_A226RepPropId ;
      private int[] P00S822_A1RepId ;
      private string[] P00S824_A700RepPropToken ;
      private string[] P00S824_A226RepPropId ;
      private int[] P00S824_A1RepId ;
      private string[] P00S826_A700RepPropToken ;
      private string[] P00S826_A226RepPropId ;
      private int[] P00S826_A1RepId ;
      private string[] P00S826_A227RepPropVal ;
      private bool[] P00S826_n227RepPropVal ;
      private string[] P00S829_A700RepPropToken ;
      private string[] P00S829_A226RepPropId ;
      private int[] P00S829_A1RepId ;
      private string[] P00S829_A227RepPropVal ;
      private bool[] P00S829_n227RepPropVal ;
      private string[] P00S832_A700RepPropToken ;
      private string[] P00S832_A226RepPropId ;
      private int[] P00S832_A1RepId ;
      private string[] P00S834_A700RepPropToken ;
      private string[] P00S834_A226RepPropId ;
      private int[] P00S834_A1RepId ;
      private string[] P00S836_A700RepPropToken ;
      private string[] P00S836_A226RepPropId ;
      private int[] P00S836_A1RepId ;
      private string[] P00S836_A227RepPropVal ;
      private bool[] P00S836_n227RepPropVal ;
      private string[] P00S839_A700RepPropToken ;
      private string[] P00S839_A226RepPropId ;
      private int[] P00S839_A1RepId ;
      private string[] P00S839_A227RepPropVal ;
      private bool[] P00S839_n227RepPropVal ;
      /// <summary>
      /// Holds the out argument of execute when it is called from executeUdp, which returns
      /// AV14Errors instead.
      /// </summary>
      private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
   }

}
