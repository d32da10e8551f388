/*
 * Trains an image model on a remote custom vision training service from a definition whose output
 * type is "Label" or "Regions", returning model identifiers and any messages. ExecutePrivate reads
 * the training key, gets a CSV path from split, then runs a fixed order: S111 creates the project
 * (S121 picks its domain first), S141 reads the CSV, creating tags through S151 and uploading
 * regions in batches through S161, and finally the project is trained. All routines share instance
 * fields, above all the messages, project id and training key. After each remote step S131 deletes
 * the project once any message exists and sets returnInSub so callers unwind.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Web;
using GeneXus.XML;
using GeneXus.Utils;
using GeneXus.AI.dravador.zcommon.json;
using GeneXus.AI.dravador.custom.utils;
using GeneXus.AI.dravador.zcommon.misc;
using GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training;
using GeneXus.AI.dravador.zcommon.media.image;
using GeneXus.AI.dravador.custom;
using GeneXus.AI.dravador.configuration;
using System;
namespace GeneXus.AI.dravador.zprovider.branelor.wrap.custom
{
   public class train : GXProcedure
   {
      /// <summary>
      /// Used for a standalone run: builds its own context, loads the data stores and sets IsMain,
      /// which makes cleanup close the context's connections at the end.
      /// </summary>
      public train( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Used when called from other code: shares the caller's context and leaves IsMain false, so
      /// cleanup leaves the caller's connections open.
      /// </summary>
      public train( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Synchronous entry point. Messages comes back empty on success; any message means the run
      /// stopped, and Model then keeps the empty values from initialize because its fields are only
      /// filled after training succeeds.
      /// </summary>
      public void execute( SdtDefinition aP0_definition ,
                           SdtProvider aP1_provider ,
                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                           out SdtModel aP3_Model )
      {
         this.AV16definition = aP0_definition;
         this.AV12provider = aP1_provider;
         this.AV9Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         this.AV10Model = new SdtModel(context) ;
         // initialize replaces every working field, including the Messages and Model just created,
         // with fresh empty values; it does not touch the definition and provider stored above.
         initialize();
         ExecutePrivate();
         aP2_Messages=this.AV9Messages;
         aP3_Model=this.AV10Model;
      }

      /// <summary>
      /// Same as execute, but the model is also returned directly; the out model lands in a field
      /// and AV10Model, filled by execute, is what comes back.
      /// </summary>
      public SdtModel executeUdp( SdtDefinition aP0_definition ,
                                  SdtProvider aP1_provider ,
                                  out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
      {
         execute(aP0_definition, aP1_provider, out aP2_Messages, out aP3_Model);
         return AV10Model ;
      }

      /// <summary>
      /// Stores the same inputs as execute but hands off to SubmitImpl instead of calling
      /// initialize and ExecutePrivate itself.
      /// </summary>
      public void executeSubmit( SdtDefinition aP0_definition ,
                                 SdtProvider aP1_provider ,
                                 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                                 out SdtModel aP3_Model )
      {
         this.AV16definition = aP0_definition;
         this.AV12provider = aP1_provider;
         this.AV9Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         this.AV10Model = new SdtModel(context) ;
         SubmitImpl();
         aP2_Messages=this.AV9Messages;
         aP3_Model=this.AV10Model;
      }

      protected override void ExecutePrivate( )
      {
         // Only "Label" and "Regions" outputs can be trained; any other type goes to the else
         // branch, which adds GXAI4024 naming the type and the provider type's description and
         // returns without any remote call.
         if ( StringUtil.StrCmp(AV16definition.gxTpr_Output.gxTpr_Type, "Label") == 0 || StringUtil.StrCmp(AV16definition.gxTpr_Output.gxTpr_Type, "Regions") == 0 )
         {
            GXt_properties1 = AV31Properties;
            // Parses the provider's properties, serialized as JSON, into a key/value bag; its
            // "Key" entry becomes the training key passed to every remote call below, including
            // the rollback delete.
            new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV12provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
            AV31Properties = GXt_properties1;
            AV48trainingKey = AV31Properties.Get("Key");
            GXt_char2 = AV15csvPath;
            // split replaces AV9Messages with its own collection and yields the CSV path that S141
            // reads and that becomes the model's Dataset. A message here stops the run before any
            // project exists.
            new GeneXus.AI.dravador.custom.utils.split(context ).execute(  AV16definition, out  AV9Messages, out  GXt_char2) ;
            AV15csvPath = GXt_char2;
            if ( AV9Messages.Count > 0 )
            {
               cleanup();
               return  ;
            }
            AV11name = AV16definition.gxTpr_Name;
            /* Execute user subroutine: 'CREATE PROJECT' */
            S111 ();
            // returnInSub is only set by S131 after messages appeared and the project delete was
            // attempted, so here the run just cleans up and returns.
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            // Kept in a field because S141, S151, S161, S131 and the train call all read it.
            AV29projectId = AV27ProjectCreation.gxTpr_Id;
            /* Execute user subroutine: 'ADD IMAGE REGIONS' */
            S141 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            // Training request: "Regular" type, zero reserved budget hours, no forced training and
            // no notification address.
            AV49trainingType = "Regular";
            AV38reservedBudgetInHours = 0;
            AV22forceTrain = false;
            AV24notificationEmail = "";
            GXt_SdtProjectTrain3 = AV30ProjectTrain;
            new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training.trainproject(context ).execute(  AV29projectId,  AV49trainingType,  AV38reservedBudgetInHours,  AV22forceTrain,  AV24notificationEmail,  AV48trainingKey, out  GXt_SdtProjectTrain3) ;
            AV30ProjectTrain = GXt_SdtProjectTrain3;
            // A provider error wins over the empty-name check: its code and text are added, and
            // only with no error but an empty Name is GXAI1001 added. Either message makes S131
            // below delete the project and stop.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV30ProjectTrain.gxTpr_Error.gxTpr_Message)) )
            {
               new GeneXus.AI.dravador.zcommon.misc.raiseexceptionprovider(context ).execute(  AV30ProjectTrain.gxTpr_Error.gxTpr_Code,  AV30ProjectTrain.gxTpr_Error.gxTpr_Message, "", ref  AV9Messages) ;
            }
            else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV30ProjectTrain.gxTpr_Name)) )
            {
               new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI1001", 2, "", ref  AV9Messages) ;
            }
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            // On success the project id becomes the model id, the training result's own Id becomes
            // the version, the CSV path the dataset and the definition's output type the model
            // type.
            AV10Model.gxTpr_Id = AV30ProjectTrain.gxTpr_Projectid;
            AV10Model.gxTpr_Version = AV30ProjectTrain.gxTpr_Id;
            AV10Model.gxTpr_Dataset = AV15csvPath;
            AV10Model.gxTpr_Type = AV16definition.gxTpr_Output.gxTpr_Type;
         }
         else
         {
            new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI4024", 1, StringUtil.Format( "Cannot train a '%1' model for %2 provider", AV16definition.gxTpr_Output.gxTpr_Type, GeneXus.AI.dravador.configuration.gxdomainprovidertype.getDescription(context,AV12provider.gxTpr_Type), "", "", "", "", "", "", ""), ref  AV9Messages) ;
            cleanup();
            return  ;
         }
         cleanup();
      }

      /// <summary>
      /// Builds a description from the definition name, gets a domain id through S121, then creates
      /// a "Multilabel" project with no export platforms; ExecutePrivate reads the new project's Id
      /// from AV27ProjectCreation.
      /// </summary>
      protected void S111( )
      {
         /* 'CREATE PROJECT' Routine */
         returnInSub = false;
         AV17description = StringUtil.Format( "Autogenerated project description for '%1' model (by DravaDor)", AV11name, "", "", "", "", "", "", "", "");
         /* Execute user subroutine: 'GET DOMAINS' */
         S121 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         AV14classificationType = "Multilabel";
         AV47targetExportPlatforms = new GxSimpleCollection<string>();
         GXt_SdtProjectCreation4 = AV27ProjectCreation;
         new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training.createproject(context ).execute(  AV11name,  AV17description,  AV18domainId,  AV14classificationType,  AV47targetExportPlatforms,  AV48trainingKey, out  GXt_SdtProjectCreation4) ;
         AV27ProjectCreation = GXt_SdtProjectCreation4;
         // Same check order as elsewhere: a provider error first, else an empty project Id, which
         // adds GXAI5003; S131 then stops the run if either was added.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27ProjectCreation.gxTpr_Error.gxTpr_Message)) )
         {
            new GeneXus.AI.dravador.zcommon.misc.raiseexceptionprovider(context ).execute(  AV27ProjectCreation.gxTpr_Error.gxTpr_Code,  AV27ProjectCreation.gxTpr_Error.gxTpr_Message, "Creating project", ref  AV9Messages) ;
         }
         else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27ProjectCreation.gxTpr_Id)) )
         {
            new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI5003", 1, "Creating project - Project identifier is empty", ref  AV9Messages) ;
         }
         S131 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Turns the output type into the domain id that createproject receives: the type picks a
      /// placeholder name, which is then swapped for the Id of the listed domain named "General" of
      /// that type.
      /// </summary>
      protected void S121( )
      {
         /* 'GET DOMAINS' Routine */
         returnInSub = false;
         GXt_SdtDomainsInfo5 = AV19DomainsInfo;
         new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training.getdomains(context ).execute(  AV48trainingKey, out  GXt_SdtDomainsInfo5) ;
         AV19DomainsInfo = GXt_SdtDomainsInfo5;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19DomainsInfo.gxTpr_Error.gxTpr_Message)) )
         {
            new GeneXus.AI.dravador.zcommon.misc.raiseexceptionprovider(context ).execute(  AV19DomainsInfo.gxTpr_Error.gxTpr_Code,  AV19DomainsInfo.gxTpr_Error.gxTpr_Message, "Getting domains", ref  AV9Messages) ;
         }
         S131 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         // Example: output "Regions" sets the placeholder "ObjectDetection"; a domain item with
         // Name "General" and Type "ObjectDetection" then replaces it with that item's Id.
         if ( StringUtil.StrCmp(AV16definition.gxTpr_Output.gxTpr_Type, "Label") == 0 )
         {
            AV18domainId = "Classification";
         }
         else if ( StringUtil.StrCmp(AV16definition.gxTpr_Output.gxTpr_Type, "Regions") == 0 )
         {
            AV18domainId = "ObjectDetection";
         }
         else
         {
            new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI5000", 1, StringUtil.Format( "Creating project. Unsupported '%1' type", AV16definition.gxTpr_Output.gxTpr_Type, "", "", "", "", "", "", "", ""), ref  AV9Messages) ;
            S131 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         // Walks the domain list in order with a 1-based index and stops at the first match.
         AV59GXV1 = 1;
         while ( AV59GXV1 <= AV19DomainsInfo.gxTpr_Domains.Count )
         {
            AV50d = ((GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training.SdtDomainsInfo_item)AV19DomainsInfo.gxTpr_Domains.Item(AV59GXV1));
            if ( StringUtil.StrCmp(AV50d.gxTpr_Name, "General") == 0 && StringUtil.StrCmp(AV50d.gxTpr_Type, AV18domainId) == 0 )
            {
               AV18domainId = AV50d.gxTpr_Id;
               if (true) break;
            }
            AV59GXV1 = (int)(AV59GXV1+1);
         }
         // If nothing matched, the placeholder is still a type name; it is cleared so
         // createproject receives an empty domain id instead.
         if ( StringUtil.StrCmp(AV18domainId, "Classification") == 0 || StringUtil.StrCmp(AV18domainId, "ObjectDetection") == 0 )
         {
            AV18domainId = "";
         }
      }

      /// <summary>
      /// Groups CSV rows by image: AV26pathProperties maps each normalized image path to a JSON
      /// list of "tagId;top;left;width;height" strings, and AV44tagIdProperties maps each
      /// lowercased tag name to its remote tag id so a tag is created once. Full batches of 64
      /// images are sent by S161 inside the loop and the remainder after it.
      /// </summary>
      protected void S141( )
      {
         /* 'ADD IMAGE REGIONS' Routine */
         returnInSub = false;
         AV26pathProperties = new GeneXus.Utils.PrireNor();
         // Opens the file with comma separators and UTF-8; the dfrnext after it moves onto the
         // first record, which is never read because the loop's own dfrnext advances again before
         // each read.
         AV39ret = this.context.FileIOInstance.dfropen(AV15csvPath, 0, ",", "", "UTF-8");
         AV39ret = this.context.FileIOInstance.dfrnext();
         AV44tagIdProperties = new GeneXus.Utils.PrireNor();
         while ( this.context.FileIOInstance.dfrnext() == 0 )
         {
            // Fields are read in order: purpose, file path, tag name, then top, left, width and
            // height as numbers. Rows whose purpose does not start with "TRAIN", in any case, are
            // passed over without reading the rest.
            GXt_int6 = this.context.FileIOInstance.dfrgtxt(out  AV33purpose, 64);
            AV39ret = GXt_int6;
            if ( StringUtil.StartsWith( StringUtil.Upper( AV33purpose), "TRAIN") )
            {
               GXt_int6 = this.context.FileIOInstance.dfrgtxt(out  AV21filePath, 260);
               AV39ret = GXt_int6;
               GXt_int6 = this.context.FileIOInstance.dfrgtxt(out  AV45tagName, 64);
               AV39ret = GXt_int6;
               GXt_int6 = this.context.FileIOInstance.dfrgnum(out  AV56rTop);
               AV39ret = GXt_int6;
               GXt_int6 = this.context.FileIOInstance.dfrgnum(out  AV55rLeft);
               AV39ret = GXt_int6;
               GXt_int6 = this.context.FileIOInstance.dfrgnum(out  AV57rWidth);
               AV39ret = GXt_int6;
               GXt_int6 = this.context.FileIOInstance.dfrgnum(out  AV54rHeight);
               AV39ret = GXt_int6;
               // Lowercasing makes "Cat" and "cat" share one tag; a name not yet in the map is
               // created through S151 and its id cached.
               AV45tagName = StringUtil.Lower( AV45tagName);
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV44tagIdProperties.Get( AV45tagName))) )
               {
                  /* Execute user subroutine: 'CREATE TAG' */
                  S151 ();
                  if ( returnInSub )
                  {
                     returnInSub = true;
                     if (true) return;
                  }
                  AV43tagId = AV41TagCreation.gxTpr_Id;
                  AV44tagIdProperties.Set(AV45tagName, AV43tagId);
               }
               AV43tagId = AV44tagIdProperties.Get( AV45tagName);
               // Backslashes become slashes and surrounding spaces are trimmed so one image
               // written either way lands under one key.
               AV21filePath = StringUtil.StringReplace( AV21filePath, "\\", "/");
               AV21filePath = StringUtil.Trim( AV21filePath);
               AV53imageBlob = AV21filePath;
               GXt_SdtDimension7 = AV52dimension;
               // getdimension replaces AV9Messages with its own output; any message from it rolls
               // back and stops like a remote failure.
               new GeneXus.AI.dravador.zcommon.media.image.getdimension(context ).execute(  AV53imageBlob, out  AV9Messages, out  GXt_SdtDimension7) ;
               AV52dimension = GXt_SdtDimension7;
               if ( AV9Messages.Count > 0 )
               {
                  S131 ();
                  if ( returnInSub )
                  {
                     returnInSub = true;
                     if (true) return;
                  }
               }
               // Pixel values become fractions of the image size: for a 400x200 image, top 50,
               // left 100, width 200, height 100 give 0.25, 0.25, 0.5, 0.5, stored with three
               // decimals as "tagId;0.250;0.250;0.500;0.500".
               AV56rTop /= (decimal)(AV52dimension.gxTpr_Height);
               AV55rLeft /= (decimal)(AV52dimension.gxTpr_Width);
               AV57rWidth /= (decimal)(AV52dimension.gxTpr_Width);
               AV54rHeight /= (decimal)(AV52dimension.gxTpr_Height);
               // Reloads the regions already gathered for this image, appends the new one and
               // writes the list back, so several rows for one image end up in a single entry.
               AV51pathDataCollection.Clear();
               AV51pathDataCollection.FromJSonString(AV26pathProperties.Get(AV21filePath), null);
               AV51pathDataCollection.Add(StringUtil.Format( "%1;%2;%3;%4;%5", AV43tagId, StringUtil.LTrimStr( AV56rTop, 8, 3), StringUtil.LTrimStr( AV55rLeft, 8, 3), StringUtil.LTrimStr( AV57rWidth, 8, 3), StringUtil.LTrimStr( AV54rHeight, 8, 3), "", "", "", ""), 0);
               AV26pathProperties.Set(AV21filePath, AV51pathDataCollection.ToJSonString(false));
               // Counts distinct image paths by walking the map; reaching 64 triggers an upload,
               // after which the map and count start over. Example: 70 distinct images send 64
               // here and 6 after the loop.
               AV58sizeImages = 0;
               AV32property = AV26pathProperties.GetFirst();
               while ( ! AV26pathProperties.Eof() )
               {
                  AV58sizeImages = (short)(AV58sizeImages+1);
                  AV32property = AV26pathProperties.GetNext();
               }
               if ( AV58sizeImages == 64 )
               {
                  /* Execute user subroutine: 'CREATE IMAGES' */
                  S161 ();
                  if ( returnInSub )
                  {
                     returnInSub = true;
                     if (true) return;
                  }
                  AV26pathProperties.Clear();
                  AV58sizeImages = 0;
               }
            }
         }
         /* Execute user subroutine: 'CREATE IMAGES' */
         S161 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         AV26pathProperties.Clear();
         AV39ret = this.context.FileIOInstance.dfrclose();
      }

      /// <summary>
      /// Creates a "Regular" tag for the current lowercased tag name in the current project; S141
      /// reads the new tag's Id from AV41TagCreation.
      /// </summary>
      protected void S151( )
      {
         /* 'CREATE TAG' Routine */
         returnInSub = false;
         AV42tagDescription = StringUtil.Format( "Autogenerated tag description for '%1' category (by DravaDor)", AV45tagName, "", "", "", "", "", "", "", "");
         AV46tagType = "Regular";
         GXt_SdtTagCreation8 = AV41TagCreation;
         new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training.createtag(context ).execute(  AV45tagName,  AV42tagDescription,  AV46tagType,  AV29projectId,  AV48trainingKey, out  GXt_SdtTagCreation8) ;
         AV41TagCreation = GXt_SdtTagCreation8;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV41TagCreation.gxTpr_Error.gxTpr_Message)) )
         {
            new GeneXus.AI.dravador.zcommon.misc.raiseexceptionprovider(context ).execute(  AV41TagCreation.gxTpr_Error.gxTpr_Code,  AV41TagCreation.gxTpr_Error.gxTpr_Message, "Creating tag", ref  AV9Messages) ;
         }
         S131 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Uploads the images now held in AV26pathProperties to the project; the first argument is a
      /// bag this class never fills. A provider error adds its code and text, otherwise a reply
      /// with no images adds GXAI1000, and S131 then stops the run.
      /// </summary>
      protected void S161( )
      {
         /* 'CREATE IMAGES' Routine */
         returnInSub = false;
         GXt_SdtImageCreation9 = AV23ImageCreation;
         new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training.createimages(context ).execute(  AV20empty,  AV26pathProperties,  AV29projectId,  AV48trainingKey, out  GXt_SdtImageCreation9) ;
         AV23ImageCreation = GXt_SdtImageCreation9;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23ImageCreation.gxTpr_Error.gxTpr_Message)) )
         {
            new GeneXus.AI.dravador.zcommon.misc.raiseexceptionprovider(context ).execute(  AV23ImageCreation.gxTpr_Error.gxTpr_Code,  AV23ImageCreation.gxTpr_Error.gxTpr_Message, "Creating images", ref  AV9Messages) ;
         }
         else if ( AV23ImageCreation.gxTpr_Images.Count == 0 )
         {
            new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI1000", 2, "Creating images", ref  AV9Messages) ;
         }
         S131 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Rollback check run after each step. It clears returnInSub; if AV9Messages holds any
      /// message, however it was added, it deletes the project with the training key, adds GXAI1001
      /// tagged "Rollback" when the delete reports no success, and sets returnInSub so every caller
      /// returns.
      /// </summary>
      protected void S131( )
      {
         returnInSub = false;
         if ( AV9Messages.Count > 0 )
         {
            GXt_SdtProjectDeletion10 = AV28ProjectDeletion;
            new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training.deleteproject(context ).execute(  AV29projectId,  AV48trainingKey, out  GXt_SdtProjectDeletion10) ;
            AV28ProjectDeletion = GXt_SdtProjectDeletion10;
            if ( ! AV28ProjectDeletion.gxTpr_Success )
            {
               new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI1001", 2, "Rollback", ref  AV9Messages) ;
            }
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Every return path of ExecutePrivate ends here; connections are closed only for a
      /// standalone run.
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
      /// Gives each working field an empty string or a new empty object, so a run starts without
      /// values left from an earlier one.
      /// </summary>
      public override void initialize( )
      {
         AV9Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV10Model = new SdtModel(context);
         AV31Properties = new GeneXus.Utils.PrireNor();
         GXt_properties1 = new GeneXus.Utils.PrireNor();
         AV48trainingKey = "";
         AV15csvPath = "";
         GXt_char2 = "";
         AV11name = "";
         AV29projectId = "";
         AV27ProjectCreation = new SdtProjectCreation(context);
         AV49trainingType = "";
         AV24notificationEmail = "";
         AV30ProjectTrain = new SdtProjectTrain(context);
         GXt_SdtProjectTrain3 = new SdtProjectTrain(context);
         AV17description = "";
         AV14classificationType = "";
         AV47targetExportPlatforms = new GxSimpleCollection<string>();
         GXt_SdtProjectCreation4 = new SdtProjectCreation(context);
         AV18domainId = "";
         AV19DomainsInfo = new SdtDomainsInfo(context);
         GXt_SdtDomainsInfo5 = new SdtDomainsInfo(context);
         AV50d = new SdtDomainsInfo_item(context);
         AV26pathProperties = new GeneXus.Utils.PrireNor();
         AV44tagIdProperties = new GeneXus.Utils.PrireNor();
         AV33purpose = "";
         AV21filePath = "";
         AV45tagName = "";
         AV43tagId = "";
         AV41TagCreation = new SdtTagCreation(context);
         AV53imageBlob = "";
         AV52dimension = new SdtDimension(context);
         GXt_SdtDimension7 = new SdtDimension(context);
         AV51pathDataCollection = new GxSimpleCollection<string>();
         AV32property = new GeneXus.Utils.GxKeyValuePair();
         AV42tagDescription = "";
         AV46tagType = "";
         GXt_SdtTagCreation8 = new SdtTagCreation(context);
         AV23ImageCreation = new SdtImageCreation(context);
         GXt_SdtImageCreation9 = new SdtImageCreation(context);
         AV20empty = new GeneXus.Utils.PrireNor();
         AV28ProjectDeletion = new SdtProjectDeletion(context);
         GXt_SdtProjectDeletion10 = new SdtProjectDeletion(context);
      }

      /// <summary>
      /// Stays zero; passed as the reserved budget to trainproject.
      /// </summary>
      private short AV38reservedBudgetInHours ;
      private short AV39ret ;
      private short GXt_int6 ;
      /// <summary>
      /// Number of distinct image paths waiting in AV26pathProperties; reset to 0 after each batch
      /// upload.
      /// </summary>
      private short AV58sizeImages ;
      private int AV59GXV1 ;
      /// <summary>
      /// Region values read in pixels, then divided in place by the image size before being stored.
      /// </summary>
      private decimal AV56rTop ;
      private decimal AV55rLeft ;
      private decimal AV57rWidth ;
      private decimal AV54rHeight ;
      private string GXt_char2 ;
      /// <summary>
      /// Set by S131 when messages exist; each subroutine clears it on entry and each caller checks
      /// it after the call.
      /// </summary>
      private bool returnInSub ;
      private bool AV22forceTrain ;
      private string AV48trainingKey ;
      private string AV15csvPath ;
      private string AV11name ;
      private string AV29projectId ;
      private string AV49trainingType ;
      private string AV24notificationEmail ;
      private string AV17description ;
      private string AV14classificationType ;
      private string AV18domainId ;
      private string AV33purpose ;
      private string AV21filePath ;
      private string AV45tagName ;
      private string AV43tagId ;
      private string AV42tagDescription ;
      private string AV46tagType ;
      private string AV53imageBlob ;
      private GeneXus.Utils.PrireNor AV31Properties ;
      private GeneXus.Utils.PrireNor GXt_properties1 ;
      /// <summary>
      /// Pending upload batch: image path to JSON list of region strings.
      /// </summary>
      private GeneXus.Utils.PrireNor AV26pathProperties ;
      /// <summary>
      /// Lowercased tag name to remote tag id, kept for the whole CSV read so no tag is created
      /// twice.
      /// </summary>
      private GeneXus.Utils.PrireNor AV44tagIdProperties ;
      private GeneXus.Utils.PrireNor AV20empty ;
      private GeneXus.Utils.GxKeyValuePair AV32property ;
      private SdtDefinition AV16definition ;
      private SdtProvider AV12provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV9Messages ;
      private SdtModel AV10Model ;
      private SdtProjectCreation AV27ProjectCreation ;
      private SdtProjectTrain AV30ProjectTrain ;
      private SdtProjectTrain GXt_SdtProjectTrain3 ;
      private GxSimpleCollection<string> AV47targetExportPlatforms ;
      private SdtProjectCreation GXt_SdtProjectCreation4 ;
      private SdtDomainsInfo AV19DomainsInfo ;
      private SdtDomainsInfo GXt_SdtDomainsInfo5 ;
      private SdtDomainsInfo_item AV50d ;
      private SdtTagCreation AV41TagCreation ;
      private SdtDimension AV52dimension ;
      private SdtDimension GXt_SdtDimension7 ;
      private GxSimpleCollection<string> AV51pathDataCollection ;
      private SdtTagCreation GXt_SdtTagCreation8 ;
      private SdtImageCreation AV23ImageCreation ;
      private SdtImageCreation GXt_SdtImageCreation9 ;
      private SdtProjectDeletion AV28ProjectDeletion ;
      private SdtProjectDeletion GXt_SdtProjectDeletion10 ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
      private SdtModel aP3_Model ;
   }

}
