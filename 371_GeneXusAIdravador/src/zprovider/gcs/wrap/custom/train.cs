/*
 * Trains an image model through the remote automl API wrappers for definitions whose output type
 * is "Label" or "Regions", and returns a model record plus a message collection. ExecutePrivate
 * reads the provider key, splits the definition's data into a CSV, and creates a remote dataset
 * (S111). It then rewrites the CSV with storage URIs, copies the images, imports the CSV (S141),
 * and finally requests model creation. The subroutines share state through fields: messages, the
 * dataset id, the latest operation response and the tracked operation ids. Each subroutine clears
 * returnInSub. CHECKERROR (S121) rolls back and sets it, and every caller tests it right after the
 * call and returns, so an error unwinds to ExecutePrivate, which calls cleanup.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.gcs.wrap.custom
{
	public class train : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads data stores. IsMain = true makes
		/// cleanup close the connections as well.
		/// </summary>
		public train( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine");
		}

		/// <summary>
		/// Nested entry: shares the caller's context. IsMain = false leaves the connections open
		/// for the caller.
		/// </summary>
		public train( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Synchronous run. The inputs are stored in fields, initialize resets all other state, and
		/// ExecutePrivate does the work; the outputs are read back from the fields afterwards.
		/// </summary>
		public void execute( GeneXus.AI.dravador.custom.SdtDefinition aP0_definition ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
							 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
							 out GeneXus.AI.dravador.custom.SdtModel aP3_Model )
		{
			this.AV14definition = aP0_definition;
			this.AV12provider = aP1_provider;
			this.AV9Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV10Model = new GeneXus.AI.dravador.custom.SdtModel(context) ;
			initialize();
			ExecutePrivate();
			aP2_Messages=this.AV9Messages;
			aP3_Model=this.AV10Model;
		}

		public GeneXus.AI.dravador.custom.SdtModel executeUdp( GeneXus.AI.dravador.custom.SdtDefinition aP0_definition ,
																GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
																out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			// The model is still written to the aP3_Model field through the out argument; the
			// caller gets AV10Model as the return value.
			execute(aP0_definition, aP1_provider, out aP2_Messages, out aP3_Model);
			return AV10Model ;
		}

		/// <summary>
		/// Same field setup as execute, but it calls SubmitImpl instead of calling initialize and
		/// ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( GeneXus.AI.dravador.custom.SdtDefinition aP0_definition ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
								   out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
								   out GeneXus.AI.dravador.custom.SdtModel aP3_Model )
		{
			this.AV14definition = aP0_definition;
			this.AV12provider = aP1_provider;
			this.AV9Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV10Model = new GeneXus.AI.dravador.custom.SdtModel(context) ;
			SubmitImpl();
			aP2_Messages=this.AV9Messages;
			aP3_Model=this.AV10Model;
		}

		protected override void ExecutePrivate( )
		{
			// Only "Label" and "Regions" outputs are handled; any other type falls to the else
			// branch and is reported as GXAI4024.
			if ( StringUtil.StrCmp(AV14definition.gxTpr_Output.gxTpr_Type, "Label") == 0 || StringUtil.StrCmp(AV14definition.gxTpr_Output.gxTpr_Type, "Regions") == 0 )
			{
				GXt_properties1 = AV32Properties;
				new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV12provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
				AV32Properties = GXt_properties1;
				// The provider's "Key" property holds either the key content itself or a server
				// path to a file holding it.
				AV39saJson = AV32Properties.Get("Key");
				// If the value names an existing file, the file's text replaces the path;
				// otherwise the value is used as it stands.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39saJson)) && ( context.FileExists( AV39saJson) > 0 ) )
				{
					AV21file.Source = AV39saJson;
					AV39saJson = AV21file.ReadAllText("");
				}
				// split replaces AV9Messages with its own collection and yields the CSV path. At
				// this point no remote resource exists yet, so a plain return needs no rollback.
				new GeneXus.AI.dravador.custom.utils.split(context ).execute(  AV14definition, out  AV9Messages, out  AV17csvPath) ;
				if ( AV9Messages.Count > 0 )
				{
					cleanup();
					if (true) return;
				}
				AV30name = AV14definition.gxTpr_Name;
				// Sanitized name, e.g. "my-model v2!" becomes "my_model v2!" here and then
				// "my_modelv2" after the regex drops every character other than letters, digits
				// and underscore.
				AV30name = StringUtil.StringReplace( AV30name, "-", "_");
				AV30name = GxRegex.Replace( AV30name, "[^a-zA-Z0-9_]", "");
				/* Execute user subroutine: 'CREATEDATASET' */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				/* Execute user subroutine: 'IMPORTDATA' */
				S141 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				// Fresh metadata and properties are built for the model request; the ones used for
				// the dataset in S111 are discarded.
				AV29metadata = new GeneXus.AI.dravador.zprovider.gcs.core.api.automl.SdtMetadata(context);
				AV32Properties = new PrireNor();
				if ( StringUtil.StrCmp(AV14definition.gxTpr_Output.gxTpr_Type, "Label") == 0 )
				{
					AV32Properties.Set("modelType", "cloud-low-latency-1");
					// The budget is sent as a string inside the cleaned JSON. Both branches differ
					// only in the metadata key.
					AV32Properties.Set("trainBudgetMilliNodeHours", "24000");
					AV29metadata.gxTpr_Key = "imageClassificationModelMetadata";
					GXt_char2 = "";
					new GeneXus.AI.dravador.zcommon.json.jsonclean(context ).execute(  AV32Properties.ToJSonString(), out  GXt_char2) ;
					AV29metadata.gxTpr_Value = GXt_char2;
				}
				else if ( StringUtil.StrCmp(AV14definition.gxTpr_Output.gxTpr_Type, "Regions") == 0 )
				{
					AV32Properties.Set("modelType", "cloud-low-latency-1");
					AV32Properties.Set("trainBudgetMilliNodeHours", "24000");
					AV29metadata.gxTpr_Key = "imageObjectDetectionModelMetadata";
					GXt_char2 = "";
					new GeneXus.AI.dravador.zcommon.json.jsonclean(context ).execute(  AV32Properties.ToJSonString(), out  GXt_char2) ;
					AV29metadata.gxTpr_Value = GXt_char2;
				}
				// AV18datasetId was set by S111 and filled with data by S141, so both must have
				// succeeded before this call.
				new GeneXus.AI.dravador.zprovider.gcs.core.api.automl.models.create(context ).execute(  AV30name,  AV18datasetId,  AV29metadata,  AV39saJson, out  AV31OperationResponse) ;
				// A provider error message takes precedence. Only when there is none is a missing
				// operation name treated as generic failure GXAI1001 with severity 2.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31OperationResponse.gxTpr_Error.gxTpr_Message)) )
				{
					new GeneXus.AI.dravador.zcommon.misc.raiseexceptionprovider(context ).execute(  AV31OperationResponse.gxTpr_Error.gxTpr_Status,  AV31OperationResponse.gxTpr_Error.gxTpr_Message,  "", ref  AV9Messages) ;
				}
				else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV31OperationResponse.gxTpr_Name)) )
				{
					new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI1001",  2,  "", ref  AV9Messages) ;
				}
				/* Execute user subroutine: 'CHECKERROR' */
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				// Drops everything up to and including the first "/", e.g. "p/42/x/ABC" becomes
				// "42/x/ABC".
				AV31OperationResponse.gxTpr_Name = StringUtil.Substring( AV31OperationResponse.gxTpr_Name, StringUtil.StringSearch( AV31OperationResponse.gxTpr_Name, "/", 1)+1, -1);
				// Builds "last segment:first segment" from the trimmed name; "42/x/ABC" gives
				// "ABC:42".
				AV51projectRef = StringUtil.Format( "%1:%2", StringUtil.Substring( AV31OperationResponse.gxTpr_Name, StringUtil.StringSearchRev( AV31OperationResponse.gxTpr_Name, "/", -1)+1, -1), StringUtil.Substring( AV31OperationResponse.gxTpr_Name, 1, StringUtil.StringSearch( AV31OperationResponse.gxTpr_Name, "/", 1)-1), "", "", "", "", "", "", "");
				/* Execute user subroutine: 'ROLLBACKREMOTE' */
				S181 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				// The model record carries the dataset id as its id, the reference built above as
				// its version, and the local CSV path as its dataset.
				AV10Model.gxTpr_Id = AV18datasetId;
				AV10Model.gxTpr_Version = AV51projectRef;
				AV10Model.gxTpr_Dataset = AV17csvPath;
				AV10Model.gxTpr_Type = AV14definition.gxTpr_Output.gxTpr_Type;
			}
			else
			{
				// The message names the requested output type and the provider type's domain
				// description.
				new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI4024",  1,  StringUtil.Format( "Cannot train a '%1' model for %2 provider", AV14definition.gxTpr_Output.gxTpr_Type, GeneXus.AI.dravador.configuration.gxdomainprovidertype.getDescription(context,(String)(AV12provider.gxTpr_Type)), "", "", "", "", "", "", ""), ref  AV9Messages) ;
				cleanup();
				if (true) return;
			}
			// Logs the resulting model as JSON under the program name; error paths return earlier
			// and skip this.
			new GeneXus.AI.dravador.zcommon.debug.log(context ).execute(  AV10Model.ToJSonString(false, true),  AV52Pgmname) ;
			cleanup();
		}

		/// <summary>
		/// Creates the remote dataset and waits for its creation operation, leaving the dataset id
		/// in AV18datasetId. Needs AV30name and AV39saJson set beforehand.
		/// </summary>
		protected void S111( )
		{
			/* 'CREATEDATASET' Routine */
			returnInSub = false;
			AV29metadata = new GeneXus.AI.dravador.zprovider.gcs.core.api.automl.SdtMetadata(context);
			AV32Properties = new PrireNor();
			if ( StringUtil.StrCmp(AV14definition.gxTpr_Output.gxTpr_Type, "Label") == 0 )
			{
				// Only the Label dataset gets a classification type; the Regions branch sends the
				// empty, cleaned properties object.
				AV32Properties.Set("classificationType", "MULTICLASS");
				AV29metadata.gxTpr_Key = "imageClassificationDatasetMetadata";
				GXt_char2 = "";
				new GeneXus.AI.dravador.zcommon.json.jsonclean(context ).execute(  AV32Properties.ToJSonString(), out  GXt_char2) ;
				AV29metadata.gxTpr_Value = GXt_char2;
			}
			else if ( StringUtil.StrCmp(AV14definition.gxTpr_Output.gxTpr_Type, "Regions") == 0 )
			{
				AV29metadata.gxTpr_Key = "imageObjectDetectionDatasetMetadata";
				GXt_char2 = "";
				new GeneXus.AI.dravador.zcommon.json.jsonclean(context ).execute(  AV32Properties.ToJSonString(), out  GXt_char2) ;
				AV29metadata.gxTpr_Value = GXt_char2;
			}
			AV20description = StringUtil.Format( "Autogenerated project description for '%1' model (by DravaDor)", AV30name, "", "", "", "", "", "", "", "");
			new GeneXus.AI.dravador.zprovider.gcs.core.api.automl.dataset.create(context ).execute(  AV30name,  AV20description,  AV29metadata,  AV39saJson, out  AV19DatasetResponse) ;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19DatasetResponse.gxTpr_Error.gxTpr_Message)) )
			{
				new GeneXus.AI.dravador.zcommon.misc.raiseexceptionprovider(context ).execute(  AV19DatasetResponse.gxTpr_Error.gxTpr_Status,  AV19DatasetResponse.gxTpr_Error.gxTpr_Message,  "Creating project", ref  AV9Messages) ;
			}
			/* Execute user subroutine: 'CHECKERROR' */
			S121 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			// The operation id is the last "/" segment of the response name; it is tracked so
			// ROLLBACKREMOTE can delete it later.
			AV44operationId = StringUtil.Substring( AV19DatasetResponse.gxTpr_Name, StringUtil.StringSearchRev( AV19DatasetResponse.gxTpr_Name, "/", -1)+1, -1);
			AV49operationIdCollection.Add(AV44operationId, 0);
			/* Execute user subroutine: 'CHECKOPERATIONSTATUS' */
			S131 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			// The dataset id is the last segment of the finished operation's response name, e.g.
			// "p/1/datasets/XYZ" gives "XYZ".
			AV18datasetId = StringUtil.Substring( AV31OperationResponse.gxTpr_Response.gxTpr_Name, StringUtil.StringSearchRev( AV31OperationResponse.gxTpr_Response.gxTpr_Name, "/", -1)+1, -1);
			/* Execute user subroutine: 'CHECKERROR' */
			S121 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// Converts the split CSV into the upload CSV by reading it row by row and copying each
		/// image to a folder per purpose. It then imports the file into the dataset and waits until
		/// the dataset reports examples.
		/// </summary>
		protected void S141( )
		{
			/* 'IMPORTDATA' Routine */
			returnInSub = false;
			AV15BATCH = AV14definition.gxTpr_Dataset.gxTpr_Option.gxTpr_Batch;
			// A batch size of zero (unset) falls back to 64 rows per batch.
			AV15BATCH = (short)(AV15BATCH!=0 ? AV15BATCH : 64);
			new GeneXus.AI.dravador.zcommon.debug.log(context ).execute(  "Start uploading files to external storage",  AV52Pgmname) ;
			/* Execute user subroutine: 'DISABLECAPTURE' */
			S151 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			// Temp folder is the CSV path without its extension, e.g. "out/set.csv" gives
			// "out/set". It is emptied and recreated so earlier runs leave no files.
			AV41tempPath = StringUtil.Substring( AV17csvPath, 1, StringUtil.StringSearchRev( AV17csvPath, ".", -1)-1);
			new GeneXus.AI.dravador.zcommon.file.server.cleandirectory(context ).execute(  AV41tempPath) ;
			new GeneXus.AI.dravador.zcommon.file.server.createdirectory(context ).execute(  AV41tempPath) ;
			// "%purpose" is not a numbered placeholder, so it stays literal and is replaced per
			// row further down.
			AV41tempPath = StringUtil.Format( "%1/%purpose", AV41tempPath, "", "", "", "", "", "", "", "");
			// Output file sits beside the input: "set.csv" becomes "set.google.csv". Any existing
			// copy is deleted first so rows are not appended to old data.
			AV25gcsCsvPath = StringUtil.StringReplace( AV17csvPath, ".csv", ".google.csv");
			AV21file.Source = AV25gcsCsvPath;
			if ( AV21file.Exists() )
			{
				AV21file.Delete();
				if ( AV21file.ErrCode != 0 )
				{
					new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI4019",  1,  StringUtil.Format( "%1 (%2)", AV21file.ErrDescription, AV21file.GetAbsoluteName(), "", "", "", "", "", "", ""), ref  AV9Messages) ;
					/* Execute user subroutine: 'CHECKERROR' */
					S121 ();
					if ( returnInSub )
					{
						returnInSub = true;
						if (true) return;
					}
				}
			}
			AV21file.Create();
			// Reader and writer are both comma-delimited UTF-8. The read right after moves past
			// the first record, so that record is never converted.
			AV34ret = context.FileIOInstance.dfropen(AV17csvPath, 0, ",", "", "UTF-8");
			AV34ret = context.FileIOInstance.dfwopen(AV25gcsCsvPath, ",", "", 0, "UTF-8");
			AV34ret = context.FileIOInstance.dfrnext();
			AV16count = 0;
			// Each pass reads one record; a non-zero status from dfrnext (end of file or read
			// error) ends the loop.
			while ( true )
			{
				AV34ret = context.FileIOInstance.dfrnext();
				if ( ! ( AV34ret == 0 ) )
				{
					if (true) break;
				}
				// Column order is purpose, file path, label, then top, left, width and height in
				// pixels; text columns are read with limits of 32, 260 and 100 characters.
				GXt_int5 = context.FileIOInstance.dfrgtxt(out  AV33purpose,  32) ;
				AV34ret = GXt_int5;
				GXt_int5 = context.FileIOInstance.dfrgtxt(out  AV22filePath,  260) ;
				AV34ret = GXt_int5;
				GXt_int5 = context.FileIOInstance.dfrgtxt(out  AV27label,  100) ;
				AV34ret = GXt_int5;
				GXt_int5 = context.FileIOInstance.dfrgnum(out  AV37rTop) ;
				AV34ret = GXt_int5;
				GXt_int5 = context.FileIOInstance.dfrgnum(out  AV36rLeft) ;
				AV34ret = GXt_int5;
				GXt_int5 = context.FileIOInstance.dfrgnum(out  AV38rWidth) ;
				AV34ret = GXt_int5;
				GXt_int5 = context.FileIOInstance.dfrgnum(out  AV35rHeight) ;
				AV34ret = GXt_int5;
				// "VALIDATION" is rewritten as "VALIDATE"; other purposes pass through unchanged.
				if ( StringUtil.StrCmp(AV33purpose, "VALIDATION") == 0 )
				{
					AV33purpose = "VALIDATE";
				}
				AV48imageBlob = AV22filePath;
				// Image dimensions are needed to scale the box. This call replaces AV9Messages, so
				// any message here triggers rollback.
				new GeneXus.AI.dravador.zcommon.media.image.getdimension(context ).execute(  AV48imageBlob, out  AV9Messages, out  AV46dimension) ;
				if ( AV9Messages.Count > 0 )
				{
					/* Execute user subroutine: 'CHECKERROR' */
					S121 ();
					if ( returnInSub )
					{
						returnInSub = true;
						if (true) return;
					}
				}
				// Pixel values become fractions of the image size; a top of 50 on an image 200
				// high gives 0.25, and a width of 30 on an image 300 wide gives 0.1.
				AV37rTop = AV37rTop / (decimal)(AV46dimension.gxTpr_Height);
				AV36rLeft = AV36rLeft / (decimal)(AV46dimension.gxTpr_Width);
				AV38rWidth = AV38rWidth / (decimal)(AV46dimension.gxTpr_Width);
				AV35rHeight = AV35rHeight / (decimal)(AV46dimension.gxTpr_Height);
				AV27label = StringUtil.Lower( AV27label);
				// The source is kept in AV21file while AV22filePath is reused for the destination.
				AV21file.Source = AV22filePath;
				AV22filePath = StringUtil.StringReplace( AV41tempPath, "%purpose", StringUtil.Lower( AV33purpose));
				new GeneXus.AI.dravador.zcommon.file.server.createdirectory(context ).execute(  AV22filePath) ;
				AV22filePath = StringUtil.Format( "%1/%2_%3", AV22filePath, StringUtil.Lower( AV27label), AV21file.GetName(), "", "", "", "", "", "");
				AV21file.Copy(AV22filePath);
				new GeneXus.AI.dravador.zcommon.file.pathtostorageuri(context ).execute(  AV22filePath, ref  AV9Messages, out  AV23fileUri) ;
				// Otherwise the loop stops; the remaining rows are skipped, and any messages are
				// handled after the files close.
				if ( ! ( StringUtil.StartsWith( AV23fileUri, "gs://") && ! ( AV9Messages.Count > 0 ) ) )
				{
					if (true) break;
				}
				AV34ret = context.FileIOInstance.dfwptxt(AV33purpose, 0);
				AV34ret = context.FileIOInstance.dfwptxt(AV23fileUri, 0);
				AV34ret = context.FileIOInstance.dfwptxt(AV27label, 0);
				// Regions rows get two vertices: (left, top) and (left+width, top+height), each
				// followed by two empty columns. With left 0.1 and width 0.3, the second x is 0.4.
				// Values are written with 3 decimals.
				if ( StringUtil.StrCmp(AV14definition.gxTpr_Output.gxTpr_Type, "Regions") == 0 )
				{
					AV34ret = context.FileIOInstance.dfwpnum(AV36rLeft, 3);
					AV34ret = context.FileIOInstance.dfwpnum(AV37rTop, 3);
					AV34ret = context.FileIOInstance.dfwptxt("", 0);
					AV34ret = context.FileIOInstance.dfwptxt("", 0);
					AV34ret = context.FileIOInstance.dfwpnum(AV36rLeft+AV38rWidth, 3);
					AV34ret = context.FileIOInstance.dfwpnum(AV37rTop+AV35rHeight, 3);
					AV34ret = context.FileIOInstance.dfwptxt("", 0);
					AV34ret = context.FileIOInstance.dfwptxt("", 0);
				}
				// The row counter is a short. Every AV15BATCH rows (e.g. rows 64 and 128 when the
				// batch size is 64), HANDLEBATCH logs progress.
				AV16count = (short)(AV16count+1);
				// The batch check runs before dfwnext, so the log line for the current row is
				// emitted before that row is committed to the file.
				if ( ( AV16count % AV15BATCH ) == 0 )
				{
					/* Execute user subroutine: 'HANDLEBATCH' */
					S161 ();
					if ( returnInSub )
					{
						returnInSub = true;
						if (true) return;
					}
				}
				AV34ret = context.FileIOInstance.dfwnext();
			}
			// Handles the last partial batch, e.g. 130 rows with batch 64 leave 2 rows to report.
			if ( ( AV16count % AV15BATCH ) > 0 )
			{
				/* Execute user subroutine: 'HANDLEBATCH' */
				S161 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
			// Both files are closed before CHECKERROR so a rollback can delete the upload CSV.
			AV34ret = context.FileIOInstance.dfwclose();
			AV34ret = context.FileIOInstance.dfrclose();
			/* Execute user subroutine: 'CHECKERROR' */
			S121 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			/* Execute user subroutine: 'ENABLECAPTURE' */
			S171 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			AV21file.Source = AV25gcsCsvPath;
			// An upload CSV that is missing or empty (no row written) is reported as GXAI4010
			// instead of being imported.
			if ( AV21file.Exists() && ( AV21file.GetLength() > 0 ) )
			{
				new GeneXus.AI.dravador.zcommon.file.pathtostorageuri(context ).execute(  AV25gcsCsvPath, ref  AV9Messages, out  AV23fileUri) ;
			}
			else
			{
				new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI4010",  1,  StringUtil.Format( "File is empty (%1)", AV25gcsCsvPath, "", "", "", "", "", "", "", ""), ref  AV9Messages) ;
			}
			if ( ! ( ( AV9Messages.Count <= 0 ) && StringUtil.StartsWith( AV23fileUri, "gs://") ) )
			{
				new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI4019",  1,  "Resources are not hosted on Google Cloud Storage", ref  AV9Messages) ;
			}
			/* Execute user subroutine: 'CHECKERROR' */
			S121 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			// Exactly one URI, the upload CSV, is sent to importdata.
			AV24fileUriCollection.Clear();
			AV24fileUriCollection.Add(AV23fileUri, 0);
			new GeneXus.AI.dravador.zprovider.gcs.core.api.automl.dataset.importdata(context ).execute(  AV18datasetId,  AV24fileUriCollection,  AV39saJson, out  AV19DatasetResponse) ;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19DatasetResponse.gxTpr_Error.gxTpr_Message)) )
			{
				new GeneXus.AI.dravador.zcommon.misc.raiseexceptionprovider(context ).execute(  AV19DatasetResponse.gxTpr_Error.gxTpr_Status,  AV19DatasetResponse.gxTpr_Error.gxTpr_Message,  "Importing data", ref  AV9Messages) ;
			}
			/* Execute user subroutine: 'CHECKERROR' */
			S121 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			// The import operation id is tracked for rollback, as in S111.
			AV44operationId = StringUtil.Substring( AV19DatasetResponse.gxTpr_Name, StringUtil.StringSearchRev( AV19DatasetResponse.gxTpr_Name, "/", -1)+1, -1);
			AV49operationIdCollection.Add(AV44operationId, 0);
			/* Execute user subroutine: 'CHECKOPERATIONSTATUS' */
			S131 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			// The id taken from the finished import operation's response name is tracked in the
			// same collection, so ROLLBACKREMOTE deletes it too.
			AV45importId = StringUtil.Substring( AV31OperationResponse.gxTpr_Response.gxTpr_Name, StringUtil.StringSearchRev( AV31OperationResponse.gxTpr_Response.gxTpr_Name, "/", -1)+1, -1);
			AV49operationIdCollection.Add(AV45importId, 0);
			/* Execute user subroutine: 'CHECKERROR' */
			S121 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			// Polls the dataset until its example count is non-zero, waiting 30 plus up to 30 more
			// seconds between calls. A provider error ends the wait and leaves the message for the
			// CHECKERROR below.
			while ( System.Convert.ToDecimal(0)==AV19DatasetResponse.gxTpr_Examplecount )
			{
				AV40t = (short)(30+NumberUtil.Random( )*30);
				new GeneXus.AI.dravador.zcommon.debug.log(context ).execute(  StringUtil.Format( "Import dataset status (%1). Waiting %2sec", AV18datasetId, StringUtil.LTrimStr( (decimal)(AV40t), 4, 0), "", "", "", "", "", "", ""),  AV52Pgmname) ;
				AV34ret = GXUtil.Sleep( (int)(AV40t));
				new GeneXus.AI.dravador.zprovider.gcs.core.api.automl.dataset.get(context ).execute(  AV18datasetId,  AV39saJson, out  AV19DatasetResponse) ;
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19DatasetResponse.gxTpr_Error.gxTpr_Message)) )
				{
					new GeneXus.AI.dravador.zcommon.misc.raiseexceptionprovider(context ).execute(  AV19DatasetResponse.gxTpr_Error.gxTpr_Status,  AV19DatasetResponse.gxTpr_Error.gxTpr_Message,  "Getting dataset importation status", ref  AV9Messages) ;
					if (true) break;
				}
			}
			new GeneXus.AI.dravador.zcommon.debug.log(context ).execute(  StringUtil.Format( "Import dataset status (%1). Ended", AV18datasetId, "", "", "", "", "", "", "", ""),  AV52Pgmname) ;
			/* Execute user subroutine: 'CHECKERROR' */
			S121 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// Waits for the operation in AV44operationId. Starting from a fresh response makes Done
		/// false, so the loop always polls at least once.
		/// </summary>
		protected void S131( )
		{
			/* 'CHECKOPERATIONSTATUS' Routine */
			returnInSub = false;
			AV31OperationResponse = new GeneXus.AI.dravador.zprovider.gcs.core.api.automl.SdtOperationResponse(context);
			while ( !AV31OperationResponse.gxTpr_Done )
			{
				// Wait is 10 plus up to 10 more seconds, truncated to a whole number by the short
				// cast.
				AV40t = (short)(10+NumberUtil.Random( )*10);
				new GeneXus.AI.dravador.zcommon.debug.log(context ).execute(  StringUtil.Format( "Get operation status (%1). Waiting %2sec", AV44operationId, StringUtil.LTrimStr( (decimal)(AV40t), 4, 0), "", "", "", "", "", "", ""),  AV52Pgmname) ;
				AV34ret = GXUtil.Sleep( (int)(AV40t));
				new GeneXus.AI.dravador.zprovider.gcs.core.api.automl.operations.get(context ).execute(  AV44operationId,  AV39saJson, out  AV31OperationResponse) ;
				// Only the first partial failure (collection index 1) is reported, with its
				// numeric code formatted as trimmed text; the loop then stops without waiting for
				// Done.
				if ( AV31OperationResponse.gxTpr_Metadata.gxTpr_Partialfailures.Count > 0 )
				{
					new GeneXus.AI.dravador.zcommon.misc.raiseexceptionprovider(context ).execute(  StringUtil.Trim( StringUtil.Str( ((GeneXus.AI.dravador.zprovider.gcs.core.api.automl.SdtOperationResponse_metadata_partialFailuresItem)AV31OperationResponse.gxTpr_Metadata.gxTpr_Partialfailures.Item(1)).gxTpr_Code, 10, 5)),  ((GeneXus.AI.dravador.zprovider.gcs.core.api.automl.SdtOperationResponse_metadata_partialFailuresItem)AV31OperationResponse.gxTpr_Metadata.gxTpr_Partialfailures.Item(1)).gxTpr_Message,  "Checking project creation", ref  AV9Messages) ;
					if (true) break;
				}
				if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV31OperationResponse.gxTpr_Error.gxTpr_Message)) )
				{
					new GeneXus.AI.dravador.zcommon.misc.raiseexceptionprovider(context ).execute(  AV31OperationResponse.gxTpr_Error.gxTpr_Status,  AV31OperationResponse.gxTpr_Error.gxTpr_Message,  "Checking project creation", ref  AV9Messages) ;
					if (true) break;
				}
			}
			new GeneXus.AI.dravador.zcommon.debug.log(context ).execute(  StringUtil.Format( "Get operation status (%1). Done", AV44operationId, "", "", "", "", "", "", "", ""),  AV52Pgmname) ;
		}

		/// <summary>
		/// Called once per full batch and once for the final partial batch. It restores trace
		/// capture, logs the row range, and disables capture again.
		/// </summary>
		protected void S161( )
		{
			/* 'HANDLEBATCH' Routine */
			returnInSub = false;
			/* Execute user subroutine: 'ENABLECAPTURE' */
			S171 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			// First row of the range is batch*int((count-1)/batch)+1: count 128 with batch 64
			// gives 64*1+1 = 65, logged as "Files from 65 to 128"; count 130 gives 129 to 130.
			new GeneXus.AI.dravador.zcommon.debug.log(context ).execute(  StringUtil.Format( "Files from %1 to %2 uploaded", StringUtil.LTrimStr( (decimal)(AV15BATCH*NumberUtil.Int( (long)(Math.Round((decimal)((AV16count-1)/ (decimal)(AV15BATCH)), 18, MidpointRounding.ToEven)))+1), 19, 0), StringUtil.LTrimStr( (decimal)(AV16count), 4, 0), "", "", "", "", "", "", ""),  AV52Pgmname) ;
			/* Execute user subroutine: 'DISABLECAPTURE' */
			S151 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			// Clears the URI collection at each batch boundary; the import later clears it again
			// before adding the CSV URI.
			AV24fileUriCollection.Clear();
		}

		/// <summary>
		/// Does nothing when there are no messages. Otherwise it deletes the upload CSV from
		/// storage, deletes the dataset if one was created, deletes all tracked operations, and
		/// sets returnInSub so every caller unwinds.
		/// </summary>
		protected void S121( )
		{
			/* 'CHECKERROR' Routine */
			returnInSub = false;
			if ( AV9Messages.Count > 0 )
			{
				/* Execute user subroutine: 'DISABLECAPTURE' */
				S151 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				// A failed file deletion adds GXAI1001 with severity 2 but does not stop the rest
				// of the rollback.
				new GeneXus.AI.dravador.zprovider.gcs.core.utils.deletefiles(context ).execute(  AV25gcsCsvPath, ref  AV9Messages, out  AV26hasDelete) ;
				if ( ! AV26hasDelete )
				{
					new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI1001",  2,  "Rolling-back remote files", ref  AV9Messages) ;
				}
				/* Execute user subroutine: 'ENABLECAPTURE' */
				S171 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				// The dataset is deleted only once S111 has stored its id; earlier failures have
				// nothing remote to delete.
				if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV18datasetId)) )
				{
					new GeneXus.AI.dravador.zprovider.gcs.core.api.automl.dataset.delete(context ).execute(  AV18datasetId,  AV39saJson, out  AV31OperationResponse) ;
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31OperationResponse.gxTpr_Error.gxTpr_Message)) )
					{
						new GeneXus.AI.dravador.zcommon.misc.raiseexceptionprovider(context ).execute(  AV31OperationResponse.gxTpr_Error.gxTpr_Status,  AV31OperationResponse.gxTpr_Error.gxTpr_Message,  StringUtil.Format( "Rolling-back %1 dataset", AV44operationId, "", "", "", "", "", "", "", ""), ref  AV9Messages) ;
					}
					else if ( ! AV31OperationResponse.gxTpr_Done )
					{
						new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI1001",  2,  StringUtil.Format( "Rolling-back %1 dataset", AV18datasetId, "", "", "", "", "", "", "", ""), ref  AV9Messages) ;
					}
					// The delete call's own operation is added to the list so ROLLBACKREMOTE
					// removes it as well.
					AV44operationId = StringUtil.Substring( AV31OperationResponse.gxTpr_Name, StringUtil.StringSearchRev( AV31OperationResponse.gxTpr_Name, "/", -1)+1, -1);
					if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV44operationId)) )
					{
						AV49operationIdCollection.Add(AV44operationId, 0);
					}
				}
				/* Execute user subroutine: 'ROLLBACKREMOTE' */
				S181 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				// Set unconditionally after rollback so the caller aborts even though the rollback
				// steps themselves succeeded.
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// Deletes each tracked operation in collection order (1-based), skipping blank ids. Errors
		/// are added to the messages, and the loop continues with the next id.
		/// </summary>
		protected void S181( )
		{
			/* 'ROLLBACKREMOTE' Routine */
			returnInSub = false;
			AV53GXV1 = 1;
			while ( AV53GXV1 <= AV49operationIdCollection.Count )
			{
				AV44operationId = (string)AV49operationIdCollection.Item(AV53GXV1);
				if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV44operationId)) )
				{
					new GeneXus.AI.dravador.zprovider.gcs.core.api.automl.operations.delete(context ).execute(  AV44operationId,  AV39saJson, out  AV31OperationResponse) ;
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31OperationResponse.gxTpr_Error.gxTpr_Message)) )
					{
						new GeneXus.AI.dravador.zcommon.misc.raiseexceptionprovider(context ).execute(  AV31OperationResponse.gxTpr_Error.gxTpr_Status,  AV31OperationResponse.gxTpr_Error.gxTpr_Message,  StringUtil.Format( "Rolling-back %1 operation", AV44operationId, "", "", "", "", "", "", "", ""), ref  AV9Messages) ;
					}
				}
				AV53GXV1 = (int)(AV53GXV1+1);
			}
		}

		/// <summary>
		/// Saves the session's "GXAI_TRACE" value to "GXAI_TRACE_tmp" and turns tracing off. It
		/// must run before ENABLECAPTURE, which restores from that saved value.
		/// </summary>
		protected void S151( )
		{
			/* 'DISABLECAPTURE' Routine */
			returnInSub = false;
			AV42webSession.Set("GXAI_TRACE_tmp", AV42webSession.Get("GXAI_TRACE"));
			AV42webSession.Set("GXAI_TRACE", "false");
		}

		/// <summary>
		/// Restores "GXAI_TRACE" from the value DISABLECAPTURE saved.
		/// </summary>
		protected void S171( )
		{
			/* 'ENABLECAPTURE' Routine */
			returnInSub = false;
			AV42webSession.Set("GXAI_TRACE", AV42webSession.Get("GXAI_TRACE_tmp"));
		}

		/// <summary>
		/// Connections are closed only for a standalone run (IsMain); a nested run leaves them to
		/// the caller's context.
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
		/// Resets every working field to empty; the definition and provider inputs are not touched,
		/// so they must be assigned before this runs.
		/// </summary>
		public override void initialize( )
		{
			AV9Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV10Model = new GeneXus.AI.dravador.custom.SdtModel(context);
			AV32Properties = new GeneXus.Utils.PrireNor();
			GXt_properties1 = new GeneXus.Utils.PrireNor();
			AV39saJson = "";
			// One GxFile rooted at the physical path is reused for the key file, the upload CSV
			// and each image by changing its Source.
			AV21file = new GxFile(context.GetPhysicalPath());
			AV17csvPath = "";
			AV30name = "";
			AV29metadata = new GeneXus.AI.dravador.zprovider.gcs.core.api.automl.SdtMetadata(context);
			AV31OperationResponse = new GeneXus.AI.dravador.zprovider.gcs.core.api.automl.SdtOperationResponse(context);
			AV18datasetId = "";
			AV51projectRef = "";
			AV52Pgmname = "";
			AV20description = "";
			AV19DatasetResponse = new GeneXus.AI.dravador.zprovider.gcs.core.api.automl.dataset.SdtDatasetResponse(context);
			AV44operationId = "";
			// Operation ids collected across S111, S141 and S121; ROLLBACKREMOTE deletes them all.
			AV49operationIdCollection = new GxSimpleCollection<string>();
			AV41tempPath = "";
			AV25gcsCsvPath = "";
			AV33purpose = "";
			AV22filePath = "";
			AV27label = "";
			AV48imageBlob = "";
			AV46dimension = new GeneXus.AI.dravador.zcommon.media.image.SdtDimension(context);
			GXt_SdtDimension6 = new GeneXus.AI.dravador.zcommon.media.image.SdtDimension(context);
			AV23fileUri = "";
			GXt_char2 = "";
			AV24fileUriCollection = new GxSimpleCollection<string>();
			AV45importId = "";
			GXt_SdtDatasetResponse4 = new GeneXus.AI.dravador.zprovider.gcs.core.api.automl.dataset.SdtDatasetResponse(context);
			GXt_SdtOperationResponse3 = new GeneXus.AI.dravador.zprovider.gcs.core.api.automl.SdtOperationResponse(context);
			// Session holding the trace flags toggled by DISABLECAPTURE and ENABLECAPTURE.
			AV42webSession = context.GetSession();
			// Program name passed to every log call as the source.
			AV52Pgmname = "DravaDor.zProvider.GCS.Wrap.Custom.Train" ;
			AV52Pgmname = "DravaDor.zProvider.GCS.Wrap.Custom.Train" ;
		}

		private short AV15BATCH ;
		private short AV34ret ;
		private short AV16count ;
		private short GXt_int5 ;
		private short AV40t ;
		private int AV53GXV1 ;
		private decimal AV37rTop ;
		private decimal AV36rLeft ;
		private decimal AV38rWidth ;
		private decimal AV35rHeight ;
		private string AV52Pgmname ;
		private string GXt_char2 ;
		/// <summary>
		/// Set by CHECKERROR after a rollback; cleared at the start of each subroutine and tested
		/// by the caller after every call.
		/// </summary>
		private bool returnInSub ;
		private bool AV26hasDelete ;
		private bool GXt_boolean7 ;
		private string AV39saJson ;
		private string AV17csvPath ;
		private string AV30name ;
		private string AV18datasetId ;
		private string AV51projectRef ;
		private string AV20description ;
		private string AV44operationId ;
		private string AV41tempPath ;
		private string AV25gcsCsvPath ;
		private string AV33purpose ;
		private string AV22filePath ;
		private string AV27label ;
		private string AV23fileUri ;
		private string AV45importId ;
		private string AV48imageBlob ;
		private IGxSession AV42webSession ;
		private GxFile AV21file ;
		private PrireNor AV32Properties ;
		private PrireNor GXt_properties1 ;
		private GeneXus.AI.dravador.custom.SdtDefinition AV14definition ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV12provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV9Messages ;
		private GeneXus.AI.dravador.custom.SdtModel AV10Model ;
		private GeneXus.AI.dravador.zprovider.gcs.core.api.automl.SdtMetadata AV29metadata ;
		private GeneXus.AI.dravador.zprovider.gcs.core.api.automl.SdtOperationResponse AV31OperationResponse ;
		private GeneXus.AI.dravador.zprovider.gcs.core.api.automl.dataset.SdtDatasetResponse AV19DatasetResponse ;
		/// <summary>
		/// Ids of remote operations to delete on rollback or after the model request.
		/// </summary>
		private GxSimpleCollection<string> AV49operationIdCollection ;
		private GeneXus.AI.dravador.zcommon.media.image.SdtDimension AV46dimension ;
		private GeneXus.AI.dravador.zcommon.media.image.SdtDimension GXt_SdtDimension6 ;
		private GxSimpleCollection<string> AV24fileUriCollection ;
		private GeneXus.AI.dravador.zprovider.gcs.core.api.automl.dataset.SdtDatasetResponse GXt_SdtDatasetResponse4 ;
		private GeneXus.AI.dravador.zprovider.gcs.core.api.automl.SdtOperationResponse GXt_SdtOperationResponse3 ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
		private GeneXus.AI.dravador.custom.SdtModel aP3_Model ;
	}

}
