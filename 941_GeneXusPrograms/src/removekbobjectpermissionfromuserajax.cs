/*
 * Passes a request to remove a user's permission on a knowledge-base object to
 * aremovekbobjectpermissionfromuserajax. That class is located by name at run time and its execute
 * method is invoked with this procedure's context. The inputs MetaId, UserGUID, KBObjectType,
 * KBObjectName and QueryPermission are held in fields. executePrivate turns them into a positional
 * argument array, forwards them, and then runs cleanup. Callers either wait, through execute, or
 * queue the work on the thread pool, through executeSubmit.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
    public class removekbobjectpermissionfromuserajax: GXProcedure
    {
   		/// <summary>
   		/// Creates a private context and fills it with data stores before each lookup. IsMain is
   		/// true, which later makes cleanup close this context's connections.
   		/// </summary>
   		public removekbobjectpermissionfromuserajax( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDB2400 = context.GetDataStore("DB2400");
			dsDB2Common = context.GetDataStore("DB2Common");
			dsAS400 = context.GetDataStore("AS400");
			dsInformix = context.GetDataStore("Informix");
			dsMySQL = context.GetDataStore("MySQL");
			dsPostgreSQL = context.GetDataStore("PostgreSQL");
			dsOracle = context.GetDataStore("Oracle");
			dsSQLServer = context.GetDataStore("SQLServer");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
		}

		/// <summary>
		/// Borrows the caller's context. With IsMain false, the connections of that shared context
		/// stay open after cleanup.
		/// </summary>
		public removekbobjectpermissionfromuserajax( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsDB2400 = context.GetDataStore("DB2400");
			dsDB2Common = context.GetDataStore("DB2Common");
			dsAS400 = context.GetDataStore("AS400");
			dsInformix = context.GetDataStore("Informix");
			dsMySQL = context.GetDataStore("MySQL");
			dsPostgreSQL = context.GetDataStore("PostgreSQL");
			dsOracle = context.GetDataStore("Oracle");
			dsSQLServer = context.GetDataStore("SQLServer");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

      /// <summary>
      /// Blocking call: the forwarded procedure and cleanup both finish before control returns.
      /// </summary>
      public void execute( string aP0_MetaId ,
                           string aP1_UserGUID ,
                           string aP2_KBObjectType ,
                           string aP3_KBObjectName ,
                           string aP4_QueryPermission )
      {
         this.AV2MetaId = aP0_MetaId;
         this.AV3UserGUID = aP1_UserGUID;
         this.AV4KBObjectType = aP2_KBObjectType;
         this.AV5KBObjectName = aP3_KBObjectName;
         this.AV6QueryPermission = aP4_QueryPermission;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Copies the inputs into a separate instance whose context starts from the caller's submit
      /// configuration. It then queues that instance and returns at once, with no result or error
      /// reported back.
      /// </summary>
      public void executeSubmit( string aP0_MetaId ,
                                 string aP1_UserGUID ,
                                 string aP2_KBObjectType ,
                                 string aP3_KBObjectName ,
                                 string aP4_QueryPermission )
      {
         removekbobjectpermissionfromuserajax objremovekbobjectpermissionfromuserajax;
         objremovekbobjectpermissionfromuserajax = new removekbobjectpermissionfromuserajax();
         objremovekbobjectpermissionfromuserajax.AV2MetaId = aP0_MetaId;
         objremovekbobjectpermissionfromuserajax.AV3UserGUID = aP1_UserGUID;
         objremovekbobjectpermissionfromuserajax.AV4KBObjectType = aP2_KBObjectType;
         objremovekbobjectpermissionfromuserajax.AV5KBObjectName = aP3_KBObjectName;
         objremovekbobjectpermissionfromuserajax.AV6QueryPermission = aP4_QueryPermission;
         objremovekbobjectpermissionfromuserajax.context.SetSubmitInitialConfig(context);
         objremovekbobjectpermissionfromuserajax.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ),(Object)(objremovekbobjectpermissionfromuserajax));
      }

      private  void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((removekbobjectpermissionfromuserajax)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Writes the exception to the event log with this tag before throwing it again.
            GXUtil.SaveToEventLog( "GXquery40U2HF", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The values keep the order MetaId, UserGUID, KBObjectType, KBObjectName,
         // QueryPermission, because they are passed to the target execute by position.
         args = new Object[] {(string)AV2MetaId,(string)AV3UserGUID,(string)AV4KBObjectType,(string)AV5KBObjectName,(string)AV6QueryPermission} ;
         ClassLoader.Execute("aremovekbobjectpermissionfromuserajax","GeneXus.Programs.aremovekbobjectpermissionfromuserajax", new Object[] {context }, "execute", args);
         cleanup();
      }

      public void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed here only when this instance owns its context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // Clears any error code left in the context before the forwarded call runs.
         context.Gx_err = 0;
      }

   	string AV2MetaId ;
   	string AV3UserGUID ;
   	string AV4KBObjectType ;
   	string AV5KBObjectName ;
   	string AV6QueryPermission ;
   	IGxDataStore dsDB2400 ;
   	IGxDataStore dsDB2Common ;
   	IGxDataStore dsAS400 ;
   	IGxDataStore dsInformix ;
   	IGxDataStore dsMySQL ;
   	IGxDataStore dsPostgreSQL ;
   	IGxDataStore dsOracle ;
   	IGxDataStore dsSQLServer ;
   	IGxDataStore dsGAM ;
   	IGxDataStore dsDefault ;
   	Object[] args ;
    }

}
