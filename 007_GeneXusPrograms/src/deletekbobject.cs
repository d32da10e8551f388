/*
 * Deletes a KB object, found by type and name in the design model chosen by MetaId, and returns
 * any errors in a collection. For one particular object type the object's user-defined attributes
 * are checked first; if any is in use, nothing is deleted and error 9022 is returned, otherwise
 * those attributes are deleted before the object. After a successful delete, type-dependent steps
 * remove the object from properties, recent queries and user and role permissions and clear
 * attribute caches; a failed delete yields error 9012. Every exit from executePrivate calls
 * cleanup.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using GeneXus.Metadata;
namespace GeneXus.Programs{
	public class deletekbobject : GXProcedure
	{
		private int AV24GXV1 ;
		private int AV25GXV2 ;
		private String AV11MetaId ;
		private String AV14KBObjectType ;
		private String AV13KBObjectName ;
		private String AV18ExtendedEntityName ;
		/// <summary>
		/// Becomes true at the first user-defined attribute reported as used; it then selects error
		/// 9022 instead of deletion.
		/// </summary>
		private bool AV17isUsed ;
		private bool GXt_boolean4 ;
		private bool AV16DeleteOK ;
		/// <summary>
		/// Exists only as the out target when executeUdp calls execute.
		/// </summary>
		private GeneXus.Utils.IGxCollection aP3_GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private GeneXus.Utils.IGxCollection AV15GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private GeneXus.Utils.IGxCollection GXt_objcol_SdtGXqueryError5 ;
		[ObjectCollection(ItemType=typeof( SdtUserDefinedAttribute ))]
		private GeneXus.Utils.IGxCollection AV19UserDefinedAttributes ;
		[ObjectCollection(ItemType=typeof( SdtUserDefinedAttribute ))]
		private GeneXus.Utils.IGxCollection GXt_objcol_SdtUserDefinedAttribute2 ;
		private SdtGxKBModel AV8DesignModel ;
		private SdtGxKBModel GXt_SdtGxKBModel1 ;
		private SdtGxKBObject GxKbObject ;
		private SdtGxKBObject GxKBObjectUDA ;
		private SdtGxKBObject GXt_SdtGxKBObject3 ;
		private SdtGxContext GxContext ;
		private SdtUserDefinedAttribute AV20UserDefinedAttribute ;
		public deletekbobject()
		{
			context = new GeneXus.Application.GxContext() ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public deletekbobject( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The error collection is created here because initialize does not create it.
		/// </summary>
		public void execute( String aP0_MetaId ,
								 String aP1_KBObjectType ,
								 String aP2_KBObjectName ,
								 out GeneXus.Utils.IGxCollection aP3_GXqueryErrors )
		{
			this.AV11MetaId = aP0_MetaId;
			this.AV14KBObjectType = aP1_KBObjectType;
			this.AV13KBObjectName = aP2_KBObjectName;
			this.AV15GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP3_GXqueryErrors=this.AV15GXqueryErrors;
		}

		public IGxCollection executeUdp( String aP0_MetaId ,
										 String aP1_KBObjectType ,
										 String aP2_KBObjectName )
		{
			execute(aP0_MetaId, aP1_KBObjectType, aP2_KBObjectName, out aP3_GXqueryErrors);
			return AV15GXqueryErrors ;
		}

		/// <summary>
		/// Queues a separate instance and returns at once; the out parameter receives this
		/// instance's collection, not the one the queued instance fills.
		/// </summary>
		public void executeSubmit( String aP0_MetaId ,
								   String aP1_KBObjectType ,
								   String aP2_KBObjectName ,
								   out GeneXus.Utils.IGxCollection aP3_GXqueryErrors )
		{
			deletekbobject objdeletekbobject;
			objdeletekbobject = new deletekbobject();
			objdeletekbobject.AV11MetaId = aP0_MetaId;
			objdeletekbobject.AV14KBObjectType = aP1_KBObjectType;
			objdeletekbobject.AV13KBObjectName = aP2_KBObjectName;
			objdeletekbobject.AV15GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			objdeletekbobject.context.SetSubmitInitialConfig(context);
			objdeletekbobject.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ), objdeletekbobject);
			aP3_GXqueryErrors=this.AV15GXqueryErrors;
		}

		/// <summary>
		/// Exceptions are written to the event log and then rethrown on the pool thread.
		/// </summary>
		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((deletekbobject)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// The design model is resolved for MetaId within the current context, and the object
			// is then looked up in it by type and name.
			new getgxcontext(context ).execute( out  GxContext) ;
			GXt_SdtGxKBModel1 = AV8DesignModel;
			new getdesignmodel(context ).execute( AV11MetaId, GxContext, out  GXt_SdtGxKBModel1) ;
			AV8DesignModel = GXt_SdtGxKBModel1;
			GxKbObject = AV8DesignModel.getbytypename(AV14KBObjectType, AV13KBObjectName);
			AV17isUsed = false;
			// Only this type has user-defined attributes checked; its name serves as the extended
			// entity name for the lookups.
			if ( StringUtil.StrCmp(GxKbObject.gxTpr_Type, "1db606f2-af09-4cf9-a3b5-b481519d28f6") == 0 )
			{
				AV18ExtendedEntityName = GxKbObject.gxTpr_Name;
				GXt_objcol_SdtUserDefinedAttribute2 = AV19UserDefinedAttributes;
				new getuserdefinedattributes(context ).execute( AV11MetaId, AV18ExtendedEntityName, out  AV15GXqueryErrors, out  GXt_objcol_SdtUserDefinedAttribute2) ;
				AV19UserDefinedAttributes = GXt_objcol_SdtUserDefinedAttribute2;
				// If the attributes could not be read, the method returns with those errors and
				// deletes nothing.
				if ( AV15GXqueryErrors.Count == 0 )
				{
					AV24GXV1 = 1;
					// Items are 1-based and the loop stops at the first used attribute: with three
					// attributes and the second in use, the third is never checked.
					while ( AV24GXV1 <= AV19UserDefinedAttributes.Count )
					{
						AV20UserDefinedAttribute = ((SdtUserDefinedAttribute)AV19UserDefinedAttributes.Item(AV24GXV1));
						GXt_SdtGxKBObject3 = GxKBObjectUDA;
						new getattribute(context ).execute( AV8DesignModel, AV20UserDefinedAttribute.gxTpr_Name, out  AV15GXqueryErrors, out  GXt_SdtGxKBObject3) ;
						GxKBObjectUDA = GXt_SdtGxKBObject3;
						if ( AV15GXqueryErrors.Count == 0 )
						{
							GXt_boolean4 = AV17isUsed;
							new userdefinedattributeisused(context ).execute( GxKBObjectUDA, out  GXt_boolean4) ;
							AV17isUsed = GXt_boolean4;
							if ( AV17isUsed )
							{
								break;
							}
						}
						else
						{
							// A failed attribute lookup ends the method with its errors, before
							// any deletion.
							cleanup();
							return  ;
						}
						AV24GXV1 = (int)(AV24GXV1+1);
					}
				}
				else
				{
					cleanup();
					return  ;
				}
			}
			if ( ! AV17isUsed )
			{
				if ( StringUtil.StrCmp(GxKbObject.gxTpr_Type, "1db606f2-af09-4cf9-a3b5-b481519d28f6") == 0 )
				{
					AV25GXV2 = 1;
					// Each deletion replaces the error collection, so the check below sees only
					// the errors of the last attribute deleted.
					while ( AV25GXV2 <= AV19UserDefinedAttributes.Count )
					{
						AV20UserDefinedAttribute = ((SdtUserDefinedAttribute)AV19UserDefinedAttributes.Item(AV25GXV2));
						new deleteuserdefinedattribute(context ).execute( AV11MetaId, AV18ExtendedEntityName, AV20UserDefinedAttribute.gxTpr_Name, out  AV15GXqueryErrors) ;
						AV25GXV2 = (int)(AV25GXV2+1);
					}
				}
				if ( AV15GXqueryErrors.Count == 0 )
				{
					// delete reports success as a boolean; the follow-up cleanup steps run only
					// when it is true.
					AV16DeleteOK = GxKbObject.delete();
					if ( AV16DeleteOK )
					{
						// Property references are removed for two object types; recent queries are
						// cleared only for the first of them.
						if ( ( StringUtil.StrCmp(GxKbObject.gxTpr_Type, "926a06b9-3417-4ab4-9f8c-09c2f626bb1c") == 0 ) || ( StringUtil.StrCmp(GxKbObject.gxTpr_Type, "00000000-0000-0000-0000-000000000008") == 0 ) )
						{
							new removekbobjectfromkbobjectproperties(context ).execute(  AV11MetaId,  AV14KBObjectType,  AV13KBObjectName) ;
						}
						if ( StringUtil.StrCmp(GxKbObject.gxTpr_Type, "926a06b9-3417-4ab4-9f8c-09c2f626bb1c") == 0 )
						{
							new removequeryfromrecentqueries(context ).execute(  AV11MetaId,  GxKbObject.gxTpr_Name) ;
						}
						// Permission cleanup skips the attribute-bearing type; role permissions
						// are cleared only if the user-permission step reported no errors.
						if ( StringUtil.StrCmp(GxKbObject.gxTpr_Type, "1db606f2-af09-4cf9-a3b5-b481519d28f6") != 0 )
						{
							GXt_objcol_SdtUserDefinedAttribute2 = AV15GXqueryErrors;
							new removekbobjectfromuserpermissions(context ).execute( AV11MetaId, AV14KBObjectType, AV13KBObjectName, out  GXt_objcol_SdtGXqueryError5) ;
							GXt_objcol_SdtUserDefinedAttribute2 = GXt_objcol_SdtGXqueryError5;
							AV15GXqueryErrors = GXt_objcol_SdtUserDefinedAttribute2;
							if ( AV15GXqueryErrors.Count == 0 )
							{
								GXt_objcol_SdtGXqueryError5 = AV15GXqueryErrors;
								new removekbobjectfromrolepermissions(context ).execute( AV11MetaId, AV14KBObjectType, AV13KBObjectName, out  GXt_objcol_SdtGXqueryError5) ;
								AV15GXqueryErrors = GXt_objcol_SdtGXqueryError5;
							}
						}
						if ( ( StringUtil.StrCmp(GxKbObject.gxTpr_Type, "1db606f2-af09-4cf9-a3b5-b481519d28f6") == 0 ) || ( StringUtil.StrCmp(GxKbObject.gxTpr_Type, "adbb33c9-0906-4971-833c-998de27e0676") == 0 ) )
						{
							new clearattributerelatedcaches(context ).execute() ;
						}
					}
					else
					{
						GXt_objcol_SdtGXqueryError5 = AV15GXqueryErrors;
						// The failed delete is reported as error 9012 with the object's name.
						new makegxqueryerrors1(context ).execute(  9012,  AV13KBObjectName, out  GXt_objcol_SdtGXqueryError5) ;
						AV15GXqueryErrors = GXt_objcol_SdtGXqueryError5;
					}
				}
				else
				{
					cleanup();
					return  ;
				}
			}
			else
			{
				if ( AV17isUsed )
				{
					GXt_objcol_SdtGXqueryError5 = AV15GXqueryErrors;
					// Deletion was refused because an attribute is in use; error 9022 carries no
					// object name.
					new makegxqueryerrors0(context ).execute(  9022, out  GXt_objcol_SdtGXqueryError5) ;
					AV15GXqueryErrors = GXt_objcol_SdtGXqueryError5;
				}
			}
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance created its own context.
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
		/// Creates fresh model, object, attribute and temporary collection instances so each run
		/// starts empty, and clears the context error code.
		/// </summary>
		public override void initialize( )
		{
			GxContext = new SdtGxContext(context);
			AV8DesignModel = new SdtGxKBModel(context);
			GXt_SdtGxKBModel1 = new SdtGxKBModel(context);
			GxKbObject = new SdtGxKBObject(context);
			AV18ExtendedEntityName = "";
			AV19UserDefinedAttributes = new GxObjectCollection( context, "UserDefinedAttribute", "GXquery", "SdtUserDefinedAttribute", "GeneXus.Programs");
			AV20UserDefinedAttribute = new SdtUserDefinedAttribute(context);
			GxKBObjectUDA = new SdtGxKBObject(context);
			GXt_SdtGxKBObject3 = new SdtGxKBObject(context);
			GXt_objcol_SdtUserDefinedAttribute2 = new GxObjectCollection( context, "UserDefinedAttribute", "GXquery", "SdtUserDefinedAttribute", "GeneXus.Programs");
			GXt_objcol_SdtGXqueryError5 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			context.Gx_err = 0;
		}

	}

}
