/*
 * Reads one property of a KB object, found by metadata id, object type and object name.
 * executePrivate first obtains a GxContext, then the design model for the metadata id using that
 * context, and looks the object up in the model by type and name. "Name" returns the object's
 * name, "Description" delegates to getgxkbobjectdescription with the given translation type, and
 * any other property name returns an empty string. Every helper procedure runs on this procedure's
 * context.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;

namespace GeneXus.Programs {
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

		/// <summary>
		/// Parameters are copied to fields and the result is reset to "" before initialize, which
		/// creates the model, object and context holders that executePrivate then overwrites.
		/// </summary>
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
			this.AV14PropValue = "" ;
			initialize();
			executePrivate();
			aP5_PropValue=this.AV14PropValue;
		}

		public string executeUdp( string aP0_MetaId ,
								  string aP1_ObjectType ,
								  string aP2_ObjectName ,
								  string aP3_PropName ,
								  string aP4_TranslationType )
		{
			execute(aP0_MetaId, aP1_ObjectType, aP2_ObjectName, aP3_PropName, aP4_TranslationType, out aP5_PropValue);
			return AV14PropValue ;
		}

		/// <summary>
		/// Queues a separately initialized copy on the thread pool and returns without waiting for
		/// it.
		/// </summary>
		public void executeSubmit( string aP0_MetaId ,
								   string aP1_ObjectType ,
								   string aP2_ObjectName ,
								   string aP3_PropName ,
								   string aP4_TranslationType ,
								   out string aP5_PropValue )
		{
			getkbobjectpropertyinbl objgetkbobjectpropertyinbl;
			objgetkbobjectpropertyinbl = new getkbobjectpropertyinbl();
			objgetkbobjectpropertyinbl.AV17MetaId = aP0_MetaId;
			objgetkbobjectpropertyinbl.AV12ObjectType = aP1_ObjectType;
			objgetkbobjectpropertyinbl.AV13ObjectName = aP2_ObjectName;
			objgetkbobjectpropertyinbl.AV15PropName = aP3_PropName;
			objgetkbobjectpropertyinbl.AV16TranslationType = aP4_TranslationType;
			objgetkbobjectpropertyinbl.AV14PropValue = "" ;
			objgetkbobjectpropertyinbl.context.SetSubmitInitialConfig(context);
			objgetkbobjectpropertyinbl.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ), objgetkbobjectpropertyinbl );
			aP5_PropValue=this.AV14PropValue;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getkbobjectpropertyinbl)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GXquery40U2HF" , e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// The context returned here replaces the one created by initialize, and it is the one
			// passed to getdesignmodel.
			new getgxcontext(context ).execute( out  GxContext) ;
			// The temporary is seeded with the current model before the out call and then copied
			// back, so AV8DesignModel holds whatever getdesignmodel returns.
			GXt_SdtGxKBModel1 = AV8DesignModel;
			new getdesignmodel(context ).execute( AV17MetaId,  GxContext, out  GXt_SdtGxKBModel1) ;
			AV8DesignModel = GXt_SdtGxKBModel1;
			GxKBObject = AV8DesignModel.getbytypename(AV12ObjectType, AV13ObjectName);
			// Property names are matched as whole strings, first "Name" and then "Description";
			// e.g. "Owner" falls through to the empty result.
			if ( StringUtil.StrCmp(AV15PropName, "Name") == 0 )
			{
				AV14PropValue = GxKBObject.gxTpr_Name;
			}
			else
			{
				if ( StringUtil.StrCmp(AV15PropName, "Description") == 0 )
				{
					GXt_char2 = AV14PropValue;
					// The translation rule, including the "No translation" case, is applied inside
					// getgxkbobjectdescription.
					new getgxkbobjectdescription(context ).execute( GxKBObject, AV16TranslationType, out  GXt_char2) ;
					AV14PropValue = GXt_char2;
				}
				else
				{
					AV14PropValue = "";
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

		/// <summary>
		/// Fresh holder instances mean that no model or object from a previous call carries over
		/// into this one.
		/// </summary>
		public override void initialize( )
		{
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
