/*
 * Five GeneXus procedures that share the IGxContext passed into them and no other state. Each one
 * follows the same call shape: execute, executeUdp or executeSubmit fills the input fields,
 * initialize resets the working state, and executePrivate computes the outputs and then calls
 * cleanup. gamroletogamobject turns a GAM role into a GAM object, and getimportingmsg3 fills
 * placeholders in a status message. deletenotimportedkbobjects sorts KB objects by their type
 * string and hands each group, in a fixed order, to deletenotimportedkbobjectsbytype.
 * readexportproperties parses ExportProperties.json from a folder, and
 * getgxtransactionattributedsctranslationcode picks a translation code for a transaction
 * attribute.
 */
namespace GeneXus.Programs {
	using System;
   using GeneXus.Data;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	using GeneXus.Transactions;
	using GeneXus.Web;
	using GeneXus.Application;
	using GeneXus.Metadata;	using GeneXus.Data.NTier;
	using Jalnora.GXquery.SD;
	/// <summary>
	/// Builds a GAM object of type "Role" from a GAM role by copying its identity fields. The
	/// constructors, entry points, initialize and cleanup here recur in the same shape in every
	/// class below.
	/// </summary>
	public class gamroletogamobject : GXProcedure
	{
		/// <summary>
		/// Set by executeUdp alongside its return value, while execute and executeSubmit write to
		/// their out parameter instead.
		/// </summary>
		private SdtGAMObject aP1_GAMObject ;
		/// <summary>
		/// Used when the procedure runs as the main program. It creates and owns its own context
		/// and loads the data stores, and setting IsMain makes cleanup close that context's
		/// connections.
		/// </summary>
		public gamroletogamobject( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Used when another procedure calls this one. The caller's context is shared and IsMain
		/// stays false, so cleanup leaves the caller's connections open.
		/// </summary>
		public gamroletogamobject( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. The output object is created before initialize and
		/// executePrivate run, so the out value is never null.
		/// </summary>
		public void execute( SdtGAMRole aP0_GAMRole ,
                           out SdtGAMObject aP1_GAMObject )
		{
			this.AV9GAMRole = aP0_GAMRole;
			this.AV8GAMObject = new SdtGAMObject(context) ;
			initialize();
			executePrivate();
			aP1_GAMObject=this.AV8GAMObject;
		}

		/// <summary>
		/// Same steps as execute, but the mapped object is handed back as the return value.
		/// </summary>
		public SdtGAMObject executeUdp( SdtGAMRole aP0_GAMRole )
		{
			this.AV9GAMRole = aP0_GAMRole;
			this.AV8GAMObject = new SdtGAMObject(context) ;
			initialize();
			executePrivate();
			aP1_GAMObject=this.AV8GAMObject;
			return AV8GAMObject ;
		}

		/// <summary>
		/// Runs the mapping on a thread-pool thread using a fresh instance, whose context is
		/// configured from the caller's through SetSubmitInitialConfig. This method returns without
		/// waiting for that work to run.
		/// </summary>
		public void executeSubmit( SdtGAMRole aP0_GAMRole ,
                                 out SdtGAMObject aP1_GAMObject )
		{
			gamroletogamobject objgamroletogamobject;
			objgamroletogamobject = new gamroletogamobject();
			objgamroletogamobject.AV9GAMRole = aP0_GAMRole;
			objgamroletogamobject.AV8GAMObject = new SdtGAMObject(context) ;
			objgamroletogamobject.context.SetSubmitInitialConfig(context);
			objgamroletogamobject.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(executePrivateCatch,objgamroletogamobject);
			aP1_GAMObject=this.AV8GAMObject;
		}

		/// <summary>
		/// Thread-pool callback. Any exception from the queued run is written to the event log
		/// under a fixed source name and then rethrown.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gamroletogamobject)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		/// <summary>
		/// Copies Id and ExternalId as they are and trims the GUID, name and description. It blanks
		/// the person fields (first name, last name, email) and sets IsExternal to false, so the
		/// object carries no user data. Example: a role named "  Admin " gives Name "Admin" and
		/// Type "Role".
		/// </summary>
		void executePrivate( )
		{
			AV8GAMObject.gxTpr_Type = "Role";
			AV8GAMObject.gxTpr_Id = AV9GAMRole.gxTpr_Id;
			AV8GAMObject.gxTpr_Guid = StringUtil.Trim( AV9GAMRole.gxTpr_Guid);
			AV8GAMObject.gxTpr_Name = StringUtil.Trim( AV9GAMRole.gxTpr_Name);
			AV8GAMObject.gxTpr_Description = StringUtil.Trim( AV9GAMRole.gxTpr_Description);
			AV8GAMObject.gxTpr_Firstname = "";
			AV8GAMObject.gxTpr_Lastname = "";
			AV8GAMObject.gxTpr_Email = "";
			AV8GAMObject.gxTpr_Isexternal = false;
			AV8GAMObject.gxTpr_Externalid = AV9GAMRole.gxTpr_Externalid;
			cleanup();
		}

		/// <summary>
		/// Last step of every executePrivate. Connections are closed only when this instance owns
		/// its context (IsMain), and exitApplication runs in every case.
		/// </summary>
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

		/// <summary>
		/// Clears the context error code before each run. The entry points call it after the inputs
		/// have been stored.
		/// </summary>
		public override void initialize( )
		{
			context.Gx_err = 0;
		}

   private SdtGAMObject AV8GAMObject ;
   private SdtGAMRole AV9GAMRole ;
}
/// <summary>
/// Sorts the KB objects it is given into five groups by type string. It then passes each group,
/// together with the design model, to deletenotimportedkbobjectsbytype and collects the errors that
/// come back.
/// </summary>
public class deletenotimportedkbobjects : GXProcedure
{
	public deletenotimportedkbobjects( )
	{
		context = new GxContext( ) ;
		DataStoreUtil.LoadDataStores( context);
		IsMain = true;
		context.SetDefaultTheme("GXquery");
	}

	public deletenotimportedkbobjects( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}

	public void release( )
	{
	}

	/// <summary>
	/// The error collection starts empty here and is later replaced by whatever each deletion step
	/// returns.
	/// </summary>
	public void execute( SdtGxKBModel aP0_DesignModel ,
                        IGxCollection aP1_ImportedKBObjects ,
                        out IGxCollection aP2_GXqueryErrors )
	{
		this.AV10DesignModel = aP0_DesignModel;
		this.AV15ImportedKBObjects = aP1_ImportedKBObjects;
		this.AV14GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
		initialize();
		executePrivate();
		aP2_GXqueryErrors=this.AV14GXqueryErrors;
	}

	public IGxCollection executeUdp( SdtGxKBModel aP0_DesignModel ,
                                    IGxCollection aP1_ImportedKBObjects )
	{
		this.AV10DesignModel = aP0_DesignModel;
		this.AV15ImportedKBObjects = aP1_ImportedKBObjects;
		this.AV14GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
		initialize();
		executePrivate();
		aP2_GXqueryErrors=this.AV14GXqueryErrors;
		return AV14GXqueryErrors ;
	}

	/// <summary>
	/// Queues the same work on a thread-pool thread using a fresh instance with its own empty error
	/// collection, and returns without waiting.
	/// </summary>
	public void executeSubmit( SdtGxKBModel aP0_DesignModel ,
                              IGxCollection aP1_ImportedKBObjects ,
                              out IGxCollection aP2_GXqueryErrors )
	{
		deletenotimportedkbobjects objdeletenotimportedkbobjects;
		objdeletenotimportedkbobjects = new deletenotimportedkbobjects();
		objdeletenotimportedkbobjects.AV10DesignModel = aP0_DesignModel;
		objdeletenotimportedkbobjects.AV15ImportedKBObjects = aP1_ImportedKBObjects;
		objdeletenotimportedkbobjects.AV14GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
		objdeletenotimportedkbobjects.context.SetSubmitInitialConfig(context);
		objdeletenotimportedkbobjects.initialize();
		System.Threading.ThreadPool.QueueUserWorkItem(executePrivateCatch,objdeletenotimportedkbobjects);
		aP2_GXqueryErrors=this.AV14GXqueryErrors;
	}

	private void executePrivateCatch( Object stateInfo )
	{
		try
		{
			((deletenotimportedkbobjects)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			GXUtil.SaveToEventLog("GXquery40U2HF", e);
			throw e;
		}
	}

	/// <summary>
	/// First pass: each item's Type is compared with five fixed type strings, and the item is added
	/// to the matching group. Items that match none of the strings are ignored. Item uses 1-based
	/// indexes, so the loop runs from 1 to Count inclusive, and an empty input skips the loop
	/// entirely.
	/// </summary>
	void executePrivate( )
	{
		AV21GXV1 = 1;
		while ( AV21GXV1 <= AV15ImportedKBObjects.Count )
		{
			AV16KBObject = ((SdtKBObject)AV15ImportedKBObjects.Item(AV21GXV1));
			if ( StringUtil.StrCmp(AV16KBObject.gxTpr_Type, "00972a17-9975-449e-aab1-d26165d51393") == 0 )
			{
				AV11Domains.Add(AV16KBObject, 0);
			}
			else if ( StringUtil.StrCmp(AV16KBObject.gxTpr_Type, "adbb33c9-0906-4971-833c-998de27e0676") == 0 )
			{
				AV8Attributes.Add(AV16KBObject, 0);
			}
			else if ( StringUtil.StrCmp(AV16KBObject.gxTpr_Type, "1db606f2-af09-4cf9-a3b5-b481519d28f6") == 0 )
			{
				AV18Transactions.Add(AV16KBObject, 0);
			}
			else if ( StringUtil.StrCmp(AV16KBObject.gxTpr_Type, "19abc6ff-2cd2-0000-0006-6d172bc2333b") == 0 )
			{
				AV9DataViews.Add(AV16KBObject, 0);
			}
			else if ( StringUtil.StrCmp(AV16KBObject.gxTpr_Type, "87313f43-5eb2-41d7-9b8c-e8d9f5bf9588") == 0 )
			{
				AV17SubtypeGroups.Add(AV16KBObject, 0);
			}
			AV21GXV1 = (int)(AV21GXV1+1);
		}
		// Deletions run in a fixed order: transactions, data views, subtype groups, attributes,
		// then domains. Each step runs only while the error collection is still empty, so the
		// first step that reports an error stops all later ones. The grouping loop adds no errors,
		// so the first check always passes on a fresh run.
		if ( AV14GXqueryErrors.Count == 0 )
		{
			// The collection goes through a temporary because the callee returns its errors in an
			// out parameter. That result replaces AV14GXqueryErrors and is not merged into it.
			GXt_objcol_SdtGXqueryError1 = AV14GXqueryErrors;
			// Each group is passed on even when it is empty; this code does not skip a type that
			// had no matching objects.
			new deletenotimportedkbobjectsbytype(context ).execute(  "1db606f2-af09-4cf9-a3b5-b481519d28f6",  AV10DesignModel,  AV18Transactions, out  GXt_objcol_SdtGXqueryError1) ;
			AV14GXqueryErrors = GXt_objcol_SdtGXqueryError1;
		}
		if ( AV14GXqueryErrors.Count == 0 )
		{
			GXt_objcol_SdtGXqueryError1 = AV14GXqueryErrors;
			new deletenotimportedkbobjectsbytype(context ).execute(  "19abc6ff-2cd2-0000-0006-6d172bc2333b",  AV10DesignModel,  AV9DataViews, out  GXt_objcol_SdtGXqueryError1) ;
			AV14GXqueryErrors = GXt_objcol_SdtGXqueryError1;
		}
		if ( AV14GXqueryErrors.Count == 0 )
		{
			GXt_objcol_SdtGXqueryError1 = AV14GXqueryErrors;
			new deletenotimportedkbobjectsbytype(context ).execute(  "87313f43-5eb2-41d7-9b8c-e8d9f5bf9588",  AV10DesignModel,  AV17SubtypeGroups, out  GXt_objcol_SdtGXqueryError1) ;
			AV14GXqueryErrors = GXt_objcol_SdtGXqueryError1;
		}
		if ( AV14GXqueryErrors.Count == 0 )
		{
			GXt_objcol_SdtGXqueryError1 = AV14GXqueryErrors;
			new deletenotimportedkbobjectsbytype(context ).execute(  "adbb33c9-0906-4971-833c-998de27e0676",  AV10DesignModel,  AV8Attributes, out  GXt_objcol_SdtGXqueryError1) ;
			AV14GXqueryErrors = GXt_objcol_SdtGXqueryError1;
		}
		if ( AV14GXqueryErrors.Count == 0 )
		{
			GXt_objcol_SdtGXqueryError1 = AV14GXqueryErrors;
			new deletenotimportedkbobjectsbytype(context ).execute(  "00972a17-9975-449e-aab1-d26165d51393",  AV10DesignModel,  AV11Domains, out  GXt_objcol_SdtGXqueryError1) ;
			AV14GXqueryErrors = GXt_objcol_SdtGXqueryError1;
		}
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

	/// <summary>
	/// Creates fresh group collections on every run, so objects from an earlier call on the same
	/// instance are not carried into the next grouping. It must run before executePrivate, which
	/// adds to these collections.
	/// </summary>
	public override void initialize( )
	{
		AV16KBObject = new SdtKBObject(context);
		AV11Domains = new GxObjectCollection( context, "KBObject", "GXquery", "SdtKBObject", "GeneXus.Programs");
		AV8Attributes = new GxObjectCollection( context, "KBObject", "GXquery", "SdtKBObject", "GeneXus.Programs");
		AV18Transactions = new GxObjectCollection( context, "KBObject", "GXquery", "SdtKBObject", "GeneXus.Programs");
		AV9DataViews = new GxObjectCollection( context, "KBObject", "GXquery", "SdtKBObject", "GeneXus.Programs");
		AV17SubtypeGroups = new GxObjectCollection( context, "KBObject", "GXquery", "SdtKBObject", "GeneXus.Programs");
		GXt_objcol_SdtGXqueryError1 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
		context.Gx_err = 0;
	}

	/// <summary>
	/// 1-based loop index over AV15ImportedKBObjects.
	/// </summary>
	private int AV21GXV1 ;
   [ObjectCollection(ItemType=typeof( SdtKBObject ))]
   private IGxCollection AV15ImportedKBObjects ;
   [ObjectCollection(ItemType=typeof( SdtKBObject ))]
   private IGxCollection AV11Domains ;
   [ObjectCollection(ItemType=typeof( SdtKBObject ))]
   private IGxCollection AV8Attributes ;
   [ObjectCollection(ItemType=typeof( SdtKBObject ))]
   private IGxCollection AV18Transactions ;
   [ObjectCollection(ItemType=typeof( SdtKBObject ))]
   private IGxCollection AV9DataViews ;
   [ObjectCollection(ItemType=typeof( SdtKBObject ))]
   private IGxCollection AV17SubtypeGroups ;
   [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
   private IGxCollection AV14GXqueryErrors ;
   [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
   private IGxCollection GXt_objcol_SdtGXqueryError1 ;
   private SdtKBObject AV16KBObject ;
   private SdtGxKBModel AV10DesignModel ;
   private IGxCollection aP2_GXqueryErrors ;
}
/// <summary>
/// Builds a status message by substituting up to three parameters into a base text and appending an
/// outcome word.
/// </summary>
public class getimportingmsg3 : GXProcedure
{
	public getimportingmsg3( )
	{
		context = new GxContext( ) ;
		DataStoreUtil.LoadDataStores( context);
		IsMain = true;
		context.SetDefaultTheme("GXquery");
	}

	public getimportingmsg3( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}

	public void release( )
	{
	}

	/// <summary>
	/// The formatted text starts empty and is filled only by executePrivate.
	/// </summary>
	public void execute( string aP0_BaseMessage ,
                        string aP1_Par1 ,
                        string aP2_Par2 ,
                        string aP3_Par3 ,
                        bool aP4_Success ,
                        out string aP5_FormattedMessage )
	{
		this.AV8BaseMessage = aP0_BaseMessage;
		this.AV10Par1 = aP1_Par1;
		this.AV11Par2 = aP2_Par2;
		this.AV13Par3 = aP3_Par3;
		this.AV12Success = aP4_Success;
		this.AV9FormattedMessage = "" ;
		initialize();
		executePrivate();
		aP5_FormattedMessage=this.AV9FormattedMessage;
	}

	public string executeUdp( string aP0_BaseMessage ,
                             string aP1_Par1 ,
                             string aP2_Par2 ,
                             string aP3_Par3 ,
                             bool aP4_Success )
	{
		this.AV8BaseMessage = aP0_BaseMessage;
		this.AV10Par1 = aP1_Par1;
		this.AV11Par2 = aP2_Par2;
		this.AV13Par3 = aP3_Par3;
		this.AV12Success = aP4_Success;
		this.AV9FormattedMessage = "" ;
		initialize();
		executePrivate();
		aP5_FormattedMessage=this.AV9FormattedMessage;
		return AV9FormattedMessage ;
	}

	/// <summary>
	/// Queues the formatting on a thread-pool thread using a fresh instance and returns without
	/// waiting for it.
	/// </summary>
	public void executeSubmit( string aP0_BaseMessage ,
                              string aP1_Par1 ,
                              string aP2_Par2 ,
                              string aP3_Par3 ,
                              bool aP4_Success ,
                              out string aP5_FormattedMessage )
	{
		getimportingmsg3 objgetimportingmsg3;
		objgetimportingmsg3 = new getimportingmsg3();
		objgetimportingmsg3.AV8BaseMessage = aP0_BaseMessage;
		objgetimportingmsg3.AV10Par1 = aP1_Par1;
		objgetimportingmsg3.AV11Par2 = aP2_Par2;
		objgetimportingmsg3.AV13Par3 = aP3_Par3;
		objgetimportingmsg3.AV12Success = aP4_Success;
		objgetimportingmsg3.AV9FormattedMessage = "" ;
		objgetimportingmsg3.context.SetSubmitInitialConfig(context);
		objgetimportingmsg3.initialize();
		System.Threading.ThreadPool.QueueUserWorkItem(executePrivateCatch,objgetimportingmsg3);
		aP5_FormattedMessage=this.AV9FormattedMessage;
	}

	private void executePrivateCatch( Object stateInfo )
	{
		try
		{
			((getimportingmsg3)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			GXUtil.SaveToEventLog("GXquery40U2HF", e);
			throw e;
		}
	}

	/// <summary>
	/// Each non-empty parameter replaces its placeholder ({0}, {1}, {2}), and an empty parameter
	/// leaves its placeholder in the text. Replacements run in order, so placeholder text inside
	/// Par1 can itself be replaced by a later step. Example: base "Imported {0} into {1}", Par1
	/// "Customer", empty Par2 and Par3, Success true gives "Imported Customer into {1} Successful".
	/// </summary>
	void executePrivate( )
	{
		AV9FormattedMessage = AV8BaseMessage;
		if ( StringUtil.StrCmp(AV10Par1, "") != 0 )
		{
			AV9FormattedMessage = StringUtil.StringReplace( AV9FormattedMessage, "{0}", AV10Par1);
		}
		if ( StringUtil.StrCmp(AV11Par2, "") != 0 )
		{
			AV9FormattedMessage = StringUtil.StringReplace( AV9FormattedMessage, "{1}", AV11Par2);
		}
		if ( StringUtil.StrCmp(AV13Par3, "") != 0 )
		{
			AV9FormattedMessage = StringUtil.StringReplace( AV9FormattedMessage, "{2}", AV13Par3);
		}
		// A space and then "Successful" or "Failed" are always appended. An empty base message
		// therefore still gives " Successful" or " Failed".
		AV9FormattedMessage = AV9FormattedMessage + " " + (AV12Success ? "Successful" : "Failed");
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
		context.Gx_err = 0;
	}

	private bool AV12Success ;
   private string AV8BaseMessage ;
   private string AV10Par1 ;
   private string AV11Par2 ;
   private string AV13Par3 ;
   private string AV9FormattedMessage ;
   private string aP5_FormattedMessage ;
}
/// <summary>
/// Reads ExportProperties.json from a folder into an SdtExportProperties object and reports read
/// problems as GXqueryError items.
/// </summary>
public class readexportproperties : GXProcedure
{
	public readexportproperties( )
	{
		context = new GxContext( ) ;
		DataStoreUtil.LoadDataStores( context);
		IsMain = true;
		context.SetDefaultTheme("GXquery");
	}

	public readexportproperties( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}

	public void release( )
	{
	}

	/// <summary>
	/// ExportDir is the folder, not the file; executePrivate appends the file name to it.
	/// </summary>
	public void execute( string aP0_ExportDir ,
                        out IGxCollection aP1_GXqueryErrors ,
                        out SdtExportProperties aP2_ExportProperties )
	{
		this.AV8ExportDir = aP0_ExportDir;
		this.AV11GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
		this.AV12ExportProperties = new SdtExportProperties(context) ;
		initialize();
		executePrivate();
		aP1_GXqueryErrors=this.AV11GXqueryErrors;
		aP2_ExportProperties=this.AV12ExportProperties;
	}

	public SdtExportProperties executeUdp( string aP0_ExportDir ,
                                          out IGxCollection aP1_GXqueryErrors )
	{
		this.AV8ExportDir = aP0_ExportDir;
		this.AV11GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
		this.AV12ExportProperties = new SdtExportProperties(context) ;
		initialize();
		executePrivate();
		aP1_GXqueryErrors=this.AV11GXqueryErrors;
		aP2_ExportProperties=this.AV12ExportProperties;
		return AV12ExportProperties ;
	}

	/// <summary>
	/// Queues the read on a thread-pool thread using a fresh instance with its own output objects,
	/// and returns without waiting.
	/// </summary>
	public void executeSubmit( string aP0_ExportDir ,
                              out IGxCollection aP1_GXqueryErrors ,
                              out SdtExportProperties aP2_ExportProperties )
	{
		readexportproperties objreadexportproperties;
		objreadexportproperties = new readexportproperties();
		objreadexportproperties.AV8ExportDir = aP0_ExportDir;
		objreadexportproperties.AV11GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
		objreadexportproperties.AV12ExportProperties = new SdtExportProperties(context) ;
		objreadexportproperties.context.SetSubmitInitialConfig(context);
		objreadexportproperties.initialize();
		System.Threading.ThreadPool.QueueUserWorkItem(executePrivateCatch,objreadexportproperties);
		aP1_GXqueryErrors=this.AV11GXqueryErrors;
		aP2_ExportProperties=this.AV12ExportProperties;
	}

	private void executePrivateCatch( Object stateInfo )
	{
		try
		{
			((readexportproperties)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			GXUtil.SaveToEventLog("GXquery40U2HF", e);
			throw e;
		}
	}

	/// <summary>
	/// The path is built with a backslash separator. A missing file is not treated as an error: the
	/// properties object keeps the empty state it was created with, and the error collection stays
	/// empty.
	/// </summary>
	void executePrivate( )
	{
		AV10File.Source = AV8ExportDir + "\\ExportProperties.json";
		if ( AV10File.Exists() )
		{
			GXt_char1 = AV9ExportPropertiesJSON;
			// readjsonfromtextfile returns its own error collection, which replaces
			// AV11GXqueryErrors. It returns the file text through the GXt_char1 temporary.
			new readjsonfromtextfile(context ).execute(  AV8ExportDir + "\\ExportProperties.json", out  AV11GXqueryErrors, out  GXt_char1) ;
			AV9ExportPropertiesJSON = GXt_char1;
			// The JSON is parsed only when the read reported no errors, so a failed read leaves
			// the properties object empty.
			if ( AV11GXqueryErrors.Count == 0 )
			{
				AV12ExportProperties.FromJSonString(AV9ExportPropertiesJSON);
			}
		}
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
		// The file object is rooted at the context's physical path. executePrivate sets its Source
		// later, so initialize has to run first.
		AV10File = new GxFile(context.GetPhysicalPath());
		AV9ExportPropertiesJSON = "";
		GXt_char1 = "";
		context.Gx_err = 0;
	}

	[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
	private IGxCollection AV11GXqueryErrors ;
   private SdtExportProperties AV12ExportProperties ;
   private string AV8ExportDir ;
   private string AV9ExportPropertiesJSON ;
   private string GXt_char1 ;
   private GxFile AV10File ;
   private IGxCollection aP1_GXqueryErrors ;
   private SdtExportProperties aP2_ExportProperties ;
}
/// <summary>
/// Chooses the translation code for a transaction attribute, preferring the attribute's
/// description.
/// </summary>
public class getgxtransactionattributedsctranslationcode : GXProcedure
{
	public getgxtransactionattributedsctranslationcode( )
	{
		context = new GxContext( ) ;
		DataStoreUtil.LoadDataStores( context);
		IsMain = true;
		context.SetDefaultTheme("GXquery");
	}

	public getgxtransactionattributedsctranslationcode( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}

	public void release( )
	{
	}

	/// <summary>
	/// The code starts empty and is always set by executePrivate, to one of two forms.
	/// </summary>
	public void execute( SdtGxTransactionAttribute aP0_GxTransactionAttribute ,
                        out string aP1_TranslationCode )
	{
		this.GxTransactionAttribute = aP0_GxTransactionAttribute;
		this.AV8TranslationCode = "" ;
		initialize();
		executePrivate();
		aP1_TranslationCode=this.AV8TranslationCode;
	}

	public string executeUdp( SdtGxTransactionAttribute aP0_GxTransactionAttribute )
	{
		this.GxTransactionAttribute = aP0_GxTransactionAttribute;
		this.AV8TranslationCode = "" ;
		initialize();
		executePrivate();
		aP1_TranslationCode=this.AV8TranslationCode;
		return AV8TranslationCode ;
	}

	public void executeSubmit( SdtGxTransactionAttribute aP0_GxTransactionAttribute ,
                              out string aP1_TranslationCode )
	{
		getgxtransactionattributedsctranslationcode objgetgxtransactionattributedsctranslationcode;
		objgetgxtransactionattributedsctranslationcode = new getgxtransactionattributedsctranslationcode();
		objgetgxtransactionattributedsctranslationcode.GxTransactionAttribute = aP0_GxTransactionAttribute;
		objgetgxtransactionattributedsctranslationcode.AV8TranslationCode = "" ;
		objgetgxtransactionattributedsctranslationcode.context.SetSubmitInitialConfig(context);
		objgetgxtransactionattributedsctranslationcode.initialize();
		System.Threading.ThreadPool.QueueUserWorkItem(executePrivateCatch,objgetgxtransactionattributedsctranslationcode);
		aP1_TranslationCode=this.AV8TranslationCode;
	}

	private void executePrivateCatch( Object stateInfo )
	{
		try
		{
			((getgxtransactionattributedsctranslationcode)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			GXUtil.SaveToEventLog("GXquery40U2HF", e);
			throw e;
		}
	}

	/// <summary>
	/// A non-empty description is returned unchanged. Otherwise the code is a fixed type string, a
	/// comma and the attribute name. Example: Name "CustomerId" with an empty description gives
	/// that prefix followed by ",CustomerId". The prefix is the same string
	/// deletenotimportedkbobjects uses to send objects into AV8Attributes.
	/// </summary>
	void executePrivate( )
	{
		if ( StringUtil.StrCmp(GxTransactionAttribute.gxTpr_Description, "") != 0 )
		{
			AV8TranslationCode = GxTransactionAttribute.gxTpr_Description;
		}
		else
		{
			AV8TranslationCode = "adbb33c9-0906-4971-833c-998de27e0676," + GxTransactionAttribute.gxTpr_Name;
		}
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

	/// <summary>
	/// Only resets the context error code, since this procedure keeps no working collections.
	/// </summary>
	public override void initialize( )
	{
		context.Gx_err = 0;
	}

   private string AV8TranslationCode ;
   private SdtGxTransactionAttribute GxTransactionAttribute ;
   private string aP1_TranslationCode ;
}
}
