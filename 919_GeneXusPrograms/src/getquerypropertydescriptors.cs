/*
 * Builds a list of name/value property descriptors for a query knowledge-base object (Name,
 * Description, Folder, MaxRows, RemoveDuplicates, Modified, Owner, ModifyPermission), with each
 * entry's read-only flag taken from the caller's modify permission. execute, executeUdp and
 * executeSubmit all copy their inputs into fields, create the collection and call initialize
 * before executePrivate runs. executePrivate fills the collection in a fixed sequence, calls
 * helper procedures for the description, the owner GUID and the owner's full name, and then calls
 * cleanup. executeSubmit runs that work on a thread-pool thread with a separate instance.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
	public class getquerypropertydescriptors : GXProcedure
	{
		/// <summary>
		/// Resets only working fields. The execute variants call it after copying their parameters,
		/// so it must never clear those parameter fields.
		/// </summary>
		public override void initialize( )
		{
			AV11Property = new SdtGXqueryPropertyDescriptor(context) ;
			GxQueryObject = new SdtGxQueryObject( context );
			AV8DateTimeStr = (DateTime)(DateTime.MinValue) ;
			AV15OwnerGUID = "";
			GXt_char1 = "";
			context.Gx_err = 0;
		}

		public void execute( string aP0_MetaId ,
		                     SdtGxKBObject aP1_GxKBObject ,
		                     string aP2_KBRootFolderName ,
		                     bool aP3_HasModifyPermission ,
		                     string aP4_TranslationType ,
		                     out IGxCollection aP5_Properties )
		{
			this.AV16MetaId = aP0_MetaId;
			this.GxKBObject = aP1_GxKBObject;
			this.AV12KBRootFolderName = aP2_KBRootFolderName;
			this.AV18HasModifyPermission = aP3_HasModifyPermission;
			this.AV19TranslationType = aP4_TranslationType;
			// executePrivate replaces this collection with a new one, so the collection returned
			// afterwards is the one created there.
			this.AV10Properties = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "GXquery", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs");
			initialize();
			executePrivate();
			aP5_Properties=this.AV10Properties;
		}

		/// <summary>
		/// Does the same work as execute but returns the filled collection instead of using an out
		/// parameter.
		/// </summary>
		public IGxCollection executeUdp( string aP0_MetaId ,
		                                 SdtGxKBObject aP1_GxKBObject ,
		                                 string aP2_KBRootFolderName ,
		                                 bool aP3_HasModifyPermission ,
		                                 string aP4_TranslationType )
		{
			this.AV16MetaId = aP0_MetaId;
			this.GxKBObject = aP1_GxKBObject;
			this.AV12KBRootFolderName = aP2_KBRootFolderName;
			this.AV18HasModifyPermission = aP3_HasModifyPermission;
			this.AV19TranslationType = aP4_TranslationType;
			this.AV10Properties = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "GXquery", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs");
			initialize();
			executePrivate();
			aP5_Properties=this.AV10Properties;
			return AV10Properties ;
		}

		/// <summary>
		/// Queues the work on the thread pool and returns without waiting for it to finish.
		/// </summary>
		public void executeSubmit( string aP0_MetaId ,
		                           SdtGxKBObject aP1_GxKBObject ,
		                           string aP2_KBRootFolderName ,
		                           bool aP3_HasModifyPermission ,
		                           string aP4_TranslationType ,
		                           out IGxCollection aP5_Properties )
		{
			getquerypropertydescriptors objgetquerypropertydescriptors;
			objgetquerypropertydescriptors = new getquerypropertydescriptors();
			objgetquerypropertydescriptors.AV16MetaId = aP0_MetaId;
			objgetquerypropertydescriptors.GxKBObject = aP1_GxKBObject;
			objgetquerypropertydescriptors.AV12KBRootFolderName = aP2_KBRootFolderName;
			objgetquerypropertydescriptors.AV18HasModifyPermission = aP3_HasModifyPermission;
			objgetquerypropertydescriptors.AV19TranslationType = aP4_TranslationType;
			objgetquerypropertydescriptors.AV10Properties = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "GXquery", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs");
			// Gives the new instance's context the caller's configuration before initialize and
			// the queued run.
			objgetquerypropertydescriptors.context.SetSubmitInitialConfig(context);
			objgetquerypropertydescriptors.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ),objgetquerypropertydescriptors);
			aP5_Properties=this.AV10Properties;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getquerypropertydescriptors)stateInfo).executePrivate();
			}
			catch ( Exception exc )
			{
				// Logs the exception under this fixed key, then throws it again so the failure
				// still reaches the worker thread.
				GXUtil.SaveToEventLog("GXquery40U2HF", exc);
				throw exc;
			}
		}

		void executePrivate( )
		{
			// A fresh collection on every run stops entries from an earlier run from building up.
			AV10Properties = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "GXquery", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs");
			AV11Property = new SdtGXqueryPropertyDescriptor(context) ;
			AV11Property.gxTpr_Name = "Name";
			AV11Property.gxTpr_Value = GxKBObject.gxTpr_Name ;
			// Without modify permission, the Name, Description, Folder, MaxRows and
			// RemoveDuplicates entries are read-only.
			AV11Property.gxTpr_Isreadonly = !AV18HasModifyPermission ;
			AV10Properties.Add(AV11Property, 0);
			AV11Property = new SdtGXqueryPropertyDescriptor(context) ;
			AV11Property.gxTpr_Name = "Description";
			GXt_char1 = "";
			// Gets the description from a helper procedure, which receives the translation type.
			new getgxkbobjectdescription(context ).execute( GxKBObject, AV19TranslationType, out  GXt_char1) ;
			AV11Property.gxTpr_Value = GXt_char1;
			AV11Property.gxTpr_Isreadonly = !AV18HasModifyPermission ;
			AV10Properties.Add(AV11Property, 0);
			AV11Property = new SdtGXqueryPropertyDescriptor(context) ;
			AV11Property.gxTpr_Name = "Folder";
			// An object placed directly under the root folder shows the token "gxplMyQueriesNode"
			// instead of a folder name. For example, with root "Root", a parent named "Root" gives
			// the token and a parent named "Sales" gives "Sales".
			AV11Property.gxTpr_Value = (StringUtil.StrCmp(GxKBObject.gxTpr_Parent.gxTpr_Name, AV12KBRootFolderName)==0) ? "gxplMyQueriesNode" : GxKBObject.gxTpr_Parent.gxTpr_Name ;
			AV11Property.gxTpr_Isreadonly = !AV18HasModifyPermission ;
			AV10Properties.Add(AV11Property, 0);
			AV11Property = new SdtGXqueryPropertyDescriptor(context) ;
			AV11Property.gxTpr_Name = "MaxRows";
			// fromgxkbobject is called again for RemoveDuplicates, so the object is converted
			// twice.
			AV11Property.gxTpr_Value = GxQueryObject.fromgxkbobject( GxKBObject).gxTpr_Structure.gxTpr_Maxrows ;
			AV11Property.gxTpr_Isreadonly = !AV18HasModifyPermission ;
			AV10Properties.Add(AV11Property, 0);
			AV11Property = new SdtGXqueryPropertyDescriptor(context) ;
			AV11Property.gxTpr_Name = "RemoveDuplicates";
			AV11Property.gxTpr_Value = (GxQueryObject.fromgxkbobject( GxKBObject).gxTpr_Structure.gxTpr_Removeduplicates ? "True" : "False") ;
			AV11Property.gxTpr_Isreadonly = !AV18HasModifyPermission ;
			AV10Properties.Add(AV11Property, 0);
			AV11Property = new SdtGXqueryPropertyDescriptor(context) ;
			AV11Property.gxTpr_Name = "Modified";
			AV8DateTimeStr = GxKBObject.gxTpr_Modified ;
			// Formats the date with 10 characters and the time with 8, using "/", ":" and a space
			// as separators. It uses 12-hour time only when the language's time_fmt is "12", and
			// takes the date order from date_fmt.
			AV11Property.gxTpr_Value = context.localUtil.TToC( AV8DateTimeStr, 10, 8, (short)((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " ");
			// Modified and Owner are always read-only, whatever the permission.
			AV11Property.gxTpr_Isreadonly = true;
			AV10Properties.Add(AV11Property, 0);
			AV11Property = new SdtGXqueryPropertyDescriptor(context) ;
			AV11Property.gxTpr_Name = "Owner";
			GXt_char1 = AV15OwnerGUID;
			// Reads the object's "Owner" property through the metadata id and a fixed type
			// identifier. The result is a GUID, not a display name.
			new getkbobjectproperty(context ).execute( AV16MetaId, "926a06b9-3417-4ab4-9f8c-09c2f626bb1c", GxKBObject.gxTpr_Name, "Owner", AV19TranslationType, out  GXt_char1) ;
			AV15OwnerGUID = GXt_char1;
			GXt_char1 = "";
			// Turns the owner GUID into the user's full name for display.
			new getfullusernamefromguid(context ).execute( AV15OwnerGUID, out  GXt_char1) ;
			AV11Property.gxTpr_Value = GXt_char1;
			AV11Property.gxTpr_Isreadonly = true;
			AV10Properties.Add(AV11Property, 0);
			AV11Property = new SdtGXqueryPropertyDescriptor(context) ;
			// This entry sets no read-only flag, so it keeps the descriptor's default.
			AV11Property.gxTpr_Name = "ModifyPermission";
			AV11Property.gxTpr_Value = (AV18HasModifyPermission ? "True" : "False");
			AV10Properties.Add(AV11Property, 0);
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			// Only an instance that built its own context closes its connections. An instance
			// called with a shared context leaves them open for the caller.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		/// <summary>
		/// Shares the caller's context, so cleanup will not close its connections.
		/// </summary>
		public getquerypropertydescriptors( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Used when running standalone: it creates its own context, loads the data stores and sets
		/// the theme.
		/// </summary>
		public getquerypropertydescriptors( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public void release( )
		{
		}

		protected void CloseOpenCursors( )
		{
		}

		private string AV16MetaId ;
		private string AV12KBRootFolderName ;
		private string AV19TranslationType ;
		private string AV15OwnerGUID ;
		private string GXt_char1 ;
		private DateTime AV8DateTimeStr ;
		private bool AV18HasModifyPermission ;
		private IGxCollection aP5_Properties ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryPropertyDescriptor ))]
		private IGxCollection AV10Properties ;
		private SdtGxKBObject GxKBObject ;
		private SdtGxQueryObject GxQueryObject ;
		private SdtGXqueryPropertyDescriptor AV11Property ;
	}

}
