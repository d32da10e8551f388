/*
 * These are routines of a repository import procedure that turns imported user records into
 * inserts or attribute merges and reports each step. They check application permissions and decide
 * whether to import them for an application. The routines share instance fields instead of
 * parameters: AV140User holds the incoming user, the A-prefixed fields hold the current cursor
 * row, AV93PrintMessage holds the text for S161, and AV54Error, AV56Errors and the counters
 * collect the outcome. Each routine resets returnInSub, and callers check it after every call,
 * closing any open cursor before returning.
 */
using System;
using System.Web;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.XML;
using GeneXus.Utils;
using GeneXus.Reports;
using GeneXus.Programs;
using Jalnora.Security.API;

namespace GeneXus.Security.API {
   public partial class importrepository : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Matches the incoming user against stored users, first by login (namespace, authentication
      /// type, name), then by email, then by external id. Each stored match gets a warning and has
      /// the incoming attributes merged and counted as an update. The user is inserted through S281
      /// only when no lookup matches. The email and external id lookups run only if no earlier one
      /// found anything.
      /// </summary>
      protected void S251( )
      {
         /* 'SHOULDIMPORTUSER' Routine */
         returnInSub = false;
         // Found flag for the login lookup: stays 0 when the cursor yields no row, and is set to 1
         // for each row read.
         AV336GXLvl3098 = 0;
         /* Using cursor P00DJ97 */
         pr_default.execute(95, new Object[] {AV140User.gxTpr_Usernamespace, AV140User.gxTpr_Userauttypename, AV140User.gxTpr_Username});
         // The cursor is read until its status becomes 101, which the code treats as "no more
         // rows".
         while ( (pr_default.getStatus(95) != 101) )
         {
            A40UserName = P00DJ97_A40UserName[0];
            A358UserAutTypeName = P00DJ97_A358UserAutTypeName[0];
            A437UserNameSpace = P00DJ97_A437UserNameSpace[0];
            A286UserGUID = P00DJ97_A286UserGUID[0];
            AV336GXLvl3098 = 1;
            AV93PrintMessage = "User with same login (Name: '" + StringUtil.Trim( A40UserName) + "', Namespace: '" + StringUtil.Trim( A437UserNameSpace) + ", Authentication: '" + StringUtil.Trim( A358UserAutTypeName) + "') found and different GUID (" + StringUtil.Trim( A286UserGUID) + ", " + StringUtil.Trim( AV140User.gxTpr_Userguid) + context.GetMessage( "). Attributes for user ", "") + StringUtil.Trim( A286UserGUID) + context.GetMessage( " will be merged with attributes of user ", "") + StringUtil.Trim( AV140User.gxTpr_Userguid);
            // S2673 prefixes the warning text and prints it before the attributes are merged.
            S2673( ) ;
            if ( returnInSub )
            {
               pr_default.close(95);
               return;
            }
            // S2773 writes the attributes under AV140User's GUID, not under the GUID of the row
            // just found.
            S2773( ) ;
            if ( returnInSub )
            {
               pr_default.close(95);
               return;
            }
            // The per-run counter feeds the summary in S311; the total counter is kept alongside
            // it.
            AV181UpdRegistersCount = (long)(AV181UpdRegistersCount+1);
            AV189UpdRegistersTotalCount = (long)(AV189UpdRegistersTotalCount+1);
            // The regex removes whitespace before every double quote in the attribute JSON, so
            // each quote directly follows the previous token; the pattern itself is looked up
            // through GetMessage.
            AV93PrintMessage = "      Updated only Attributes:" + GxRegex.Replace( AV140User.gxTpr_Attribute.ToJSonString(false), context.GetMessage( "\\s*\"", ""), "\"");
            S161( ) ;
            if ( returnInSub )
            {
               pr_default.close(95);
               return;
            }
            pr_default.readNext(95);
         }
         pr_default.close(95);
         // Reached only when no stored user shares the login; the email rules below decide whether
         // a missing login alone is enough to insert.
         if ( AV336GXLvl3098 == 0 )
         {
            // Email must be checked when the repository marks email as unique or identifies users
            // by "email" or "namema". For example, with identification "name" and unique email
            // off, the code skips straight to the insert in the else branch.
            if ( AV214CacheRepository.gxTpr_Useremailisunique || ( StringUtil.StrCmp(AV214CacheRepository.gxTpr_Useridentification, "email") == 0 ) || ( StringUtil.StrCmp(AV214CacheRepository.gxTpr_Useridentification, "namema") == 0 ) )
            {
               // Under the email rule, a user with a blank (after right trim) email cannot be
               // imported and is reported as error 63 instead.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV140User.gxTpr_Useremail)) )
               {
                  // Same found-flag pattern as the login lookup, for cursor 96 keyed on namespace,
                  // authentication type and email.
                  AV337GXLvl3118 = 0;
                  /* Using cursor P00DJ98 */
                  pr_default.execute(96, new Object[] {AV140User.gxTpr_Usernamespace, AV140User.gxTpr_Userauttypename, AV140User.gxTpr_Useremail});
                  while ( (pr_default.getStatus(96) != 101) )
                  {
                     A41UserEMail = P00DJ98_A41UserEMail[0];
                     A358UserAutTypeName = P00DJ98_A358UserAutTypeName[0];
                     A437UserNameSpace = P00DJ98_A437UserNameSpace[0];
                     A286UserGUID = P00DJ98_A286UserGUID[0];
                     AV337GXLvl3118 = 1;
                     AV93PrintMessage = "User with same email (EMail: '" + StringUtil.Trim( A41UserEMail) + "', Namespace: '" + StringUtil.Trim( A437UserNameSpace) + ", Authentication: '" + StringUtil.Trim( A358UserAutTypeName) + "') found and different GUID (" + StringUtil.Trim( A286UserGUID) + ", " + StringUtil.Trim( AV140User.gxTpr_Userguid) + context.GetMessage( "). Attributes for user ", "") + StringUtil.Trim( A286UserGUID) + context.GetMessage( " will be merged with attributes of user ", "") + StringUtil.Trim( AV140User.gxTpr_Userguid);
                     S2673( ) ;
                     if ( returnInSub )
                     {
                        pr_default.close(96);
                        return;
                     }
                     S2773( ) ;
                     if ( returnInSub )
                     {
                        pr_default.close(96);
                        return;
                     }
                     AV181UpdRegistersCount = (long)(AV181UpdRegistersCount+1);
                     AV189UpdRegistersTotalCount = (long)(AV189UpdRegistersTotalCount+1);
                     AV93PrintMessage = "      Updated only Attributes:" + GxRegex.Replace( AV140User.gxTpr_Attribute.ToJSonString(false), context.GetMessage( "\\s*\"", ""), "\"");
                     S161( ) ;
                     if ( returnInSub )
                     {
                        pr_default.close(96);
                        return;
                     }
                     pr_default.readNext(96);
                  }
                  pr_default.close(96);
                  // No email match: the external id is tried next, but only when it is non-blank;
                  // a blank id falls through to a direct insert.
                  if ( AV337GXLvl3118 == 0 )
                  {
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV140User.gxTpr_Userextid)) )
                     {
                        AV338GXLvl3136 = 0;
                        /* Using cursor P00DJ99 */
                        pr_default.execute(97, new Object[] {AV140User.gxTpr_Usernamespace, AV140User.gxTpr_Userauttypename, AV140User.gxTpr_Userextid});
                        while ( (pr_default.getStatus(97) != 101) )
                        {
                           A42UserExtId = P00DJ99_A42UserExtId[0];
                           n42UserExtId = P00DJ99_n42UserExtId[0];
                           A358UserAutTypeName = P00DJ99_A358UserAutTypeName[0];
                           A437UserNameSpace = P00DJ99_A437UserNameSpace[0];
                           A286UserGUID = P00DJ99_A286UserGUID[0];
                           AV338GXLvl3136 = 1;
                           AV93PrintMessage = "User with same externalID (ExtId: '" + StringUtil.Trim( A42UserExtId) + "', Namespace: '" + StringUtil.Trim( A437UserNameSpace) + ", Authentication: '" + StringUtil.Trim( A358UserAutTypeName) + "') found and different GUID (" + StringUtil.Trim( A286UserGUID) + ", " + StringUtil.Trim( AV140User.gxTpr_Userguid) + context.GetMessage( "). Attributes for user ", "") + StringUtil.Trim( A286UserGUID) + context.GetMessage( " will be merged with attributes of user ", "") + StringUtil.Trim( AV140User.gxTpr_Userguid);
                           S2673( ) ;
                           if ( returnInSub )
                           {
                              pr_default.close(97);
                              return;
                           }
                           S2773( ) ;
                           if ( returnInSub )
                           {
                              pr_default.close(97);
                              return;
                           }
                           AV181UpdRegistersCount = (long)(AV181UpdRegistersCount+1);
                           AV189UpdRegistersTotalCount = (long)(AV189UpdRegistersTotalCount+1);
                           AV93PrintMessage = "      Updated only Attributes:" + GxRegex.Replace( AV140User.gxTpr_Attribute.ToJSonString(false), context.GetMessage( "\\s*\"", ""), "\"");
                           S161( ) ;
                           if ( returnInSub )
                           {
                              pr_default.close(97);
                              return;
                           }
                           pr_default.readNext(97);
                        }
                        pr_default.close(97);
                        // Neither login, email nor external id matched, so the user is new.
                        if ( AV338GXLvl3136 == 0 )
                        {
                           S281 ();
                           if (returnInSub) return;
                        }
                     }
                     else
                     {
                        S281 ();
                        if (returnInSub) return;
                     }
                  }
               }
               else
               {
                  // The error text is taken from the error-message domain for code 63 and queued
                  // as a type 1 message.
                  AV54Error = true;
                  AV71message = new GeneXus.Utils.SdtMessages_Message(context);
                  AV71message.gxTpr_Type = 1;
                  AV71message.gxTpr_Description = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,63L);
                  AV72Messages.Add(AV71message, 0);
                  AV61GAMErrorMessages = 63;
                  // The collection is 1-based, so Item(1) is its first message; S291 records this
                  // text with code 63 in AV56Errors.
                  AV55ErrorMsg = ((GeneXus.Utils.SdtMessages_Message)AV72Messages.Item(1)).gxTpr_Description;
                  S291 ();
                  if (returnInSub) return;
                  // The insert-error template's {0} placeholder is replaced by the whole user as
                  // compacted JSON.
                  AV93PrintMessage = StringUtil.StringReplace( AV195MSG_INSERT_ERROR, "{0}", GxRegex.Replace( AV140User.ToJSonString(false, true), context.GetMessage( "\\s*\"", ""), "\""));
                  S161( ) ;
                  if (returnInSub) return;
               }
            }
            else
            {
               // Without the email rule, a missing login match is enough to insert.
               S281 ();
               if (returnInSub) return;
            }
         }
      }

      /// <summary>
      /// Looks up stored users with the incoming login and sets AV218Exist and AV145UserGUID. Both
      /// are reset first, so no match leaves false and an empty GUID. If several rows match, the
      /// last one read wins.
      /// </summary>
      protected void S301( )
      {
         /* 'SHOULDUPDATEUSER' Routine */
         returnInSub = false;
         AV218Exist = false;
         AV145UserGUID = "";
         /* Using cursor P00DJ100 */
         pr_default.execute(98, new Object[] {AV140User.gxTpr_Usernamespace, AV140User.gxTpr_Userauttypename, AV140User.gxTpr_Username});
         while ( (pr_default.getStatus(98) != 101) )
         {
            A40UserName = P00DJ100_A40UserName[0];
            A358UserAutTypeName = P00DJ100_A358UserAutTypeName[0];
            A437UserNameSpace = P00DJ100_A437UserNameSpace[0];
            A286UserGUID = P00DJ100_A286UserGUID[0];
            AV145UserGUID = A286UserGUID;
            AV218Exist = true;
            pr_default.readNext(98);
         }
         pr_default.close(98);
      }

      /// <summary>
      /// Saves AV140User as a new user, optionally under a freshly generated GUID, and records the
      /// original-to-new GUID mapping. Counts the insert, or on failure records error 42 with the
      /// first message from the save.
      /// </summary>
      protected void S281( )
      {
         /* 'INSERTUSER' Routine */
         returnInSub = false;
         // The incoming GUID is kept before any change so the mapping can pair it with the GUID
         // actually saved.
         AV216UserGUID_OLD = AV140User.gxTpr_Userguid;
         if ( AV215isChangeUserGUID )
         {
            // This warning reads A286UserGUID and A437UserNameSpace from whichever cursor row last
            // loaded them, so it depends on the lookups run before the call.
            AV93PrintMessage = "User with same GUID (" + StringUtil.Trim( A286UserGUID) + ") found and different Namespace (" + StringUtil.Trim( A437UserNameSpace) + ", " + StringUtil.Trim( AV140User.gxTpr_Usernamespace) + context.GetMessage( "). A new user will be created.", "");
            S2673( ) ;
            if (returnInSub) return;
            GXt_char1 = AV145UserGUID;
            // gamgenerateguid returns the new GUID through an out parameter, staged in GXt_char1
            // before it replaces the user's GUID.
            new gamgenerateguid(context ).execute( out  GXt_char1) ;
            AV145UserGUID = GXt_char1;
            AV140User.gxTpr_Userguid = AV145UserGUID;
         }
         AV140User.Save();
         if ( AV140User.Success() )
         {
            // The saved GUID is trimmed before it is stored in the map and the collection. Without
            // a GUID change, the original and new values in the map entry are equal.
            AV145UserGUID = StringUtil.Trim( AV140User.gxTpr_Userguid);
            AV147UserGUID_MapId_Map = new SdtDP_GuidMap_Map(context);
            AV147UserGUID_MapId_Map.gxTpr_Newvalue = AV145UserGUID;
            AV147UserGUID_MapId_Map.gxTpr_Originalvalue = AV216UserGUID_OLD;
            AV146UserGUID_MapId.Add(AV147UserGUID_MapId_Map, 0);
            // AV148UserGUIDCollection collects every successfully inserted user GUID.
            AV148UserGUIDCollection.Add(AV145UserGUID, 0);
            AV175InsRegistersCount = (long)(AV175InsRegistersCount+1);
            AV188InsRegistersTotalCount = (long)(AV188InsRegistersTotalCount+1);
            AV93PrintMessage = StringUtil.StringReplace( AV176MSG_INSERT, "{0}", GxRegex.Replace( AV140User.ToJSonString(false, true), context.GetMessage( "\\s*\"", ""), "\""));
            S161( ) ;
            if (returnInSub) return;
         }
         else
         {
            AV54Error = true;
            // AV72Messages is replaced by the save's messages, so Item(1) below is the first save
            // error.
            AV72Messages = AV140User.GetMessages();
            // Code 42 and the first message are what S291 turns into an ErrorSDT entry.
            AV61GAMErrorMessages = 42;
            AV55ErrorMsg = ((GeneXus.Utils.SdtMessages_Message)AV72Messages.Item(1)).gxTpr_Description;
            S291 ();
            if (returnInSub) return;
            AV93PrintMessage = StringUtil.StringReplace( AV195MSG_INSERT_ERROR, "{0}", GxRegex.Replace( AV140User.ToJSonString(false, true), context.GetMessage( "\\s*\"", ""), "\""));
            S161( ) ;
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Merges each attribute of AV140User into the stored attributes of that user's GUID. An
      /// existing attribute row gets its multi-value flag and value updated, and each of its
      /// multi-values is updated or inserted. A missing attribute is inserted together with all its
      /// multi-values.
      /// </summary>
      protected void S2773( )
      {
         /* 'IMPORTUSERATTRIBUTES' Routine */
         returnInSub = false;
         AV340GXV43 = 1;
         // The attribute collection is 1-based, so the index runs from 1 to Count inclusive; an
         // empty collection does nothing.
         while ( AV340GXV43 <= AV140User.gxTpr_Attribute.Count )
         {
            AV143UserAttr = ((SdtUser_Attribute)AV140User.gxTpr_Attribute.Item(AV340GXV43));
            // Found flag for the attribute row lookup by user GUID and attribute id.
            AV341GXLvl3229 = 0;
            /* Using cursor P00DJ101 */
            pr_default.execute(99, new Object[] {AV140User.gxTpr_Userguid, AV143UserAttr.gxTpr_Userattid});
            while ( (pr_default.getStatus(99) != 101) )
            {
               A68UserAttId = P00DJ101_A68UserAttId[0];
               A286UserGUID = P00DJ101_A286UserGUID[0];
               A70UserAttIsMV = P00DJ101_A70UserAttIsMV[0];
               A71UserAttVal = P00DJ101_A71UserAttVal[0];
               n71UserAttVal = P00DJ101_n71UserAttVal[0];
               AV341GXLvl3229 = 1;
               // The stored row is overwritten with the incoming flag and value; the n-flag false
               // marks the value as not null.
               A70UserAttIsMV = AV143UserAttr.gxTpr_Userattismv;
               A71UserAttVal = AV143UserAttr.gxTpr_Userattval;
               n71UserAttVal = false;
               AV342GXV44 = 1;
               while ( AV342GXV44 <= AV143UserAttr.gxTpr_Multivalue.Count )
               {
                  AV144UserAttrMVal = ((SdtUser_Attribute_MultiValue)AV143UserAttr.gxTpr_Multivalue.Item(AV342GXV44));
                  AV343GXLvl3235 = 0;
                  n73UserAttMVVal = false;
                  // Statement 100 updates the multi-value row keyed by GUID, attribute id and
                  // multi-value id. A status of 101 afterwards means no row was there, and the
                  // value is inserted instead. For example, with incoming ids 1 and 2 where only 1
                  // is stored, id 1 is updated and id 2 is inserted.
                  pr_default.execute(100, new Object[] {n73UserAttMVVal, AV144UserAttrMVal.gxTpr_Userattmvval, AV140User.gxTpr_Userguid, AV143UserAttr.gxTpr_Userattid, AV144UserAttrMVal.gxTpr_Userattmvid});
                  if ( (pr_default.getStatus(100) != 101) )
                  {
                     AV343GXLvl3235 = 1;
                  }
                  pr_default.close(100);
                  pr_default.SmartCacheProvider.SetUpdated("UserAttMultiValue");
                  if ( AV343GXLvl3235 == 0 )
                  {
                     // A286UserGUID and A68UserAttId are saved in W fields and restored after the
                     // insert, because statement 102 below still needs the attribute row's keys.
                     W286UserGUID = A286UserGUID;
                     W68UserAttId = A68UserAttId;
                     A286UserGUID = AV140User.gxTpr_Userguid;
                     A68UserAttId = AV143UserAttr.gxTpr_Userattid;
                     A72UserAttMVId = AV144UserAttrMVal.gxTpr_Userattmvid;
                     A73UserAttMVVal = AV144UserAttrMVal.gxTpr_Userattmvval;
                     n73UserAttMVVal = false;
                     pr_default.execute(101, new Object[] {A286UserGUID, A68UserAttId, A72UserAttMVId, n73UserAttMVVal, A73UserAttMVVal});
                     pr_default.close(101);
                     pr_default.SmartCacheProvider.SetUpdated("UserAttMultiValue");
                     // An insert status of 1 is reported as context.Gx_err 1 with the GXM_noupdate
                     // message; any other status clears both.
                     if ( (pr_default.getStatus(101) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                     }
                     A286UserGUID = W286UserGUID;
                     A68UserAttId = W68UserAttId;
                  }
                  AV342GXV44 = (int)(AV342GXV44+1);
               }
               // Statement 102 writes the updated flag and value back to the attribute row. The
               // break leaves after the first row, so at most one attribute row is updated per
               // incoming attribute.
               pr_default.execute(102, new Object[] {A70UserAttIsMV, n71UserAttVal, A71UserAttVal, A286UserGUID, A68UserAttId});
               pr_default.close(102);
               pr_default.SmartCacheProvider.SetUpdated("UserAtt");
               break;
            }
            pr_default.close(99);
            // No stored attribute row exists, so the attribute and then each of its multi-values
            // are inserted with fresh key values.
            if ( AV341GXLvl3229 == 0 )
            {
               A286UserGUID = AV140User.gxTpr_Userguid;
               A68UserAttId = AV143UserAttr.gxTpr_Userattid;
               A70UserAttIsMV = AV143UserAttr.gxTpr_Userattismv;
               A71UserAttVal = AV143UserAttr.gxTpr_Userattval;
               n71UserAttVal = false;
               pr_default.execute(103, new Object[] {A286UserGUID, A68UserAttId, A70UserAttIsMV, n71UserAttVal, A71UserAttVal});
               pr_default.close(103);
               pr_default.SmartCacheProvider.SetUpdated("UserAtt");
               // Insert status 1 sets the same GXM_noupdate error as the multi-value insert.
               if ( (pr_default.getStatus(103) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               AV344GXV45 = 1;
               // Every multi-value is inserted here, since the attribute row did not exist before.
               while ( AV344GXV45 <= AV143UserAttr.gxTpr_Multivalue.Count )
               {
                  AV144UserAttrMVal = ((SdtUser_Attribute_MultiValue)AV143UserAttr.gxTpr_Multivalue.Item(AV344GXV45));
                  A286UserGUID = AV140User.gxTpr_Userguid;
                  A68UserAttId = AV143UserAttr.gxTpr_Userattid;
                  A72UserAttMVId = AV144UserAttrMVal.gxTpr_Userattmvid;
                  A73UserAttMVVal = AV144UserAttrMVal.gxTpr_Userattmvval;
                  n73UserAttMVVal = false;
                  pr_default.execute(104, new Object[] {A286UserGUID, A68UserAttId, A72UserAttMVId, n73UserAttMVVal, A73UserAttMVVal});
                  pr_default.close(104);
                  pr_default.SmartCacheProvider.SetUpdated("UserAttMultiValue");
                  if ( (pr_default.getStatus(104) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
                  AV344GXV45 = (int)(AV344GXV45+1);
               }
            }
            AV340GXV43 = (int)(AV340GXV43+1);
         }
      }

      /// <summary>
      /// Appends one ErrorSDT to AV56Errors from AV61GAMErrorMessages and AV55ErrorMsg, so callers
      /// must set both first.
      /// </summary>
      protected void S291( )
      {
         /* 'APPENDERROR' Routine */
         returnInSub = false;
         AV57ErrorSDT = new SdtErrorSDT(context);
         AV57ErrorSDT.gxTpr_Code = AV61GAMErrorMessages;
         AV57ErrorSDT.gxTpr_Message = AV55ErrorMsg;
         AV56Errors.Add(AV57ErrorSDT, 0);
      }

      /// <summary>
      /// Outputs AV93PrintMessage as a status message in verbose mode and to the log file in debug
      /// mode. Both outputs can happen, and with neither mode on the message is dropped.
      /// </summary>
      protected void S161( )
      {
         /* 'PRINTMESSAGE' Routine */
         returnInSub = false;
         // The trace prefix is added only when AV242EnableTracing is positive, and only to the
         // status message, not to the log entry.
         AV241TxtGAMTrae = "";
         if ( AV242EnableTracing > 0 )
         {
            AV241TxtGAMTrae = "GAMTrace-ImportRepository - ";
         }
         if ( AV68IsVerboseMode )
         {
            this.context.StatusMessage( AV241TxtGAMTrae+AV93PrintMessage);
         }
         if ( AV191IsDebug )
         {
            // Log entries are tagged "[DEBUG] " instead of carrying the trace prefix.
            new savelogfile(context ).execute(  "[DEBUG] "+AV93PrintMessage) ;
         }
      }

      /// <summary>
      /// Prints a success or failure headline based on AV54Error, then a summary of this run's
      /// insert, update and warning counters.
      /// </summary>
      protected void S311( )
      {
         /* 'PRINTSUMMARYMESSAGES' Routine */
         returnInSub = false;
         if ( !AV54Error )
         {
            AV93PrintMessage = AV78MSG_IMPORT_SUC;
            S161( ) ;
            if (returnInSub) return;
         }
         else
         {
            AV93PrintMessage = AV77MSG_IMPORT_ERR;
            S161( ) ;
            if (returnInSub) return;
         }
         AV93PrintMessage = "Summary:";
         S161( ) ;
         if (returnInSub) return;
         // Str with length 12 and 0 decimals, then Trim, renders the count as a plain integer; for
         // example 7 becomes "7" in the {0} slot.
         AV93PrintMessage = AV177MSG_TAB + StringUtil.StringReplace( AV178MSG_TOTAL_INSERTED, "{0}", StringUtil.Trim( StringUtil.Str( (decimal)(AV175InsRegistersCount), 12, 0)));
         S161( ) ;
         if (returnInSub) return;
         AV93PrintMessage = AV177MSG_TAB + StringUtil.StringReplace( AV179MSG_TOTAL_UPDATED, "{0}", StringUtil.Trim( StringUtil.Str( (decimal)(AV181UpdRegistersCount), 12, 0)));
         S161( ) ;
         if (returnInSub) return;
         AV93PrintMessage = AV177MSG_TAB + "Warnings: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV182WarningCount), 12, 0)) + ".";
         S161( ) ;
         if (returnInSub) return;
      }

      /// <summary>
      /// Counts a warning in both counters and prints the current AV93PrintMessage with a "[WNG] "
      /// prefix. AV93PrintMessage itself is changed, so callers must set it before each call.
      /// </summary>
      protected void S2673( )
      {
         /* 'PRINTWARNING' Routine */
         returnInSub = false;
         AV182WarningCount = (long)(AV182WarningCount+1);
         AV184WarningTotalCount = (long)(AV184WarningTotalCount+1);
         AV93PrintMessage = "[WNG] "+AV93PrintMessage;
         S161( ) ;
         if (returnInSub) return;
      }

      /// <summary>
      /// Accepts a permission name only if it is non-blank and starts with a letter followed by
      /// letters, digits or underscores. For example, "Read_All2" passes, while "2read" and
      /// "read-all" fail. A failure appends error 152, sets AV54Error and prints the permission
      /// JSON, but returnInSub stays false, so the caller continues.
      /// </summary>
      protected void S321( )
      {
         /* 'VALIDATEPERMISSION' Routine */
         returnInSub = false;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27AppPermission.gxTpr_Appprmname)) && GxRegex.IsMatch(AV27AppPermission.gxTpr_Appprmname,"^[a-zA-Z][a-zA-Z0-9_]*$") )
         {
         }
         else
         {
            // The error text is taken from the error-message domain for code 152.
            AV57ErrorSDT = new SdtErrorSDT(context);
            AV57ErrorSDT.gxTpr_Code = 152;
            AV57ErrorSDT.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV57ErrorSDT.gxTpr_Code);
            AV56Errors.Add(AV57ErrorSDT, 0);
            AV54Error = true;
            AV93PrintMessage = StringUtil.StringReplace( AV195MSG_INSERT_ERROR, "{0}", GxRegex.Replace( AV27AppPermission.ToJSonString(false, true), context.GetMessage( "\\s*\"", ""), "\""));
            S161( ) ;
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Sets AV164ImportPrm, which says whether permissions of the current application are
      /// imported. It is true for every application with import type "A", false for types other
      /// than "A" or "C", and for "C" true only when the custom list enables it for this
      /// application's GUID.
      /// </summary>
      protected void S331( )
      {
         /* 'SHOULDIMPORTAPPPERMISSIONS' Routine */
         returnInSub = false;
         AV164ImportPrm = false;
         if ( StringUtil.StrCmp(AV37Apps.gxTpr_Importtype, "A") == 0 )
         {
            AV164ImportPrm = true;
         }
         else if ( StringUtil.StrCmp(AV37Apps.gxTpr_Importtype, "C") == 0 )
         {
            GXt_int2 = AV70long;
            // The original application id is translated through AV15AppIdMap to the id it received
            // in this import, which is then searched for in the id-to-GUID list.
            new dp_idmapgetnewvalue(context ).execute(  AV15AppIdMap,  AV13AppId, out  GXt_int2) ;
            AV70long = GXt_int2;
            AV345GXV46 = 1;
            while ( AV345GXV46 <= AV166DP_AppMap_IdToGUIDCollection.Count )
            {
               AV167DP_AppMap_IdToGUID = ((SdtDP_AppMap_IdToGUID)AV166DP_AppMap_IdToGUIDCollection.Item(AV345GXV46));
               // Only the entry whose application id equals the translated id is matched against
               // the custom list.
               if ( AV167DP_AppMap_IdToGUID.gxTpr_Appid == AV70long )
               {
                  AV346GXV47 = 1;
                  while ( AV346GXV47 <= AV37Apps.gxTpr_Customimporttype.Count )
                  {
                     AV165App = ((SdtDP_AppsToImportSDT_App)AV37Apps.gxTpr_Customimporttype.Item(AV346GXV47));
                     // Both the GUID must match and Importpermissions must be set; the first such
                     // entry ends the inner loop.
                     if ( ( StringUtil.StrCmp(AV165App.gxTpr_Guid, AV167DP_AppMap_IdToGUID.gxTpr_Appguid) == 0 ) && AV165App.gxTpr_Importpermissions )
                     {
                        AV164ImportPrm = true;
                        if (true) break;
                     }
                     AV346GXV47 = (int)(AV346GXV47+1);
                  }
               }
               // Once a match is found, the outer search stops as well, so later list entries are
               // never examined.
               if ( AV164ImportPrm )
               {
                  if (true) break;
               }
               AV345GXV46 = (int)(AV345GXV46+1);
            }
         }
         else
         {
         }
      }
   }

}
