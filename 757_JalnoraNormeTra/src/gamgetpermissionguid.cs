/*
 * Returns a fixed GUID string for a known permission name, or an empty string for any other name.
 * execute runs the lookup synchronously and hands the result back through an out parameter.
 * executeUdp wraps execute and returns the result instead. executeSubmit runs the lookup on a
 * separate instance through Submit. On every path the input field is set, then initialize runs,
 * then executePrivate runs and ends by calling cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Resources;
namespace Jalnora.NormeTra
{
   public class gamgetpermissionguid : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and loads the data stores. IsMain is true so that
      /// cleanup closes the connections this instance opened.
      /// </summary>
      public gamgetpermissionguid( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      /// <summary>
      /// Nested use: shares the caller's context. IsMain stays false so that cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public gamgetpermissionguid( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The input is copied before initialize runs. The output is read only after executePrivate,
      /// because that is where AV8GUID gets its value.
      /// </summary>
      public void execute( string aP0_permission ,
                           out string aP1_GUID )
      {
         this.AV9permission = aP0_permission;
         this.AV8GUID = "" ;
         initialize();
         executePrivate();
         aP1_GUID=this.AV8GUID;
      }

      /// <summary>
      /// The private aP1_GUID field only serves as the out target here. The value returned is read
      /// from AV8GUID, which execute has just filled.
      /// </summary>
      public string executeUdp( string aP0_permission )
      {
         execute(aP0_permission, out aP1_GUID);
         return AV8GUID ;
      }

      /// <summary>
      /// The input and the caller's submit settings, applied through SetSubmitInitialConfig, go
      /// onto a new instance before its initialize runs. That instance is then handed to Submit,
      /// which runs executePrivateCatch with it as the state.
      /// </summary>
      public void executeSubmit( string aP0_permission ,
                                 out string aP1_GUID )
      {
         gamgetpermissionguid objgamgetpermissionguid;
         objgamgetpermissionguid = new gamgetpermissionguid();
         objgamgetpermissionguid.AV9permission = aP0_permission;
         objgamgetpermissionguid.AV8GUID = "" ;
         objgamgetpermissionguid.context.SetSubmitInitialConfig(context);
         objgamgetpermissionguid.initialize();
         Submit( executePrivateCatch,objgamgetpermissionguid);
         aP1_GUID=this.AV8GUID;
      }

      /// <summary>
      /// Any exception is written to the event log and then rethrown, so a failure in the submitted
      /// run is recorded and still propagates.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamgetpermissionguid)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 18 U6 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Each test compares the input against one name with StringUtil.StrCmp, and the first
         // match sets the result. For example, "Commit" fails the first ten tests and takes the
         // GUID on the eleventh branch.
         if ( StringUtil.StrCmp(AV9permission, "Publish") == 0 )
         {
            AV8GUID = "91CAB5DC-8583-498f-871D-2BED3C13B7ED";
         }
         else
         {
            if ( StringUtil.StrCmp(AV9permission, "ManageSecurity") == 0 )
            {
               AV8GUID = "A7B02199-979F-4f18-BF55-4BA831BA810F";
            }
            else
            {
               if ( StringUtil.StrCmp(AV9permission, "ManagePatterns") == 0 )
               {
                  AV8GUID = "86CD3B3A-63BB-4447-BE6F-02E314F286FE";
               }
               else
               {
                  if ( StringUtil.StrCmp(AV9permission, "ManageUserControls") == 0 )
                  {
                     AV8GUID = "3103A1BC-DC29-4ca4-A3F6-8AB734C67D0E";
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(AV9permission, "ManageExtensibility") == 0 )
                     {
                        AV8GUID = "83CF773F-E679-4905-8C1F-7FBAE0AE0005";
                     }
                     else
                     {
                        if ( StringUtil.StrCmp(AV9permission, "View") == 0 )
                        {
                           AV8GUID = "B6015E96-0B2C-43a1-B6C6-55193AE4B910";
                        }
                        else
                        {
                           if ( StringUtil.StrCmp(AV9permission, "ViewDocumentation") == 0 )
                           {
                              AV8GUID = "D77EDC2B-9E25-43ea-B50A-97CAC511FDD0";
                           }
                           else
                           {
                              if ( StringUtil.StrCmp(AV9permission, "EditDocumentation") == 0 )
                              {
                                 AV8GUID = "28AE596F-5DA2-4890-A886-9D2B8B91C5BA";
                              }
                              else
                              {
                                 if ( StringUtil.StrCmp(AV9permission, "KBManageSecurity") == 0 )
                                 {
                                    AV8GUID = "BE4557AF-5E27-41f7-98C9-8962FD0FA876";
                                 }
                                 else
                                 {
                                    if ( StringUtil.StrCmp(AV9permission, "ManageVersions") == 0 )
                                    {
                                       AV8GUID = "D284782D-546F-46fa-93C8-42DB08CF035A";
                                    }
                                    else
                                    {
                                       if ( StringUtil.StrCmp(AV9permission, "Commit") == 0 )
                                       {
                                          AV8GUID = "24DF2ED0-2693-4d9f-91E4-4A7614727124";
                                       }
                                       else
                                       {
                                          if ( StringUtil.StrCmp(AV9permission, "CommitToProtectedVersions") == 0 )
                                          {
                                             AV8GUID = "2136afe4-cf63-43f6-97fe-1b8aee2af55f";
                                          }
                                          else
                                          {
                                             if ( StringUtil.StrCmp(AV9permission, "Update") == 0 )
                                             {
                                                AV8GUID = "DC651A5E-3442-4973-8581-2BA18241BF8F";
                                             }
                                             else
                                             {
                                                if ( StringUtil.StrCmp(AV9permission, "Delete") == 0 )
                                                {
                                                   AV8GUID = "0E2B2568-2FCB-485f-9CBC-1ECD8AF542B2";
                                                }
                                                else
                                                {
                                                   if ( StringUtil.StrCmp(AV9permission, "ManageLocks") == 0 )
                                                   {
                                                      AV8GUID = "d1857cbc-72b0-4422-893f-6a527fcb687f";
                                                   }
                                                   else
                                                   {
                                                      // Reached for any name not in the chain, including
                                                      // an empty name, so callers receive an empty string
                                                      // rather than a GUID.
                                                      AV8GUID = "";
                                                   }
                                                }
                                             }
                                          }
                                       }
                                    }
                                 }
                              }
                           }
                        }
                     }
                  }
               }
            }
         }
         // Runs whether or not a name matched, closing connections only for a standalone instance
         // and ending with ExitApp.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Clears the result so that a reused instance never hands back the GUID from an earlier
      /// call.
      /// </summary>
      public override void initialize( )
      {
         AV8GUID = "";
      }

      /// <summary>
      /// AV9permission holds the input name and AV8GUID holds the result.
      /// </summary>
      private string AV9permission ;
      private string AV8GUID ;
      private string aP1_GUID ;
   }

}
