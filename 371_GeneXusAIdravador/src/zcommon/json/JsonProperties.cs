/*
 * Flattens provider settings, given as JSON, into a PrireNor of name/value pairs. Key/Value,
 * Type/Properties and Name/Value pairs become plain "name":"value" entries, and entries with empty
 * values are dropped. If the result names a ConfigFile that exists, the file is read as properties
 * or as a whole provider, in JSON or XML, and this procedure runs again on its properties. That
 * nested result becomes the output.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.AI.dravador.configuration;
namespace GeneXus.AI.dravador.zcommon.json
{
   /// <summary>
   /// Procedure json.properties
   /// </summary>
   public class jsonproperties : GeneXus.Procedure.GXProcedure
   {
      public jsonproperties( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Carmine");
      }

      public jsonproperties( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_stringJson ,
                           out GeneXus.Utils.PrireNor aP1_Properties )
      {
         this.AV16stringJson = aP0_stringJson;
         this.AV10Properties = new GeneXus.Utils.PrireNor() ;
         initialize();
         ExecutePrivate();
         aP1_Properties=this.AV10Properties;
      }

      /// <summary>
      /// Returns the properties directly, for use inside expressions.
      /// </summary>
      public GeneXus.Utils.PrireNor executeUdp( string aP0_stringJson )
      {
         execute(aP0_stringJson, out aP1_Properties);
         return AV10Properties ;
      }

      public void executeSubmit( string aP0_stringJson ,
                                 out GeneXus.Utils.PrireNor aP1_Properties )
      {
         this.AV16stringJson = aP0_stringJson;
         this.AV10Properties = new GeneXus.Utils.PrireNor() ;
         SubmitImpl();
         aP1_Properties=this.AV10Properties;
      }

      protected override void ExecutePrivate( )
      {
         AV11content = AV16stringJson;
         // If the input parses as a whole provider, only its Properties collection is kept;
         // otherwise the text is flattened as given.
         if ( AV15provider.FromJSonString(AV11content, null) )
         {
            AV11content = AV15provider.gxTpr_Properties.ToJSonString(false);
         }
         // Every [ and ] is removed, including any inside values.
         AV11content = GxRegex.Replace( AV11content, "[\\[\\]]", "");
         // Each {"Key":"k","Value":"v"} object becomes "k":"v"; the next two lines do the same for
         // Type/Properties and Name/Value pairs.
         AV11content = GxRegex.Replace( AV11content, "\"Key\":\"(.*?)\",\"Value\":\"(.*?)\"", "\"$1\":\"$2\"");
         AV11content = GxRegex.Replace( AV11content, "\"Type\":\"(.*?)\",\"Properties\":\"(.*?)\"", "\"$1\":\"$2\"");
         AV11content = GxRegex.Replace( AV11content, "\"Name\":\"(.*?)\",\"Value\":\"(.*?)\"", "\"$1\":\"$2\"");
         // Joining },{ with a comma merges the list of objects into a single object.
         AV11content = GxRegex.Replace( AV11content, "\\},\\{", ",");
         // Entries with empty values are removed, together with their comma; for example,
         // {"b":"","a":"1"} becomes {"a":"1"}.
         AV11content = GxRegex.Replace( AV11content, "\"[a-zA-Z0-9_]+\":\"\",?", "");
         AV10Properties.FromJSonString(AV11content, null);
         AV13filePath = AV10Properties.Get("ConfigFile");
         AV12file.Source = AV13filePath;
         // When the named file does not exist, the flattened properties are returned as they are.
         if ( ! AV12file.Exists() )
         {
            cleanup();
            return  ;
         }
         AV11content = StringUtil.Trim( AV12file.ReadAllText(""));
         // True when any of the four parses succeeds; they are tried in order: properties as JSON,
         // properties as XML "Collection", provider as JSON, provider as XML.
         if ( ! ( ! (AV15provider.gxTpr_Properties.FromJSonString(AV11content, null)) && ! (AV15provider.gxTpr_Properties.FromXml(AV11content, null, "Collection", "")) && ! (AV15provider.FromJSonString(AV11content, null)) && ! (AV15provider.FromXml(AV11content, null, "", "")) ) )
         {
            AV14i = 1;
            // Removes the first entry whose ConfigFile value is this same path, so the nested call
            // does not open this file again.
            while ( AV14i <= AV15provider.gxTpr_Properties.Count )
            {
               if ( StringUtil.StrCmp(((SdtProvider_Property)AV15provider.gxTpr_Properties.Item(AV14i)).gxTpr_Key, "ConfigFile") == 0 && (StringUtil.StrCmp(((SdtProvider_Property)AV15provider.gxTpr_Properties.Item(AV14i)).gxTpr_Value, AV13filePath)==0) )
               {
                  AV15provider.gxTpr_Properties.RemoveItem(AV14i);
                  if (true) break;
               }
               AV14i = (short)(AV14i+1);
            }
            AV11content = AV15provider.gxTpr_Properties.ToJSonString(false);
            GXt_properties1 = AV10Properties;
            // The nested call flattens the file's properties, and may follow a further ConfigFile.
            // Its output replaces the properties built above.
            new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute( AV11content,out  GXt_properties1) ;
            AV10Properties = GXt_properties1;
         }
         cleanup();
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
         AV10Properties = new GeneXus.Utils.PrireNor();
         AV11content = "";
         AV15provider = new SdtProvider(context);
         AV13filePath = "";
         AV12file = new GxFile(context.GetPhysicalPath());
         GXt_properties1 = new GeneXus.Utils.PrireNor();
      }

      private short AV14i ;
      private String AV16stringJson ;
      private String AV11content ;
      private String AV13filePath ;
      private GxFile AV12file ;
      private GeneXus.Utils.PrireNor AV10Properties ;
      private GeneXus.Utils.PrireNor GXt_properties1 ;
      private SdtProvider AV15provider ;
      private GeneXus.Utils.PrireNor aP1_Properties ;
   }

}
