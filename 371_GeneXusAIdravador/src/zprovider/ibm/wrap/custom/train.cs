/*
 * Trains a custom image classifier from a labelled CSV dataset when the definition's output type
 * is "Label". The definition is split into a CSV, and its rows are copied into a
 * "<purpose>/<label>" folder tree next to it. Each label folder under the first train folder is
 * then zipped and recorded by label name in AV24posZipPath. createclassifier receives the
 * definition name, those zips and the access properties derived from the provider key, and the
 * returned classifier id is split into the model's id and version. Every failure adds a message
 * and ends the run through cleanup, leaving the model as initialize created it.
 */
using System;

namespace GeneXus.AI.dravador.zprovider.ibm.wrap.custom
{
    using GeneXus.AI.dravador.configuration;
    using GeneXus.AI.dravador.custom;
    using GeneXus.AI.dravador.custom.utils;
    using GeneXus.AI.dravador.zcommon.file.server;
    using GeneXus.AI.dravador.zcommon.json;
    using GeneXus.AI.dravador.zcommon.misc;
    using GeneXus.AI.dravador.zprovider.ibm.core.api.vision.custom;
    using GeneXus.AI.dravador.zprovider.ibm.core.utils;
    using GeneXus.Application;
    using GeneXus.Data.NTier;
    using GeneXus.Procedure;
    using GeneXus.Utils;
    public class train : GXProcedure
    {
        /// <summary>
        /// Standalone use: builds its own context and data stores and marks the procedure as main,
        /// so cleanup closes its connections.
        /// </summary>
        public train( )
        {
            context = new GxContext( );
            DataStoreUtil.LoadDataStores( context);
            IsMain = true;
            context.SetDefaultTheme("Carmine", false);
        }

        /// <summary>
        /// Shares the caller's context; IsMain is false, so cleanup leaves its connections open.
        /// </summary>
        public train( IGxContext context )
        {
            this.context = context;
            IsMain = false;
        }

        public void execute( SdtDefinition aP0_definition ,
                             SdtProvider aP1_provider ,
                             out GXBaseCollection<SdtMessages_Message> aP2_Messages ,
                             out SdtModel aP3_Model )
        {
            // Definition and provider are stored before initialize, which does not touch them.
            this.AV16definition = aP0_definition;
            this.AV12provider = aP1_provider;
            this.AV9Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
            this.AV10Model = new SdtModel(context) ;
            initialize();
            ExecutePrivate();
            aP2_Messages=this.AV9Messages;
            aP3_Model=this.AV10Model;
        }

        /// <summary>
        /// Returns the model directly; the aP3_Model field only receives the out argument.
        /// </summary>
        public SdtModel executeUdp( SdtDefinition aP0_definition ,
                                    SdtProvider aP1_provider ,
                                    out GXBaseCollection<SdtMessages_Message> aP2_Messages )
        {
            execute(aP0_definition, aP1_provider, out aP2_Messages, out aP3_Model);
            return AV10Model ;
        }

        /// <summary>
        /// Same handling as execute, but the run goes through SubmitImpl without calling initialize
        /// first.
        /// </summary>
        public void executeSubmit( SdtDefinition aP0_definition ,
                                   SdtProvider aP1_provider ,
                                   out GXBaseCollection<SdtMessages_Message> aP2_Messages ,
                                   out SdtModel aP3_Model )
        {
            this.AV16definition = aP0_definition;
            this.AV12provider = aP1_provider;
            this.AV9Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
            this.AV10Model = new SdtModel(context) ;
            SubmitImpl();
            aP2_Messages=this.AV9Messages;
            aP3_Model=this.AV10Model;
        }

        protected override void ExecutePrivate( )
        {
            // Exact, case-sensitive comparison, so an output type written "label" falls through to
            // the GXAI4024 message.
            if ( StringUtil.StrCmp(AV16definition.gxTpr_Output.gxTpr_Type, "Label") == 0 )
            {
               GXt_properties1 = AV25Properties;
               new jsonproperties(context ).execute( AV12provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
               AV25Properties = GXt_properties1;
               AV20key = AV25Properties.Get("Key");
               GXt_char2 = AV14csvPath;
               // The out argument replaces AV9Messages with the collection that split returns. Any
               // message in it ends the run before authentication.
               new split(context ).execute(  AV16definition, out  AV9Messages, out  GXt_char2) ;
               AV14csvPath = GXt_char2;
               if ( AV9Messages.Count > 0 )
               {
                  cleanup();
                  return  ;
               }
               GXt_properties1 = AV30accessProperties;
               new readauth(context ).execute(  AV20key, out  GXt_properties1) ;
               AV30accessProperties = GXt_properties1;
               // S111 signals failure only through returnInSub, because returning from the
               // subroutine cannot end ExecutePrivate itself.
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return  ;
               }
               AV11name = AV16definition.gxTpr_Name;
               GXt_SdtCustomClassifier3 = AV15CustomClassifier;
               // AV24posZipPath maps each lowercased label folder name to its zip path, as filled
               // by S111.
               new GeneXus.AI.dravador.zprovider.ibm.core.api.vision.custom.createclassifier(context ).execute(  AV11name,  AV24posZipPath,  AV22negZipPath,  AV30accessProperties, out  GXt_SdtCustomClassifier3) ;
               AV15CustomClassifier = GXt_SdtCustomClassifier3;
               if ( ! ( StringUtil.LTrim( StringUtil.RTrim( AV15CustomClassifier.gxTpr_Error.gxTpr_Description)) == "") )
               {
                  new raiseexceptionprovider(context ).execute(  AV15CustomClassifier.gxTpr_Error.gxTpr_Error_id,  AV15CustomClassifier.gxTpr_Error.gxTpr_Description,  "", ref  AV9Messages) ;
                  cleanup();
                  return  ;
               }
               // A reply with no classes and no error description is still treated as a failure,
               // reported as GXAI1001.
               if ( AV15CustomClassifier.gxTpr_Classes.Count == 0 )
               {
                  new raiseexception(context ).execute(  "GXAI1001",  2,  "", ref  AV9Messages) ;
                  cleanup();
                  return  ;
               }
               // The id is split at the last underscore, mirroring the "%1_%2" format that check
               // uses to rebuild it. Positions are 1-based: in "my_dogs_12" the last underscore is
               // at 8, giving Id "my_dogs" (characters 1 to 7) and Version "12" (from 9 onward).
               AV10Model.gxTpr_Id = StringUtil.Substring( AV15CustomClassifier.gxTpr_Classifier_id, 1, StringUtil.StringSearchRev( AV15CustomClassifier.gxTpr_Classifier_id, "_", -1)-1);
               AV10Model.gxTpr_Version = StringUtil.Substring( AV15CustomClassifier.gxTpr_Classifier_id, StringUtil.StringSearchRev( AV15CustomClassifier.gxTpr_Classifier_id, "_", -1)+1, -1);
               // The model records the CSV path as its dataset and takes its type from the
               // definition's output.
               AV10Model.gxTpr_Dataset = AV14csvPath;
               AV10Model.gxTpr_Type = AV16definition.gxTpr_Output.gxTpr_Type;
            }
            else
            {
               // The message names the requested output type and the description of the provider's
               // type.
               new raiseexception(context ).execute(  "GXAI4024",  1,  StringUtil.Format( "Cannot train a '%1' model for %2 provider", AV16definition.gxTpr_Output.gxTpr_Type, gxdomainprovidertype.getDescription(context,AV12provider.gxTpr_Type), "", "", "", "", "", "", ""), ref  AV9Messages) ;
               cleanup();
               return  ;
            }
            cleanup();
         }

         /// <summary>
         /// CREATEDATASET routine: builds the folder tree and the zips. It resets returnInSub and
         /// the zip map first, so a previous call leaves no stale flag or entries.
         /// </summary>
         protected void S111( )
         {
            /* 'CREATEDATASET' Routine */
            returnInSub = false;
            AV24posZipPath = new PrireNor();
            // The dataset folder is the CSV path without its extension, e.g. "data/pets.csv" gives
            // "data/pets". cleandirectory and then createdirectory run on it before any file is
            // copied.
            AV23path = StringUtil.Substring( AV14csvPath, 1, StringUtil.StringSearchRev( AV14csvPath, ".", -1)-1);
            new cleandirectory(context ).execute(  AV23path) ;
            new createdirectory(context ).execute(  AV23path) ;
            // datasetPath keeps the base folder for the containment check, because AV23path is
            // overwritten for every row.
            string datasetPath = AV23path;
            AV17directory.Source = AV23path;
            // Format fills only %1, so the result is a template such as
            // "data/pets/%purpose/%label" for the replacements below.
            AV29tempPath = StringUtil.Format( "%1/%purpose/%label", AV23path, "", "", "", "", "", "", "", "");
            AV27ret = this.context.FileIOInstance.dfropen(AV14csvPath, 0, ",", "", "UTF-8");
            // This first record is read and never used, so the CSV's first line is skipped as a
            // header.
            AV27ret = this.context.FileIOInstance.dfrnext();
            while ( this.context.FileIOInstance.dfrnext() == 0 )
            {
               // Each row is read as purpose, file path and label, in that column order, with
               // lengths 32, 260 and 100.
               GXt_int4 = this.context.FileIOInstance.dfrgtxt(out AV26purpose, (short)(32));
               AV27ret = GXt_int4;
               GXt_int4 = this.context.FileIOInstance.dfrgtxt(out AV19filePath, (short)(260));
               AV27ret = GXt_int4;
               GXt_int4 = this.context.FileIOInstance.dfrgtxt(out AV21label, (short)(100));
               AV27ret = GXt_int4;
               // Purpose is lowercased but the label is kept as written: the row
               // "Train,img/a.jpg,Dog" gives "data/pets/train/Dog".
               AV23path = StringUtil.StringReplace( StringUtil.StringReplace( AV29tempPath, "%purpose", StringUtil.Lower( AV26purpose)), "%label", AV21label);
               // Rows whose folder resolves outside the dataset folder, for example with a label
               // of "../../x", are skipped without a message.
               if ( ! IsWithinDirectory( datasetPath, AV23path) )
               {
                  continue;
               }
               new createdirectory(context ).execute(  AV23path) ;
               AV18file.Source = AV19filePath;
               // The file keeps its own name inside the row's folder, so rows with the same file
               // name and target folder copy to the same path.
               AV19filePath = StringUtil.Format( "%1/%2", AV23path, AV18file.GetName(), "", "", "", "", "", "", "");
               AV18file.Copy(AV19filePath);
            }
            AV27ret = this.context.FileIOInstance.dfrclose();
            // Only the first subfolder whose name starts with "TRAIN", in any letter case, is
            // processed, because of the break after its inner loop. Folders for other purposes are
            // not zipped.
            AV31GXV1 = AV17directory.GetDirectories();
            AV32GXV2 = 1;
            while ( AV32GXV2 <= AV31GXV1.ItemCount )
            {
               AV28subDirectory = AV31GXV1.Item(AV32GXV2);
               if ( StringUtil.StartsWith( StringUtil.Upper( AV28subDirectory.GetName()), "TRAIN") )
               {
                  // Reusing AV28subDirectory for the label folders does not disturb the outer
                  // loop, which advances by its own index over AV31GXV1.
                  AV33GXV3 = AV28subDirectory.GetDirectories();
                  AV34GXV4 = 1;
                  while ( AV34GXV4 <= AV33GXV3.ItemCount )
                  {
                     AV28subDirectory = AV33GXV3.Item(AV34GXV4);
                     AV29tempPath = AV28subDirectory.GetAbsoluteName();
                     GXt_char2 = AV29tempPath;
                     // The zip path replaces AV29tempPath, and the out argument also replaces
                     // AV9Messages. Any message aborts the whole dataset step.
                     new zipdirectory(context ).execute(  AV29tempPath, out  AV9Messages, out  GXt_char2) ;
                     AV29tempPath = GXt_char2;
                     if ( AV9Messages.Count > 0 )
                     {
                        returnInSub = true;
                        if (true) return;
                     }
                     AV18file.Source = AV29tempPath;
                     // Per-label limits: more than 10,000 files in the folder, or a zip larger
                     // than 100,000,000 bytes, raises GXAI4010 and stops the step.
                     if ( (AV28subDirectory.GetFiles("").ItemCount>10000) || ( AV18file.GetLength() > 100000000 ) )
                     {
                        new raiseexception(context ).execute(  "GXAI4010",  1,  StringUtil.Format( "Category %1 exceeds 10K files or 100Mb size", StringUtil.Upper( AV28subDirectory.GetName()), "", "", "", "", "", "", "", ""), ref  AV9Messages) ;
                        returnInSub = true;
                        if (true) return;
                     }
                     // The key is the lowercased label folder name and the value is the path of
                     // its zip.
                     AV24posZipPath.Set(StringUtil.Lower( AV28subDirectory.GetName()), AV29tempPath);
                     AV34GXV4 = (int)(AV34GXV4+1);
                  }
                  if (true) break;
               }
               AV32GXV2 = (int)(AV32GXV2+1);
            }
         }

         /// <summary>
         /// True only when path resolves inside baseDir. The base is normalized to end in exactly
         /// one separator, so "/data/pets" does not accept "/data/petshop/x", and the comparison
         /// ignores case. For example, "/data/pets/../other" resolves to "/data/other" and is
         /// rejected, and so is the base itself without a trailing separator.
         /// </summary>
         private static bool IsWithinDirectory( string baseDir ,
                                                string path )
         {
            string fullBase = System.IO.Path.GetFullPath( baseDir).TrimEnd( System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar) + System.IO.Path.DirectorySeparatorChar;
            string fullPath = System.IO.Path.GetFullPath( path);
            return fullPath.StartsWith( fullBase, StringComparison.OrdinalIgnoreCase);
         }

         /// <summary>
         /// Closes cursors, closes connections only when this procedure owns the context, then
         /// exits.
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
         /// Gives every working field a fresh value. The directory and file objects start from the
         /// context's physical path.
         /// </summary>
         public override void initialize( )
         {
            AV9Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
            AV10Model = new SdtModel(context);
            AV25Properties = new PrireNor();
            AV20key = "";
            AV14csvPath = "";
            AV30accessProperties = new PrireNor();
            GXt_properties1 = new PrireNor();
            AV11name = "";
            AV15CustomClassifier = new SdtCustomClassifier(context);
            GXt_SdtCustomClassifier3 = new SdtCustomClassifier(context);
            AV24posZipPath = new PrireNor();
            AV22negZipPath = "";
            AV23path = "";
            AV17directory = new GxDirectory(context.GetPhysicalPath());
            AV29tempPath = "";
            AV26purpose = "";
            AV19filePath = "";
            AV21label = "";
            AV18file = new GxFile(context.GetPhysicalPath());
            AV31GXV1 = new GxDirectoryCollection();
            AV28subDirectory = new GxDirectory(context.GetPhysicalPath());
            AV33GXV3 = new GxDirectoryCollection();
            GXt_char2 = "";
         }

         private short AV27ret ;
         private short GXt_int4 ;
         private int AV32GXV2 ;
         private int AV34GXV4 ;
         private string GXt_char2 ;
         private bool returnInSub ;
         private string AV20key ;
         private string AV14csvPath ;
         private string AV11name ;
         private string AV22negZipPath ;
         private string AV23path ;
         private string AV29tempPath ;
         private string AV26purpose ;
         private string AV19filePath ;
         private string AV21label ;
         private GxFile AV18file ;
         private GxDirectory AV17directory ;
         private GxDirectory AV28subDirectory ;
         private GxDirectoryCollection AV31GXV1 ;
         private GxDirectoryCollection AV33GXV3 ;
         private PrireNor AV25Properties ;
         private PrireNor AV30accessProperties ;
         private PrireNor GXt_properties1 ;
         private PrireNor AV24posZipPath ;
         private SdtDefinition AV16definition ;
         private SdtProvider AV12provider ;
         private GXBaseCollection<SdtMessages_Message> AV9Messages ;
         private SdtModel AV10Model ;
         private SdtCustomClassifier AV15CustomClassifier ;
         private SdtCustomClassifier GXt_SdtCustomClassifier3 ;
         private GXBaseCollection<SdtMessages_Message> aP2_Messages ;
         private SdtModel aP3_Model ;
   }

}
