/*
 * Forwards a request to add a permission on a knowledge-base object for a user to the class
 * aaddkbobjectpermissiontouserajax, which is loaded by name at run time rather than referenced
 * directly. The five string parameters are copied into fields. executePrivate then packs them into
 * an array in a fixed order and invokes the loaded class's execute method with this instance's
 * context. execute does this on the caller's thread, while executeSubmit hands a fresh instance to
 * the thread pool.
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
    public class addkbobjectpermissiontouserajax: GXProcedure
    {
		/// <summary>
		/// Standalone entry point. It builds its own context and loads the data stores into it
		/// before looking each one up. It sets IsMain to true, so cleanup closes the connections
		/// this instance opened.
		/// </summary>
		public addkbobjectpermissiontouserajax( )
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
		/// Used when another program calls this one. It shares the caller's context and sets IsMain
		/// to false, so cleanup leaves that context's connections open for the caller.
		/// </summary>
		public addkbobjectpermissiontouserajax( IGxContext context )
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
      /// Synchronous path: stores the parameters, clears the error code, then forwards the call and
      /// cleans up before returning.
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
      /// Background path. The new instance gets its own context and takes the caller's submit
      /// configuration. Because it runs on a pool thread, this method returns before the work
      /// finishes and reports no outcome.
      /// </summary>
      public void executeSubmit( string aP0_MetaId ,
                                 string aP1_UserGUID ,
                                 string aP2_KBObjectType ,
                                 string aP3_KBObjectName ,
                                 string aP4_QueryPermission )
      {
         addkbobjectpermissiontouserajax objaddkbobjectpermissiontouserajax;
         objaddkbobjectpermissiontouserajax = new addkbobjectpermissiontouserajax();
         objaddkbobjectpermissiontouserajax.AV2MetaId = aP0_MetaId;
         objaddkbobjectpermissiontouserajax.AV3UserGUID = aP1_UserGUID;
         objaddkbobjectpermissiontouserajax.AV4KBObjectType = aP2_KBObjectType;
         objaddkbobjectpermissiontouserajax.AV5KBObjectName = aP3_KBObjectName;
         objaddkbobjectpermissiontouserajax.AV6QueryPermission = aP4_QueryPermission;
         objaddkbobjectpermissiontouserajax.context.SetSubmitInitialConfig(context);
         objaddkbobjectpermissiontouserajax.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ),(Object)(objaddkbobjectpermissiontouserajax));
      }

      private  void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((addkbobjectpermissiontouserajax)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Records the failure in the event log under this tag, then rethrows it.
            GXUtil.SaveToEventLog( "GXquery40U2HF", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Position matters: the target execute is invoked with these values in this order
         // (MetaId, UserGUID, KBObjectType, KBObjectName, QueryPermission).
         args = new Object[] {(string)AV2MetaId,(string)AV3UserGUID,(string)AV4KBObjectType,(string)AV5KBObjectName,(string)AV6QueryPermission} ;
         ClassLoader.Execute("aaddkbobjectpermissiontouserajax","GeneXus.Programs.aaddkbobjectpermissiontouserajax", new Object[] {context }, "execute", args);
         cleanup();
      }

      public void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance that created its own context closes its connections.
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
         // Resets the error code so a value left from an earlier call is not read as this call's
         // result.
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
