/*
 * Returns one property of a knowledge base object, chosen by the property name. executePrivate
 * gets a context object, loads the design model for the given MetaId and looks up the object by
 * type and name. For "Name" it returns the object's name. For "Description" it calls
 * getgxkbobjectdescription with the translation type. Any other property name yields an empty
 * string.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System.Threading;
namespace GeneXus.Programs
{
	public class getkbobjectpropertyinbl : GXProcedure
	{
		public getkbobjectpropertyinbl( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public getkbobjectpropertyinbl( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_MetaId ,
							 string aP1_ObjectType ,
							 string aP2_ObjectName ,
							 string aP3_PropName ,
							 string aP4_TranslationType ,
							 out string aP5_PropValue )
		{
			this.AV17MetaId = aP0_MetaId;
			this.AV12ObjectType = aP1_ObjectType;
			this.AV13ObjectName = aP2_ObjectName;
			this.AV15PropName = aP3_PropName;
			this.AV16TranslationType = aP4_TranslationType;
			// The result starts empty, and it stays empty when the property name is not handled.
			this.AV14PropValue = "" ;
			initialize();
			executePrivate();
			aP5_PropValue=this.AV14PropValue;
		}

		/// <summary>
		/// Same steps as execute, but the value is returned instead of passed back through an out
		/// parameter.
		/// </summary>
		public string executeUdp( string aP0_MetaId ,
								  string aP1_ObjectType ,
								  string aP2_ObjectName ,
								  string aP3_PropName ,
								  string aP4_TranslationType )
		{
			this.AV17MetaId = aP0_MetaId;
			this.AV12ObjectType = aP1_ObjectType;
			this.AV13ObjectName = aP2_ObjectName;
			this.AV15PropName = aP3_PropName;
			this.AV16TranslationType = aP4_TranslationType;
			this.AV14PropValue = "" ;
			initialize();
			executePrivate();
			aP5_PropValue=this.AV14PropValue;
			return AV14PropValue ;
		}

		public void executeSubmit( string aP0_MetaId ,
								   string aP1_ObjectType ,
								   string aP2_ObjectName ,
								   string aP3_PropName ,
								   string aP4_TranslationType ,
								   out string aP5_PropValue )
		{
			getkbobjectpropertyinbl objgetkbobjectpropertyinbl;
			// Queues the work on a separate instance with its own context, set up from this one,
			// and returns without waiting for it.
			objgetkbobjectpropertyinbl = new getkbobjectpropertyinbl();
			objgetkbobjectpropertyinbl.AV17MetaId = aP0_MetaId;
			objgetkbobjectpropertyinbl.AV12ObjectType = aP1_ObjectType;
			objgetkbobjectpropertyinbl.AV13ObjectName = aP2_ObjectName;
			objgetkbobjectpropertyinbl.AV15PropName = aP3_PropName;
			objgetkbobjectpropertyinbl.AV16TranslationType = aP4_TranslationType;
			objgetkbobjectpropertyinbl.AV14PropValue = "" ;
			objgetkbobjectpropertyinbl.context.SetSubmitInitialConfig(context);
			objgetkbobjectpropertyinbl.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objgetkbobjectpropertyinbl);
			aP5_PropValue=this.AV14PropValue;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((getkbobjectpropertyinbl)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// The context object from getgxcontext is passed to getdesignmodel together with
			// MetaId, so it must be obtained before the model is loaded.
			new GeneXus.Programs.getgxcontext(context ).execute( out  GxContext) ;
			GXt_SdtGxKBModel1 = AV8DesignModel;
			new GeneXus.Programs.getdesignmodel(context ).execute(  AV17MetaId,  GxContext, out  GXt_SdtGxKBModel1) ;
			AV8DesignModel = GXt_SdtGxKBModel1;
			// The object is found by both type and name within the loaded model.
			GxKBObject = AV8DesignModel.getbytypename(AV12ObjectType, AV13ObjectName);
			// Property names are compared as text against "Name" and "Description" only.
			if ( StringUtil.StrCmp(AV15PropName, "Name") == 0 )
			{
				AV14PropValue = GxKBObject.gxTpr_Name;
			}
			else if ( StringUtil.StrCmp(AV15PropName, "Description") == 0 )
			{
				GXt_char2 = AV14PropValue;
				// The translation type is used only on this branch, so it has no effect on the
				// Name result.
				new GeneXus.Programs.getgxkbobjectdescription(context ).execute(  GxKBObject,  AV16TranslationType, out  GXt_char2) ;
				AV14PropValue = GXt_char2;
			}
			else
			{
				AV14PropValue = "";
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
			// Fresh model, object and context instances are created before each run, and the
			// context error code is reset.
			GxContext = new SdtGxContext(context);
			AV8DesignModel = new SdtGxKBModel(context);
			GXt_SdtGxKBModel1 = new SdtGxKBModel(context);
			GxKBObject = new SdtGxKBObject(context);
			GXt_char2 = "";
			context.Gx_err = 0;
		}

		private string AV17MetaId ;
		private string AV12ObjectType ;
		private string AV13ObjectName ;
		private string AV15PropName ;
		private string AV16TranslationType ;
		private string AV14PropValue ;
		private string GXt_char2 ;
		private string aP5_PropValue ;
		private SdtGxKBModel AV8DesignModel ;
		private SdtGxKBModel GXt_SdtGxKBModel1 ;
		private SdtGxKBObject GxKBObject ;
		private SdtGxContext GxContext ;
	}

}
