/*
 * Builds a CSV data file from a model definition and labels each row as TRAIN, TEST or VALIDATION.
 * The split procedure first checks the definition's split sizes, name, loader, inputs and output,
 * and fills in default sizes. It then prepares a work directory and a fresh CSV file and writes
 * the header (S121). Next it pulls the dataset page by page from a loader object resolved by name
 * at run time. Rows that already carry a purpose are written as they are, and the rest are
 * shuffled and shared out by the size fractions, each row going through S111. At the end it reads
 * the file back to count rows per purpose and logs a summary (S131).
 */
namespace GeneXus.AI.dravador.custom.utils
{
   using System;
   using System.Collections.Generic;
   using System.Data;
   using System.Xml.Serialization;
   using GeneXus;
   using GeneXus.Application;
   using GeneXus.Http;
   using GeneXus.Http.Server;
   using GeneXus.Http.Client;
   using GeneXus.Metadata;
   using GeneXus.Procedure;
   using GeneXus.Service;
   using GeneXus.Utils;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Security;
   using System.Net.Security;
   using GxClasses.Helpers;

   public class split: GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context and loads the data stores, and IsMain makes
      /// cleanup close the connections too.
      /// </summary>
      public split( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Runs inside a caller's context, so cleanup leaves that caller's connections open.
      /// </summary>
      public split( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Stores the definition, resets Messages and DataPath, then runs the procedure. Callers
      /// should read Messages before they trust DataPath, because a failed check returns early and
      /// can leave the path empty or pointing at a partly written file.
      /// </summary>
      public void execute( SdtDefinition aP0_definition ,
                           out GXBaseCollection<SdtMessages_Message> aP1_Messages ,
                           out string aP2_DataPath )
      {
         this.AV47definition = aP0_definition;
         this.AV23Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
         this.AV46DataPath = "" ;
         initialize();
         ExecutePrivate();
         aP1_Messages=this.AV23Messages;
         aP2_DataPath=this.AV46DataPath;
      }

      /// <summary>
      /// Wraps execute for callers that want the CSV path as the return value.
      /// </summary>
      public string executeUdp( SdtDefinition aP0_definition ,
                                out GXBaseCollection<SdtMessages_Message> aP1_Messages )
      {
         execute(aP0_definition, out aP1_Messages, out aP2_DataPath);
         return AV46DataPath ;
      }

      /// <summary>
      /// Same inputs and outputs as execute, but the run goes through SubmitImpl.
      /// </summary>
      public void executeSubmit( SdtDefinition aP0_definition ,
                                 out GXBaseCollection<SdtMessages_Message> aP1_Messages ,
                                 out string aP2_DataPath )
      {
         this.AV47definition = aP0_definition;
         this.AV23Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
         this.AV46DataPath = "" ;
         SubmitImpl();
         aP1_Messages=this.AV23Messages;
         aP2_DataPath=this.AV46DataPath;
      }

      protected override void ExecutePrivate( )
      {
         AV20logProperties = new GeneXus.Utils.PrireNor() ;
         AV20logProperties.Set("Definition", AV47definition.ToJSonString(false, true));
         new GeneXus.AI.dravador.zcommon.debug.log(context ).execute(  AV20logProperties.ToJSonString(),  AV58Pgmname) ;
         AV14datasetObjectName = AV47definition.gxTpr_Dataset.gxTpr_Loader;
         // Keeps only the text after the last "/" of the loader reference, and the next line cuts
         // that at the first "?". For example "loaders/loaddata?mode=1" becomes "loaddata".
         AV14datasetObjectName = StringUtil.Substring( AV14datasetObjectName, StringUtil.StringSearchRev( AV14datasetObjectName, "/", -1)+1, -1);
         AV14datasetObjectName = StringUtil.Substring( AV14datasetObjectName, 1, StringUtil.StringSearch( AV14datasetObjectName, "?", 1)-1);
         AV14datasetObjectName = StringUtil.StringReplace( AV14datasetObjectName, ".asxp", "");
         AV54training = AV47definition.gxTpr_Dataset.gxTpr_Option.gxTpr_Size.gxTpr_Training;
         AV53testing = AV47definition.gxTpr_Dataset.gxTpr_Option.gxTpr_Size.gxTpr_Testing;
         // The decimal literals are 1.0 and 0.1 (scale 1). This rejects sizes that add up to more
         // than 1.0, or a testing size above the training size. It runs before the zero defaults
         // below.
         if ( (AV54training+AV53testing>new decimal(10,0,0,false, 1)) || (AV53testing>AV54training) )
         {
            new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI5003",  1,  "Training-size must be higher than testing-size and both must not sum up more than 1", ref  AV23Messages) ;
            cleanup();
            return  ;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV47definition.gxTpr_Name)) )
         {
            new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI5003",  1,  "Dataset name undefined", ref  AV23Messages) ;
            cleanup();
            return  ;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14datasetObjectName)) )
         {
            new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI5003",  1,  "Loader object undefined", ref  AV23Messages) ;
            cleanup();
            return  ;
         }
         if ( ((System.Collections.Generic.List<SdtDefinition_Input_Feature>)(AV47definition.gxTpr_Input.gxTpr_Features)).Count == 0 )
         {
            new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI5003",  1,  "Undefined inputs", ref  AV23Messages) ;
            cleanup();
            return  ;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV47definition.gxTpr_Output.gxTpr_Type)) )
         {
            new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI5003",  1,  "Undefined output", ref  AV23Messages) ;
            cleanup();
            return  ;
         }
         AV35seed = AV47definition.gxTpr_Dataset.gxTpr_Option.gxTpr_Seed;
         // A testing size of 0 becomes 0.1. A training size of 0 becomes 1.0 minus testing minus
         // 0.1. For example, testing 0.2 gives training 0.7, which leaves about 0.1 of each page
         // for validation.
         if ( Convert.ToDecimal(0) == AV53testing )
         {
            AV53testing = new decimal(1,0,0,false, 1);
         }
         if ( Convert.ToDecimal(0) == AV54training )
         {
            AV54training = new decimal(10,0,0,false, 1)-AV53testing-new decimal(1,0,0,false, 1);
         }
         // Starts a new property set for the summary that S131 logs, so the Definition logged
         // above is not repeated in it.
         AV20logProperties = new GeneXus.Utils.PrireNor() ;
         new GeneXus.AI.dravador.custom.utils.workdir(context ).execute(  AV47definition, out  AV29path) ;
         // The work directory is emptied unless the output is Numeric; in both cases it is then
         // created if needed.
         if ( StringUtil.StrCmp(AV47definition.gxTpr_Output.gxTpr_Type, "Numeric") != 0 )
         {
            new GeneXus.AI.dravador.zcommon.file.server.cleandirectory(context ).execute(  AV29path) ;
         }
         new GeneXus.AI.dravador.zcommon.file.server.createdirectory(context ).execute(  AV29path) ;
         // Spaces in the dataset name become underscores. For example "My Set" gives
         // "<workdir>/My_Set.csv".
         AV46DataPath = StringUtil.Format( "%1/%2.csv", AV29path, StringUtil.StringReplace( AV47definition.gxTpr_Name, " ", "_"), "", "", "", "", "", "", "");
         AV16file.Source = AV46DataPath;
         // An earlier file of the same name is deleted first. If the delete fails, the run stops
         // with GXAI4019, the error text and the absolute path.
         if ( AV16file.Exists() )
         {
            AV16file.Delete();
            if ( AV16file.ErrCode != 0 )
            {
               new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI4019",  1,  StringUtil.Format( "%1 (%2)", AV16file.ErrDescription, AV16file.GetAbsoluteName(), "", "", "", "", "", "", ""), ref  AV23Messages) ;
               cleanup();
               return  ;
            }
         }
         AV16file.Create();
         // Opens the delimited writer with a comma separator and UTF-8. From here on, each dfwptxt
         // or dfwpnum call writes one field, and dfwnext ends the record.
         AV34ret = (short)(context.FileIOInstance.dfwopen(AV46DataPath, ",", "", 0, "UTF-8"));
         S121 ();
         if (returnInSub) { cleanup(); return; }
         // Saves the session's GXAI_TRACE value and sets it to "false" while the loader runs. The
         // saved value is put back after the loop.
         AV22logValue = AV44WebSession.Get("GXAI_TRACE");
         AV44WebSession.Set("GXAI_TRACE", "false");
         AV27pageSize = AV47definition.gxTpr_Dataset.gxTpr_Option.gxTpr_Batch;
         // A batch option of 0 means pages of 64 rows.
         AV27pageSize = (short)((AV27pageSize!=0) ? AV27pageSize : 64);
         AV25pageNum = 1;
         while ( true )
         {
            try
            {
               // The loader is called by name with page number, page size and the dataset
               // collection. When the call succeeds and args still has three entries, all three
               // values are read back, so the loader can change the page, the size or the rows.
               args = new Object[] {(short)AV25pageNum,(short)AV27pageSize,(GXBaseCollection<SdtData>)AV12dataset} ;
               ClassLoader.WebExecute(AV14datasetObjectName, "GeneXus.AI", AV14datasetObjectName.ToLower().Trim(), new Object[] {context }, "execute", args);
               if ( ( args != null ) && ( args.Length == 3 ) )
               {
                  AV25pageNum = (short)(args[0]) ;
                  AV27pageSize = (short)(args[1]) ;
                  AV12dataset = (GXBaseCollection<SdtData>)(args[2]) ;
               }
            }
            catch ( GxClassLoaderException )
            {
               // If the loader can't be loaded as a class, the context gets a link to a web page
               // of that name instead, with ".aspx" added when the name doesn't already end in it.
               // Page number and size go in as URL-encoded parameters.
               if ( ( AV14datasetObjectName.Trim().Length < 6 ) || ( AV14datasetObjectName.Substring( AV14datasetObjectName.Trim().Length - 5, 5) != ".aspx" ) )
               {
                  context.wjLoc = formatLink(AV14datasetObjectName+".aspx", new object[] {GXUtil.UrlEncode(StringUtil.LTrimStr((decimal)(AV25pageNum),4,0)),GXUtil.UrlEncode(StringUtil.LTrimStr((decimal)(AV27pageSize),4,0))}, new string[] {}) ;
               }
               else
               {
                  context.wjLoc = formatLink(AV14datasetObjectName, new object[] {GXUtil.UrlEncode(StringUtil.LTrimStr((decimal)(AV25pageNum),4,0)),GXUtil.UrlEncode(StringUtil.LTrimStr((decimal)(AV27pageSize),4,0))}, new string[] {}) ;
               }
            }
            AV26pageQty = (short)(AV12dataset.Count);
            // A page with no rows ends the paging loop.
            if ( AV26pageQty == 0 )
            {
               if (true) break;
            }
            // The bracketed name asks for a descending sort, which puts rows with a preset purpose
            // ahead of the empty ones. The inner loop writes those rows with their own purpose and
            // stops at the first row that has none.
            AV12dataset.Sort("[Purpose]");
            while ( (AV12dataset.Count>0) )
            {
               AV11data = ((SdtData)AV12dataset.Item(1));
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11data.gxTpr_Purpose)) )
               {
                  break;
               }
               S111 ();
               if (returnInSub) { cleanup(); return; }
               AV12dataset.RemoveItem(1);
            }
            // Only rows without a purpose are shuffled, using the definition's seed.
            new GeneXus.AI.dravador.custom.utils.shuffle(context ).execute( ref  AV12dataset, ref  AV35seed) ;
            // Train and test counts are the page's remaining row count times each fraction,
            // rounded to whole rows. Validation gets the rest. For example, 50 rows with 0.7 and
            // 0.2 give 35 train, 10 test and 5 validation.
            AV41train = (int)(Math.Round(NumberUtil.Round( AV12dataset.Count*AV54training, 0), 18, MidpointRounding.ToEven));
            AV39test = (int)(Math.Round(NumberUtil.Round( AV12dataset.Count*AV53testing, 0), 18, MidpointRounding.ToEven));
            AV43validation = (int)(AV12dataset.Count-(AV41train+AV39test));
            // Rows are written in that order: validation first, then test, then train, each taken
            // from the front of the shuffled collection.
            while ( (AV12dataset.Count>0) && ( AV43validation>0))
            {
               AV11data = ((SdtData)AV12dataset.Item(1));
               AV11data.gxTpr_Purpose = "VALIDATION";
               S111 ();
               if (returnInSub) { cleanup(); return; }
               AV12dataset.RemoveItem(1);
               AV43validation = (int)(AV43validation-1);
            }
            while ( (AV12dataset.Count>0) && ( AV39test>0))
            {
               AV11data = ((SdtData)AV12dataset.Item(1));
               AV11data.gxTpr_Purpose = "TEST";
               S111 ();
               if (returnInSub) { cleanup(); return; }
               AV12dataset.RemoveItem(1);
               AV39test = AV39test-1;
            }
            while ( (AV12dataset.Count>0) && ( AV41train>0))
            {
               AV11data = ((SdtData)AV12dataset.Item(1));
               AV11data.gxTpr_Purpose = "TRAIN";
               S111 ();
               if (returnInSub) { cleanup(); return; }
               AV12dataset.RemoveItem(1);
               AV41train = AV41train-1;
            }
            // Paging stops once a page returns no more rows than the page size; otherwise the next
            // page number is requested.
            if ( AV26pageQty <= AV27pageSize )
            {
               break;
            }
            AV25pageNum = (short)(AV25pageNum+1);
         }
         // Closes the writer before S131 reads the same file back.
         AV34ret = (short)(context.FileIOInstance.dfwclose());
         AV44WebSession.Set("GXAI_TRACE", AV22logValue);
         S131 ();
         if (returnInSub) { cleanup(); return; }
         cleanup();
      }

      /// <summary>
      /// Writes one row (AV11data) as a single CSV record in the same column order as the header.
      /// If the row's feature count differs from the definition's, it raises GXAI5003 and sets
      /// returnInSub, which makes every caller stop the run.
      /// </summary>
      protected void S111( )
      {
         /* 'WRITEDATA' Routine */
         returnInSub = false;
         if ( AV11data.gxTpr_Input.gxTpr_Features.Count != AV47definition.gxTpr_Input.gxTpr_Features.Count )
         {
            new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI5003",  1,  StringUtil.Format( "Data item has %1 elements but definition requires %2", StringUtil.LTrimStr( (decimal)(AV11data.gxTpr_Input.gxTpr_Features.Count), 9, 0), StringUtil.LTrimStr( (decimal)(AV47definition.gxTpr_Input.gxTpr_Features.Count), 9, 0), "", "", "", "", "", "", ""), ref  AV23Messages) ;
            returnInSub = true;
            return;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11data.gxTpr_Purpose)) )
         {
            AV11data.gxTpr_Purpose = "UNASSIGNED";
         }
         // The purpose is always the first column, matching the PURPOSE header.
         AV34ret = (short)(context.FileIOInstance.dfwptxt(AV11data.gxTpr_Purpose, 0));
         AV50i = 1;
         while ( AV50i <= AV11data.gxTpr_Input.gxTpr_Features.Count )
         {
            AV18input = (string)(AV11data.gxTpr_Input.gxTpr_Features.Item(AV50i));
            // Each feature value is formatted according to the type of the definition feature at
            // the same position (the list is zero-based, so the index is AV50i-1).
            if ( StringUtil.StrCmp(AV47definition.gxTpr_Input.gxTpr_Features[AV50i-1].gxTpr_Type, "Numeric") == 0 )
            {
               // Numeric text is parsed with "." as the decimal separator and written with 5
               // decimals.
               AV34ret = (short)(context.FileIOInstance.dfwpnum(NumberUtil.Val( AV18input, "."), 5));
            }
            else if ( StringUtil.StrCmp(AV47definition.gxTpr_Input.gxTpr_Features[AV50i-1].gxTpr_Type, "Boolean") == 0 )
            {
               // Boolean is written as 1 only for "true" in any letter case; every other value is
               // written as 0.
               AV34ret = (short)(context.FileIOInstance.dfwpnum((short)(((StringUtil.StrCmp(StringUtil.Lower( AV18input), "true")==0) ? 1 : 0)), 5));
            }
            else
            {
               if ( StringUtil.StrCmp(AV47definition.gxTpr_Input.gxTpr_Features[AV50i-1].gxTpr_Type, "Media") == 0 )
               {
                  // Media values are turned from a URI into a path, and backslashes become "/". If
                  // the conversion adds any message, the routine returns before the record is
                  // finished.
                  new GeneXus.AI.dravador.zcommon.file.uritopath(context ).execute(  AV18input, ref  AV23Messages, out  AV18input) ;
                  if ( AV23Messages.Count > 0 )
                  {
                     return  ;
                  }
                  AV18input = StringUtil.StringReplace( AV18input, "\\", "/");
               }
               else if ( StringUtil.StrCmp(AV47definition.gxTpr_Input.gxTpr_Features[AV50i-1].gxTpr_Type, "Text") == 0 )
               {
                  new GeneXus.AI.dravador.zcommon.csv.escape(context ).execute(  AV18input, out  AV18input) ;
               }
               else if ( StringUtil.StrCmp(AV47definition.gxTpr_Input.gxTpr_Features[AV50i-1].gxTpr_Type, "Label") == 0 )
               {
                  // Label inputs are uppercased, whitespace runs become "_", and characters
                  // outside A-Z, 0-9, "-" and "_" are removed. For example "dark red!" becomes
                  // "DARK_RED".
                  AV18input = StringUtil.Upper( AV18input);
                  AV18input = GeneXus.Utils.GxRegex.Replace(AV18input, "\\s+", "_");
                  AV18input = GeneXus.Utils.GxRegex.Replace(AV18input, "[^A-Z0-9-_]+", "");
               }
               AV34ret = (short)(context.FileIOInstance.dfwptxt(AV18input, 0));
            }
            AV50i = (short)(AV50i+1);
         }
         if ( StringUtil.StrCmp(AV47definition.gxTpr_Output.gxTpr_Type, "Numeric") == 0 )
         {
            AV34ret = (short)(context.FileIOInstance.dfwpnum(AV11data.gxTpr_Output.gxTpr_Numeric, 5));
         }
         else
         {
            // The output label is written in its own letter case. Whitespace becomes "_", other
            // punctuation is removed, and a trailing run of zeros (with an optional dot before it)
            // is removed. For example "Cat A" becomes "Cat_A".
            AV19label = AV11data.gxTpr_Output.gxTpr_Label;
            AV19label = GeneXus.Utils.GxRegex.Replace(AV19label, "\\s+", "_");
            AV19label = GeneXus.Utils.GxRegex.Replace(AV19label, "[^a-zA-Z0-9-_]+", "");
            AV19label = GeneXus.Utils.GxRegex.Replace(AV19label, "\\.?0+$", "");
            AV34ret = (short)(context.FileIOInstance.dfwptxt(AV19label, 0));
            // Regions outputs add top, left, width and height as whole numbers after the label.
            if ( StringUtil.StrCmp(AV47definition.gxTpr_Output.gxTpr_Type, "Regions") == 0 )
            {
               AV34ret = (short)(context.FileIOInstance.dfwpnum(AV11data.gxTpr_Output.gxTpr_Region.gxTpr_Top, 0));
               AV34ret = (short)(context.FileIOInstance.dfwpnum(AV11data.gxTpr_Output.gxTpr_Region.gxTpr_Left, 0));
               AV34ret = (short)(context.FileIOInstance.dfwpnum(AV11data.gxTpr_Output.gxTpr_Region.gxTpr_Width, 0));
               AV34ret = (short)(context.FileIOInstance.dfwpnum(AV11data.gxTpr_Output.gxTpr_Region.gxTpr_Height, 0));
            }
         }
         AV34ret = (short)(context.FileIOInstance.dfwnext());
      }

      /// <summary>
      /// Writes the header: PURPOSE, one name per input feature, the output type in upper case and,
      /// for Regions, TOP, LEFT, WIDTH and HEIGHT.
      /// </summary>
      protected void S121( )
      {
         /* 'WRITEHEADER' Routine */
         returnInSub = false;
         AV34ret = (short)(context.FileIOInstance.dfwptxt("PURPOSE", 0));
         AV49featureCountProperties = new GeneXus.Utils.PrireNor() ;
         AV59GXV1 = 1;
         while ( AV59GXV1 <= AV47definition.gxTpr_Input.gxTpr_Features.Count )
         {
            AV48feature = ((SdtDefinition_Input_Feature)AV47definition.gxTpr_Input.gxTpr_Features.Item(AV59GXV1));
            // An unnamed feature gets its type plus a running number per type, and that name is
            // stored back into the definition. For example two unnamed Text features become Text_1
            // and Text_2.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV48feature.gxTpr_Name)) )
            {
               AV9count = (short)(NumberUtil.Val( AV49featureCountProperties.Get(AV48feature.gxTpr_Type), ".")+1);
               AV48feature.gxTpr_Name = StringUtil.Format( "%1_%2", AV48feature.gxTpr_Type, StringUtil.LTrimStr( (decimal)(AV9count), 4, 0), "", "", "", "", "", "", "");
               AV49featureCountProperties.Set(AV48feature.gxTpr_Type, StringUtil.Trim( StringUtil.Str( (decimal)(AV9count), 4, 0)));
            }
            AV34ret = (short)(context.FileIOInstance.dfwptxt(AV48feature.gxTpr_Name, 0));
            AV59GXV1 = (int)(AV59GXV1+1);
         }
         AV34ret = (short)(context.FileIOInstance.dfwptxt(StringUtil.Upper( AV47definition.gxTpr_Output.gxTpr_Type), 0));
         if ( StringUtil.StrCmp(AV47definition.gxTpr_Output.gxTpr_Type, "Regions") == 0 )
         {
            AV34ret = (short)(context.FileIOInstance.dfwptxt("TOP", 0));
            AV34ret = (short)(context.FileIOInstance.dfwptxt("LEFT", 0));
            AV34ret = (short)(context.FileIOInstance.dfwptxt("WIDTH", 0));
            AV34ret = (short)(context.FileIOInstance.dfwptxt("HEIGHT", 0));
         }
         AV34ret = (short)(context.FileIOInstance.dfwnext());
      }

      /// <summary>
      /// Reads the finished CSV back and counts rows by their first field, then logs the run
      /// settings and totals.
      /// </summary>
      protected void S131( )
      {
         returnInSub = false;
         AV51purposeCountProperties = new GeneXus.Utils.PrireNor() ;
         AV16file.Source = AV46DataPath;
         AV61GXV3 = 1;
         AV60GXV2 = AV16file.ReadAllLines("");
         while ( AV61GXV3 <= AV60GXV2.Count )
         {
            AV52row = StringUtil.Trim( AV60GXV2.GetString(AV61GXV3));
            // Keeps the text before the first comma, then capitalizes it. For example "TRAIN"
            // becomes "Train" and the header's "PURPOSE" becomes "Purpose"; that entry is removed
            // after the loop.
            AV52row = StringUtil.Substring( AV52row, 1, StringUtil.StringSearch( AV52row, ",", 1)-1);
            AV52row = StringUtil.Upper( StringUtil.CharAt( AV52row, 1))+StringUtil.Lower( StringUtil.Substring( AV52row, 2, -1));
            AV9count = (short)(NumberUtil.Val( AV51purposeCountProperties.Get(AV52row), ".")+1);
            AV51purposeCountProperties.Set(AV52row, StringUtil.Trim( StringUtil.Str( (decimal)(AV9count), 4, 0)));
            AV61GXV3 = (int)(AV61GXV3+1);
         }
         AV51purposeCountProperties.Remove("Purpose");
         // Count is the file's line count minus one for the header.
         AV51purposeCountProperties.Set("Count", StringUtil.Format( "%1", StringUtil.LTrimStr( (decimal)(AV16file.ReadAllLines("").Count-1), 9, 0), "", "", "", "", "", "", "", ""));
         AV20logProperties.Set("BatchSize", StringUtil.Trim( StringUtil.Str( (decimal)(AV27pageSize), 4, 0)));
         AV20logProperties.Set("TrainSize", StringUtil.Trim( StringUtil.Str( AV54training, 5, 3)));
         AV20logProperties.Set("TestSize", StringUtil.Trim( StringUtil.Str( AV53testing, 5, 3)));
         AV20logProperties.Set("Seed", StringUtil.Trim( StringUtil.Str( (decimal)(AV35seed), 4, 0)));
         AV20logProperties.Set("Total", AV51purposeCountProperties.ToJSonString());
         AV20logProperties.Set("Result", AV46DataPath);
         new GeneXus.AI.dravador.zcommon.debug.log(context ).execute(  AV20logProperties.ToJSonString(),  AV58Pgmname) ;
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

      /// <summary>
      /// Resets every work variable before a run. AV58Pgmname is the name passed to the debug log
      /// as the source of both entries.
      /// </summary>
      public override void initialize( )
      {
         AV23Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         AV46DataPath = "";
         AV20logProperties = new GeneXus.Utils.PrireNor();
         AV58Pgmname = "";
         AV14datasetObjectName = "";
         AV29path = "";
         AV16file = new GxFile(context.GetPhysicalPath());
         AV22logValue = "";
         AV44WebSession = context.GetSession();
         AV12dataset = new GXBaseCollection<SdtData>( context, "Data", "DravaDor");
         AV11data = new SdtData(context);
         AV18input = "";
         GXt_char1 = "";
         AV19label = "";
         AV49featureCountProperties = new GeneXus.Utils.PrireNor();
         AV48feature = new SdtDefinition_Input_Feature(context);
         AV51purposeCountProperties = new GeneXus.Utils.PrireNor();
         AV60GXV2 = new GxSimpleCollection<string>();
         AV52row = "";
         AV58Pgmname = "DravaDor.Custom.Utils.Split";
      }

      /// <summary>
      /// Seed passed by reference to the shuffle, and logged in the summary.
      /// </summary>
      private short AV35seed ;
      private short AV34ret ;
      /// <summary>
      /// Rows per loader page; it starts from the batch option and the loader can change it.
      /// </summary>
      private short AV27pageSize ;
      private short AV25pageNum ;
      private short AV26pageQty ;
      private short AV50i ;
      private short AV9count ;
      /// <summary>
      /// Rows still to be marked TRAIN, TEST and VALIDATION for the current page; each loop counts
      /// its value down to zero.
      /// </summary>
      private int AV41train ;
      private int AV39test ;
      private int AV43validation ;
      private int AV59GXV1 ;
      private int AV61GXV3 ;
      /// <summary>
      /// Fractions of each page's unassigned rows that go to training and testing, after the zero
      /// defaults.
      /// </summary>
      private decimal AV54training ;
      private decimal AV53testing ;
      private String AV58Pgmname ;
      private String GXt_char1 ;
      private String AV52row ;
      /// <summary>
      /// Set by S111 and the other routines so that the caller stops the run after a failed write.
      /// </summary>
      private bool returnInSub ;
      private String AV46DataPath ;
      private String AV14datasetObjectName ;
      private String AV29path ;
      private String AV22logValue ;
      private String AV18input ;
      private String AV19label ;
      /// <summary>
      /// Session whose GXAI_TRACE value is changed while the loader runs, then put back.
      /// </summary>
      private IGxSession AV44WebSession ;
      private GxFile AV16file ;
      private GeneXus.Utils.PrireNor AV20logProperties ;
      private GeneXus.Utils.PrireNor AV49featureCountProperties ;
      /// <summary>
      /// Per-purpose row counts built by S131 and logged as Total.
      /// </summary>
      private GeneXus.Utils.PrireNor AV51purposeCountProperties ;
      private SdtDefinition AV47definition ;
      private GXBaseCollection<SdtMessages_Message> AV23Messages ;
      private GXBaseCollection<SdtData> AV12dataset ;
      /// <summary>
      /// Argument array passed to the loader call by name; the loader's results are read back from
      /// it.
      /// </summary>
      private Object[] args ;
      private SdtData AV11data ;
      private SdtDefinition_Input_Feature AV48feature ;
      private GxSimpleCollection<String> AV60GXV2 ;
      private GXBaseCollection<SdtMessages_Message> aP1_Messages ;
      private String aP2_DataPath ;
   }

}
