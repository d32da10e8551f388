/*
 * For each name in the given table list, this procedure adds an object named after that table plus
 * "_GXquery_Extensible_Entity" to the design model obtained for the meta id, unless an object of
 * that name already exists. A new object gets the table's key attributes, marked as keys, and the
 * table's description. Its parent is the model root, and three named properties are reset before
 * it is saved. A failed save adds an error to the collection handed back to the caller. Each
 * public entry point sets the inputs, creates an empty error collection and calls initialize
 * before executePrivate, which finishes by calling cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Metadata;
using System.Data;
namespace GeneXus.Programs {
public class addextendedentities : GXProcedure {
	private string AV26MetaId ;
	private SdtGxKBModel AV13DesignModel ;
	private string AV9TableName ;
	private string AV10ExtendedEntityName ;
	private SdtGxKBObject GxKBObject ;
	private bool AV15SaveOK ;
	private SdtGxTransaction GxTransaction ;
	private SdtGxContext GxContext ;
	private SdtGxTable GxTable ;
	private SdtTableStructItem AV17TableStructItem ;
	private SdtGxTransactionAttribute GxTransactionAttribute ;
	private SdtGxPropertyDescriptor GxPropertyDescriptor ;
	private SdtGxKBModel GXt_SdtGxKBModel1 ;
	private int AV29GXV1 ;
	private int AV30GXV2 ;
	private int AV31GXV3 ;
	private IGxCollection aP2_GXqueryErrors;
	[ObjectCollection(ItemType=typeof( string ))]
	private IGxCollection AV8TableNames ;
	[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
	private IGxCollection AV14GXqueryErrors ;
	[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
	private IGxCollection GXt_objcol_SdtGXqueryError2 ;

	public addextendedentities( )
	{
		// This standalone instance creates and owns its context, so IsMain makes cleanup close its
		// connections.
		context = new GxContext( ) ;
		DataStoreUtil.LoadDataStores( context);
		IsMain = true;
		context.SetDefaultTheme("GXquery");
	}

	/// <summary>
	/// This instance runs inside a caller's context, so its connections stay open for that caller.
	/// </summary>
	public addextendedentities( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}

	public void release( )
	{
	}

	public void execute( string aP0_MetaId ,
						IGxCollection aP1_TableNames ,
						out IGxCollection aP2_GXqueryErrors )
	{
		this.AV26MetaId = aP0_MetaId;
		this.AV8TableNames = aP1_TableNames;
		this.AV14GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
		initialize();
		executePrivate();
		aP2_GXqueryErrors=this.AV14GXqueryErrors;
	}

	public IGxCollection executeUdp( string aP0_MetaId ,
									 IGxCollection aP1_TableNames )
	{
		this.AV26MetaId = aP0_MetaId;
		this.AV8TableNames = aP1_TableNames;
		this.AV14GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
		initialize();
		executePrivate();
		aP2_GXqueryErrors=this.AV14GXqueryErrors;
		return AV14GXqueryErrors ;
	}

	public void executeSubmit( string aP0_MetaId ,
							  IGxCollection aP1_TableNames ,
							  out IGxCollection aP2_GXqueryErrors )
	{
		// The inputs go to a separate instance whose context is configured from this one, and the
		// work is queued on the thread pool, so this call returns without waiting for it.
		addextendedentities objaddextendedentities;
		objaddextendedentities = new addextendedentities();
		objaddextendedentities.AV26MetaId = aP0_MetaId;
		objaddextendedentities.AV8TableNames = aP1_TableNames;
		objaddextendedentities.AV14GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
		objaddextendedentities.context.SetSubmitInitialConfig(context);
		objaddextendedentities.initialize();
		System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objaddextendedentities);
		aP2_GXqueryErrors=this.AV14GXqueryErrors;
	}

	private void executePrivateCatch( object stateInfo )
	{
		// The exception is logged under a fixed key and then rethrown with its original stack
		// trace.
		try
		{
			((addextendedentities)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			GXUtil.SaveToEventLog("GXquery40U2HF", e);
			throw  ;
		}
	}

	void executePrivate( )
	{
		AV14GXqueryErrors.Clear();
		// The context and design model are fetched once, before the loop, and reused for every
		// table name.
		new getgxcontext(context ).execute( out  GxContext) ;
		GXt_SdtGxKBModel1 = AV13DesignModel;
		new getdesignmodel(context ).execute(  AV26MetaId,  GxContext, out  GXt_SdtGxKBModel1) ;
		AV13DesignModel = GXt_SdtGxKBModel1;
		AV29GXV1 = 1;
		// Indexes are 1-based, running from 1 through Count, so an empty list creates nothing and
		// reports no errors.
		while ( AV29GXV1 <= AV8TableNames.Count )
		{
			AV9TableName = AV8TableNames.GetString(AV29GXV1);
			// For example, the table name "Customer" gives "Customer_GXquery_Extensible_Entity".
			AV10ExtendedEntityName = AV9TableName + "_GXquery_Extensible_Entity";
			GxKBObject = AV13DesignModel.getbytypename("1db606f2-af09-4cf9-a3b5-b481519d28f6", AV10ExtendedEntityName);
			// A name that already exists is skipped without an error, so running this again over
			// the same list adds nothing new.
			if ( GxKBObject.gxTpr_Isnull )
			{
				GxTransaction = GxTransaction.castfromkbobject(AV13DesignModel.create( "1db606f2-af09-4cf9-a3b5-b481519d28f6", AV10ExtendedEntityName)) ;
				// The table is looked up by its plain name, not by the derived name.
				GxTable = GxTable.castfromkbobject(AV13DesignModel.getbytypename("857ca50e-7905-0000-0007-c5d9ff2975ec", AV9TableName)) ;
				AV30GXV2 = 1;
				while ( AV30GXV2 <= GxTable.gxTpr_Structure.gxTpr_Attributes.Count )
				{
					AV17TableStructItem = ((SdtTableStructItem)GxTable.gxTpr_Structure.gxTpr_Attributes.Item(AV30GXV2));
					// Only key attributes are copied, and non-key columns are ignored.
					if ( AV17TableStructItem.gxTpr_Iskey )
					{
						GxTransaction.gxTpr_Structure.gxTpr_Root.addattribute(AV17TableStructItem.gxTpr_Name);
						// addattribute appends, so the last item of the root's attribute list is
						// the one just added. For example, keys A then B give root attributes A
						// and B, and each is flagged as a key in turn.
						GxTransactionAttribute = ((SdtGxTransactionAttribute)GxTransaction.gxTpr_Structure.gxTpr_Root.gxTpr_Attributes.Item(GxTransaction.gxTpr_Structure.gxTpr_Root.gxTpr_Attributes.Count));
						GxTransactionAttribute.gxTpr_Iskey = true;
					}
					AV30GXV2 = (int)(AV30GXV2+1);
				}
				AV31GXV3 = 1;
				while ( AV31GXV3 <= GxTransaction.gxTpr_Properties.gxTpr_Properties.Count )
				{
					GxPropertyDescriptor = ((SdtGxPropertyDescriptor)GxTransaction.gxTpr_Properties.gxTpr_Properties.Item(AV31GXV3));
					// A property is reset only when its name equals one of the three listed names,
					// and every other property keeps its value.
					if ( ! ( ( StringUtil.StrCmp(GxPropertyDescriptor.gxTpr_Name, "idISBUSINESSCOMPONENT") != 0 ) && ( StringUtil.StrCmp(GxPropertyDescriptor.gxTpr_Name, "idISBCWEBSERVICE") != 0 ) && ( StringUtil.StrCmp(GxPropertyDescriptor.gxTpr_Name, "WEBSERVICE_PROTOCOL") != 0 ) ) )
					{
						GxPropertyDescriptor.reset();
					}
					AV31GXV3 = (int)(AV31GXV3+1);
				}
				GxKBObject = GxTransaction.asgxkbobject();
				// The description is copied from the table so that both objects describe
				// themselves the same way.
				GxKBObject.gxTpr_Description = GxTable.asgxkbobject().gxTpr_Description;
				GxKBObject.gxTpr_Parent = AV13DesignModel.getroot();
				// Only the save result decides whether this name gets an error entry.
				AV15SaveOK = GxTransaction.asgxkbobject().save();
				if ( ! AV15SaveOK )
				{
					GXt_objcol_SdtGXqueryError2 = AV14GXqueryErrors;
					// The current collection goes in through the temporary, and whatever comes
					// back replaces the collection returned to the caller.
					new makegxqueryerrors1(context ).execute(  9011,  AV10ExtendedEntityName, out  GXt_objcol_SdtGXqueryError2) ;
					AV14GXqueryErrors = GXt_objcol_SdtGXqueryError2;
				}
			}
			AV29GXV1 = (int)(AV29GXV1+1);
		}
		cleanup();
	}

	public void cleanup( )
	{
		CloseOpenCursors();
		// Only a standalone instance closes connections, because a shared context belongs to its
		// caller.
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
		// Each working object starts empty on every run, so no state from an earlier call carries
		// over.
		GxContext = new SdtGxContext( context);
		AV13DesignModel = new SdtGxKBModel( context);
		GXt_SdtGxKBModel1 = new SdtGxKBModel( context);
		AV9TableName = "";
		AV10ExtendedEntityName = "";
		GxKBObject = new SdtGxKBObject( context);
		GxTransaction = new SdtGxTransaction( context);
		GxTable = new SdtGxTable( context);
		AV17TableStructItem = new SdtTableStructItem( context);
		GxTransactionAttribute = new SdtGxTransactionAttribute( context);
		GxPropertyDescriptor = new SdtGxPropertyDescriptor( context);
		GXt_objcol_SdtGXqueryError2 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
		context.Gx_err = 0;
	}

}
}
