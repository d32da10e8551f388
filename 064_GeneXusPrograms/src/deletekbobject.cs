/*
 * Deletes one object, found by type and name, from the design model of a meta id, and reports
 * problems in a collection of GXquery errors. executePrivate loads the model and looks up the
 * object. For one particular type id it first checks each of the object's user-defined attributes,
 * and refuses the delete with error 9022 if any of them is in use. Otherwise it deletes those
 * attributes, then the object. On success it runs follow-up removals from properties, recent
 * queries, permissions and caches, chosen by the object's type id. execute, executeUdp and
 * executeSubmit fill the same fields and call initialize before executePrivate, which ends through
 * cleanup on every path.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class deletekbobject : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and data stores and marks the instance as main,
		/// so cleanup will close that context's connections.
		/// </summary>
		public deletekbobject( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Nested use: shares the caller's context, and IsMain false keeps cleanup from closing
		/// connections the caller still uses.
		/// </summary>
		public deletekbobject( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_MetaId ,
		                     string aP1_KBObjectType ,
		                     string aP2_KBObjectName ,
		                     out IGxCollection aP3_GXqueryErrors )
		{
			this.AV11MetaId = aP0_MetaId;
			this.AV14KBObjectType = aP1_KBObjectType;
			this.AV13KBObjectName = aP2_KBObjectName;
			// Created before initialize, which leaves this field untouched, so this collection is
			// what executePrivate fills and the out parameter hands back.
			this.AV15GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP3_GXqueryErrors=this.AV15GXqueryErrors;
		}

		/// <summary>
		/// Same flow as execute, but the error collection is the return value instead of an out
		/// parameter.
		/// </summary>
		public IGxCollection executeUdp( string aP0_MetaId ,
		                                 string aP1_KBObjectType ,
		                                 string aP2_KBObjectName )
		{
			this.AV11MetaId = aP0_MetaId;
			this.AV14KBObjectType = aP1_KBObjectType;
			this.AV13KBObjectName = aP2_KBObjectName;
			this.AV15GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP3_GXqueryErrors=this.AV15GXqueryErrors;
			return AV15GXqueryErrors ;
		}

		/// <summary>
		/// Runs the deletion on a thread-pool thread using a fresh instance whose context is
		/// configured from this one, and returns without waiting for it.
		/// </summary>
		public void executeSubmit( string aP0_MetaId ,
		                           string aP1_KBObjectType ,
		                           string aP2_KBObjectName ,
		                           out IGxCollection aP3_GXqueryErrors )
		{
			deletekbobject objdeletekbobject;
			objdeletekbobject = new deletekbobject();
			objdeletekbobject.AV11MetaId = aP0_MetaId;
			objdeletekbobject.AV14KBObjectType = aP1_KBObjectType;
			objdeletekbobject.AV13KBObjectName = aP2_KBObjectName;
			objdeletekbobject.AV15GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			objdeletekbobject.context.SetSubmitInitialConfig(context);
			objdeletekbobject.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch),objdeletekbobject);
			aP3_GXqueryErrors=this.AV15GXqueryErrors;
		}

		/// <summary>
		/// Thread-pool entry point: writes any exception to the event log under a fixed source
		/// name, then rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((deletekbobject)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The context record from getgxcontext is passed to getdesignmodel, which resolves the
			// model for the meta id; the GXt_ field is only the out target, and its value is
			// copied into AV8DesignModel.
			new GeneXus.Programs.getgxcontext(context ).execute( out  GxContext) ;
			this.GXt_SdtGxKBModel1 = AV8DesignModel;
			new GeneXus.Programs.getdesignmodel(context ).execute(  AV11MetaId,  GxContext, out  GXt_SdtGxKBModel1) ;
			AV8DesignModel = GXt_SdtGxKBModel1;
			// Every later step works on this object, and its type id decides which of the branches
			// below run.
			GxKbObject = AV8DesignModel.getbytypename(AV14KBObjectType, AV13KBObjectName);
			// Starts false, so objects of any other type skip the usage check and go straight to
			// deletion.
			AV17isUsed = false;
			// Only for this type id is the object's name used as an entity name whose user-defined
			// attributes must be checked before anything is deleted.
			if ( StringUtil.StrCmp(GxKbObject.gxTpr_Type, "1db606f2-af09-4cf9-a3b5-b481519d28f6") == 0 )
			{
				AV18ExtendedEntityName = GxKbObject.gxTpr_Name;
				GXt_objcol_SdtUserDefinedAttribute2 = AV19UserDefinedAttributes;
				new GeneXus.Programs.getuserdefinedattributes(context ).execute(  AV11MetaId,  AV18ExtendedEntityName, out  AV15GXqueryErrors, out  GXt_objcol_SdtUserDefinedAttribute2) ;
				AV19UserDefinedAttributes = GXt_objcol_SdtUserDefinedAttribute2;
				// A failed attribute listing aborts before anything is deleted; the errors already
				// in AV15GXqueryErrors are what the caller receives.
				if ( AV15GXqueryErrors.Count == 0 )
				{
					// Collections are 1-based, so the index runs from 1 to Count inclusive.
					AV24GXV1 = 1;
					while ( AV24GXV1 <= AV19UserDefinedAttributes.Count )
					{
						AV20UserDefinedAttribute = ((SdtUserDefinedAttribute)AV19UserDefinedAttributes.Item(AV24GXV1));
						this.GXt_SdtGxKBObject3 = GxKBObjectUDA;
						// getattribute resolves the attribute object by name in the design model;
						// any error it reports ends the procedure at once through cleanup.
						new GeneXus.Programs.getattribute(context ).execute(  AV8DesignModel,  AV20UserDefinedAttribute.gxTpr_Name, out  AV15GXqueryErrors, out  GXt_SdtGxKBObject3) ;
						GxKBObjectUDA = GXt_SdtGxKBObject3;
						if ( AV15GXqueryErrors.Count == 0 )
						{
							GXt_boolean4 = AV17isUsed;
							new GeneXus.Programs.userdefinedattributeisused(context ).execute(  GxKBObjectUDA, out  GXt_boolean4) ;
							AV17isUsed = GXt_boolean4;
							// Stops at the first attribute in use; with three attributes where the
							// second is used, the loop ends at index 2 and the third is never
							// examined.
							if ( AV17isUsed )
							{
								break;
							}
						}
						else
						{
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
				// The attributes are removed before the entity itself, reusing the list loaded for
				// the usage check.
				if ( StringUtil.StrCmp(GxKbObject.gxTpr_Type, "1db606f2-af09-4cf9-a3b5-b481519d28f6") == 0 )
				{
					AV25GXV2 = 1;
					while ( AV25GXV2 <= AV19UserDefinedAttributes.Count )
					{
						AV20UserDefinedAttribute = ((SdtUserDefinedAttribute)AV19UserDefinedAttributes.Item(AV25GXV2));
						new GeneXus.Programs.deleteuserdefinedattribute(context ).execute(  AV11MetaId,  AV18ExtendedEntityName,  AV20UserDefinedAttribute.gxTpr_Name, out  AV15GXqueryErrors) ;
						AV25GXV2 = (int)(AV25GXV2+1);
					}
				}
				// Any error left from the attribute deletions stops the procedure before the
				// object itself is deleted.
				if ( AV15GXqueryErrors.Count == 0 )
				{
					// A false result is reported as error 9012, carrying the object name.
					AV16DeleteOK = GxKbObject.delete();
					if ( AV16DeleteOK )
					{
						// Post-delete steps depend on the type id: property cleanup for two ids,
						// recent-query removal for one of them, permission removal for every type
						// except the one whose attributes were checked, and a cache clear for two
						// ids.
						if ( StringUtil.StrCmp(GxKbObject.gxTpr_Type, "926a06b9-3417-4ab4-9f8c-09c2f626bb1c") == 0 || StringUtil.StrCmp(GxKbObject.gxTpr_Type, "00000000-0000-0000-0000-000000000008") == 0 )
						{
							new GeneXus.Programs.removekbobjectfromkbobjectproperties(context ).execute(  AV11MetaId,  AV14KBObjectType,  AV13KBObjectName) ;
						}
						if ( StringUtil.StrCmp(GxKbObject.gxTpr_Type, "926a06b9-3417-4ab4-9f8c-09c2f626bb1c") == 0 )
						{
							new GeneXus.Programs.removequeryfromrecentqueries(context ).execute(  AV11MetaId,  GxKbObject.gxTpr_Name) ;
						}
						if ( StringUtil.StrCmp(GxKbObject.gxTpr_Type, "1db606f2-af09-4cf9-a3b5-b481519d28f6") != 0 )
						{
							GXt_objcol_SdtUserDefinedAttribute2 = AV15GXqueryErrors;
							this.GXt_objcol_SdtGXqueryError5 = GXt_objcol_SdtUserDefinedAttribute2;
							// The permission procedure's error output replaces AV15GXqueryErrors
							// via the GXt_ temporaries; role permissions are removed only when the
							// user-permission step reported no errors.
							new GeneXus.Programs.removekbobjectfromuserpermissions(context ).execute(  AV11MetaId,  AV14KBObjectType,  AV13KBObjectName, out  GXt_objcol_SdtGXqueryError5) ;
							GXt_objcol_SdtUserDefinedAttribute2 = GXt_objcol_SdtGXqueryError5;
							AV15GXqueryErrors = GXt_objcol_SdtUserDefinedAttribute2;
							if ( AV15GXqueryErrors.Count == 0 )
							{
								this.GXt_objcol_SdtGXqueryError5 = AV15GXqueryErrors;
								new GeneXus.Programs.removekbobjectfromrolepermissions(context ).execute(  AV11MetaId,  AV14KBObjectType,  AV13KBObjectName, out  GXt_objcol_SdtGXqueryError5) ;
								AV15GXqueryErrors = GXt_objcol_SdtGXqueryError5;
							}
						}
						if ( StringUtil.StrCmp(GxKbObject.gxTpr_Type, "1db606f2-af09-4cf9-a3b5-b481519d28f6") == 0 || StringUtil.StrCmp(GxKbObject.gxTpr_Type, "adbb33c9-0906-4971-833c-998de27e0676") == 0 )
						{
							new GeneXus.Programs.clearattributerelatedcaches(context ).execute( ) ;
						}
					}
					else
					{
						this.GXt_objcol_SdtGXqueryError5 = AV15GXqueryErrors;
						new GeneXus.Programs.makegxqueryerrors1(context ).execute(  9012,  AV13KBObjectName, out  GXt_objcol_SdtGXqueryError5) ;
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
				// Reached only when an attribute is in use; nothing has been deleted, and error
				// 9022 is returned.
				if ( AV17isUsed )
				{
					this.GXt_objcol_SdtGXqueryError5 = AV15GXqueryErrors;
					new GeneXus.Programs.makegxqueryerrors0(context ).execute(  9022, out  GXt_objcol_SdtGXqueryError5) ;
					AV15GXqueryErrors = GXt_objcol_SdtGXqueryError5;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Runs on every exit path of executePrivate; it closes the context's connections only when
		/// this instance created that context, then calls exitApplication.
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
		/// Allocates empty objects for the working fields so none is null when executePrivate
		/// starts, and resets the context error code to 0.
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

		/// <summary>
		/// 1-based index for the usage-check loop; AV25GXV2 serves the deletion loop.
		/// </summary>
		private int AV24GXV1 ;
		private int AV25GXV2 ;
		private string AV11MetaId ;
		private string AV14KBObjectType ;
		private string AV13KBObjectName ;
		private string AV18ExtendedEntityName ;
		private bool AV17isUsed ;
		private bool GXt_boolean4 ;
		private bool AV16DeleteOK ;
		private IGxCollection aP3_GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV15GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection GXt_objcol_SdtGXqueryError5 ;
		[ObjectCollection(ItemType=typeof( SdtUserDefinedAttribute ))]
		private IGxCollection AV19UserDefinedAttributes ;
		[ObjectCollection(ItemType=typeof( SdtUserDefinedAttribute ))]
		private IGxCollection GXt_objcol_SdtUserDefinedAttribute2 ;
		private SdtGxKBModel AV8DesignModel ;
		private SdtGxKBModel GXt_SdtGxKBModel1 ;
		private SdtGxKBObject GxKbObject ;
		private SdtGxKBObject GxKBObjectUDA ;
		private SdtGxKBObject GXt_SdtGxKBObject3 ;
		private SdtGxContext GxContext ;
		private SdtUserDefinedAttribute AV20UserDefinedAttribute ;
	}
}
