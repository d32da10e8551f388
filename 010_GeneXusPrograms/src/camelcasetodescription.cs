/*
 * Turns a camel-case string into words by inserting spaces where the character kind changes. The
 * input is split into pieces that executePrivate walks one at a time, comparing each with the one
 * before it. A space goes before an uppercase letter that follows a lowercase letter, before a
 * digit that follows a non-digit, and before a non-digit that follows a digit. Trailing and
 * leading blanks are trimmed at the end. execute returns the result through an out parameter,
 * executeUdp returns it directly, and executeSubmit runs the work on the thread pool.
 */
using System;
using System.Drawing.Printing;
using System.Runtime.Caching;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Encryption;
using GeneXus.Search;
namespace GeneXus.Programs
{
   public class camelcasetodescription : GXProcedure
   {
      public camelcasetodescription( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public camelcasetodescription( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Clears the output, resets the working fields and runs the conversion synchronously before
      /// copying AV8Str to the out parameter.
      /// </summary>
      public void execute( string aP0_CamelStr ,
                           out string aP1_Str )
      {
         this.AV9CamelStr = aP0_CamelStr;
         this.AV8Str = "" ;
         initialize();
         executePrivate();
         aP1_Str=this.AV8Str;
      }

      /// <summary>
      /// Routes the out value into the aP1_Str field and returns the same text held in AV8Str.
      /// </summary>
      public string executeUdp( string aP0_CamelStr )
      {
         execute(aP0_CamelStr, out aP1_Str);
         return AV8Str ;
      }

      /// <summary>
      /// Starts the conversion on a new instance via the thread pool and returns at once, without
      /// waiting for that instance to finish.
      /// </summary>
      public void executeSubmit( string aP0_CamelStr ,
                                 out string aP1_Str )
      {
         camelcasetodescription objcamelcasetodescription;
         objcamelcasetodescription = new camelcasetodescription();
         objcamelcasetodescription.AV9CamelStr = aP0_CamelStr;
         objcamelcasetodescription.AV8Str = "" ;
         objcamelcasetodescription.context.SetSubmitInitialConfig(context);
         objcamelcasetodescription.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objcamelcasetodescription);
         aP1_Str=this.AV8Str;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((camelcasetodescription)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GXquery40U2HF", e);
            throw(e);
         }
      }

      void executePrivate( )
      {
         /* GeneXus formulas */
         AV10Chars = GxRegex.Split(AV9CamelStr,"");
         AV8Str = "";
         AV12AntChar = "";
         AV15GXV1 = 1;
         while ( AV15GXV1 <= AV10Chars.Count )
         {
            AV11Char = AV10Chars.GetString(AV15GXV1);
            // A letter counts as uppercase when upper-casing leaves it unchanged but lower-casing
            // changes it, so digits and symbols never qualify; for example "camelCase" becomes
            // "camel Case", while "HTTPServer" stays unchanged because each capital follows
            // another capital.
            if ( ( StringUtil.StrCmp(AV11Char, StringUtil.Upper( AV11Char)) == 0 ) && ( StringUtil.StrCmp(AV11Char, StringUtil.Lower( AV11Char)) != 0 ) )
            {
               if ( ( StringUtil.StrCmp(AV12AntChar, StringUtil.Lower( AV12AntChar)) == 0 ) && ( StringUtil.StrCmp(AV12AntChar, StringUtil.Upper( AV12AntChar)) != 0 ) )
               {
                  AV8Str = AV8Str + " ";
               }
            }
            // A piece counts as a digit when converting it to a number and printing that number
            // back gives the same text; "item2" becomes "item 2". The previous piece starts empty,
            // so a leading digit also gets a space, and the final trim removes it.
            if ( ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Str( NumberUtil.Val( AV11Char, "."), 10, 0)), AV11Char) == 0 ) )
            {
               if ( ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Str( NumberUtil.Val( AV12AntChar, "."), 10, 0)), AV12AntChar) != 0 ) )
               {
                  AV8Str = AV8Str + " ";
               }
            }
            // A switch from a digit back to a non-digit also gets a space, so "2items" becomes "2
            // items".
            if ( ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Str( NumberUtil.Val( AV11Char, "."), 10, 0)), AV11Char) != 0 ) && ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Str( NumberUtil.Val( AV12AntChar, "."), 10, 0)), AV12AntChar) == 0 ) )
            {
               AV8Str = AV8Str + " ";
            }
            AV8Str = AV8Str + AV11Char;
            AV12AntChar = AV11Char;
            AV15GXV1 = (int)(AV15GXV1+1);
         }
         // Removes the space that can be added before the first character.
         AV8Str = StringUtil.Trim( AV8Str);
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
         AV10Chars = new GxSimpleCollection();
         AV12AntChar = "";
         AV11Char = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// AV15GXV1 is the 1-based loop index into AV10Chars.
      /// </summary>
      private int AV15GXV1 ;
      private String AV9CamelStr ;
      private String AV8Str ;
      private String AV12AntChar ;
      private String AV11Char ;
      private String aP1_Str ;
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection AV10Chars ;
   }

}
