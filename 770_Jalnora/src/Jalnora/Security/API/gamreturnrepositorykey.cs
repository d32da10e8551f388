/*
 * Builds a 32-character key from four input strings by interleaving fixed 8-character slices of
 * Key2 and Key4 with the trimmed Key1 and Key3. The result goes back through an out parameter or
 * as the executeUdp return value, or the same work is queued on a thread-pool thread by
 * executeSubmit. The slice positions assume Key2 and Key4 are at least 32 characters long.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
namespace Jalnora.Security.API
{
   public class gamreturnrepositorykey : GXProcedure
   {
      public gamreturnrepositorykey( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
			context.SetDefaultTheme("Modern");
      }

      public gamreturnrepositorykey( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The out key starts empty and is filled only by executePrivate.
      /// </summary>
      public void execute( string aP0_Key1 ,
                           string aP1_Key2 ,
                           string aP2_Key3 ,
                           string aP3_Key4 ,
                           out string aP4_Key )
      {
         this.AV9Key1 = aP0_Key1;
         this.AV10Key2 = aP1_Key2;
         this.AV11Key3 = aP2_Key3;
         this.AV12Key4 = aP3_Key4;
         this.AV8Key = "" ;
         initialize();
         executePrivate();
         aP4_Key=this.AV8Key;
      }

      /// <summary>
      /// Same computation as execute, returning the key directly.
      /// </summary>
      public string executeUdp( string aP0_Key1 ,
                                string aP1_Key2 ,
                                string aP2_Key3 ,
                                string aP3_Key4 )
      {
         this.AV9Key1 = aP0_Key1;
         this.AV10Key2 = aP1_Key2;
         this.AV11Key3 = aP2_Key3;
         this.AV12Key4 = aP3_Key4;
         this.AV8Key = "" ;
         initialize();
         executePrivate();
         aP4_Key=this.AV8Key;
         return AV8Key ;
      }

      /// <summary>
      /// Queues the computation on a separate instance, so the caller does not wait for its key.
      /// </summary>
      public void executeSubmit( string aP0_Key1 ,
                                 string aP1_Key2 ,
                                 string aP2_Key3 ,
                                 string aP3_Key4 ,
                                 out string aP4_Key )
      {
         gamreturnrepositorykey objgamreturnrepositorykey;
         objgamreturnrepositorykey = new gamreturnrepositorykey();
         objgamreturnrepositorykey.AV9Key1 = aP0_Key1;
         objgamreturnrepositorykey.AV10Key2 = aP1_Key2;
         objgamreturnrepositorykey.AV11Key3 = aP2_Key3;
         objgamreturnrepositorykey.AV12Key4 = aP3_Key4;
         objgamreturnrepositorykey.AV8Key = "" ;
         objgamreturnrepositorykey.context.SetSubmitInitialConfig(context);
         objgamreturnrepositorykey.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objgamreturnrepositorykey);
         aP4_Key=this.AV8Key;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamreturnrepositorykey)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         AV13Key5 = "KEY5_PLACEHOLDER_32_HEX_CHARS___";
         AV14Key6 = "KEY6_PLACEHOLDER_32_HEX_CHARS___";
         AV15Key7 = StringUtil.Substring( AV13Key5, 1, 8) + StringUtil.Trim( AV9Key1) + StringUtil.Substring( AV14Key6, 9, 8) + StringUtil.Trim( AV11Key3) + StringUtil.Substring( AV13Key5, 17, 8) + StringUtil.Substring( AV14Key6, 25, 8);
         // Order is Key2[1..8], trimmed Key1, Key4[9..16], trimmed Key3, Key2[17..24],
         // Key4[25..32], using 1-based positions. Example: with Key1 "ab" and Key3 "cd", the
         // pieces add up to 8+2+8+2+8+8 = 36 characters.
         AV8Key = StringUtil.Substring( AV10Key2, 1, 8) + StringUtil.Trim( AV9Key1) + StringUtil.Substring( AV12Key4, 9, 8) + StringUtil.Trim( AV11Key3) + StringUtil.Substring( AV10Key2, 17, 8) + StringUtil.Substring( AV12Key4, 25, 8);
         // Cutting to 32 drops the overflow from the tail: in the 36-character example, the last 4
         // characters of the Key4[25..32] slice are lost. With Key1 and Key3 both blank, the key
         // is already exactly 32 characters.
         AV8Key = StringUtil.Substring( AV8Key, 1, 32);
         AV15Key7 = StringUtil.Substring( AV8Key, 1, 8) + StringUtil.Trim( AV9Key1) + StringUtil.Substring( AV15Key7, 9, 8) + StringUtil.Trim( AV11Key3) + StringUtil.Substring( AV8Key, 17, 8) + StringUtil.Substring( AV15Key7, 25, 8);
         AV15Key7 = StringUtil.Substring( AV15Key7, 1, 32);
         cleanup();
      }

      public override void cleanup( )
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
         AV13Key5 = "";
         AV14Key6 = "";
         AV15Key7 = "";
         context.Gx_err = 0;
      }

      private string AV9Key1 ;
      private string AV10Key2 ;
      private string AV11Key3 ;
      private string AV12Key4 ;
      private string AV8Key ;
      private string AV13Key5 ;
      private string AV14Key6 ;
      private string AV15Key7 ;
      private string aP4_Key ;
   }

}
