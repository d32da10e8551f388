/*
 * Translates a numeric DBMS code into the name of a data store through a fixed chain of
 * comparisons. It offers the same entry points as the other procedures: execute returns the name
 * through an out parameter, executeUdp returns it directly, and executeSubmit queues a copy of the
 * procedure on the thread pool. Inputs are copied into fields before executePrivate runs, because
 * executePrivate reads only those fields. A code outside the eight handled values leaves the name
 * empty, because every entry point clears it first.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class getdatastorenamefordbms : GXProcedure
	{
		public getdatastorenamefordbms( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context );

			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public getdatastorenamefordbms( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}


		public void release( )
		{
		}

		/// <summary>
		/// The code is stored in AV8Dbms and the result field is set to empty before initialize
		/// runs. That keeps an unmatched code from returning a value left over from an earlier
		/// call.
		/// </summary>
		public void execute( short aP0_Dbms ,
                             out string aP1_DataStoreName )
      {
         this.AV8Dbms = aP0_Dbms;
         this.AV9DataStoreName = "" ;
         initialize();
         executePrivate();
         aP1_DataStoreName=this.AV9DataStoreName;
      }

      /// <summary>
      /// Uses the aP1_DataStoreName field as a throwaway out target and returns the field that
      /// execute wrote.
      /// </summary>
      public string executeUdp( short aP0_Dbms )
      {
         execute(aP0_Dbms, out aP1_DataStoreName);
         return AV9DataStoreName ;
      }

      /// <summary>
      /// Creates a fresh instance with its own context, copies the code into it, and carries over
      /// the caller's context configuration through SetSubmitInitialConfig. The queued instance
      /// then runs executePrivate on a pool thread.
      /// </summary>
      public void executeSubmit( short aP0_Dbms ,
                                 out string aP1_DataStoreName )
      {
         getdatastorenamefordbms objgetdatastorenamefordbms;
         objgetdatastorenamefordbms = new getdatastorenamefordbms();
         objgetdatastorenamefordbms.AV8Dbms = aP0_Dbms;
         objgetdatastorenamefordbms.AV9DataStoreName = "" ;
         objgetdatastorenamefordbms.context.SetSubmitInitialConfig(context);
         objgetdatastorenamefordbms.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objgetdatastorenamefordbms);
         aP1_DataStoreName=this.AV9DataStoreName;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getdatastorenamefordbms)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // Example: AV8Dbms = 15 fails the checks for 12 and 7 and yields "PostgreSQL". A value
         // such as 3 matches none of the branches and leaves the name "".
         if ( AV8Dbms == 12 )
         {
            AV9DataStoreName = "SQLServer";
         }
         else if ( AV8Dbms == 7 )
         {
            AV9DataStoreName = "Oracle";
         }
         else if ( AV8Dbms == 15 )
         {
            AV9DataStoreName = "PostgreSQL";
         }
         else if ( AV8Dbms == 18 )
         {
            AV9DataStoreName = "MySQL";
         }
         else if ( AV8Dbms == 11 )
         {
            AV9DataStoreName = "Informix";
         }
         else if ( AV8Dbms == 4 )
         {
            AV9DataStoreName = "AS400";
         }
         else if ( AV8Dbms == 5 )
         {
            AV9DataStoreName = "DB2Common";
         }
         else if ( AV8Dbms == 9 )
         {
            AV9DataStoreName = "DB2400";
         }
         // Runs after every branch, including the case where no code matches, so connection
         // handling is the same whatever the input.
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		/// <summary>
		/// The input code, which executePrivate compares against the handled values.
		/// </summary>
		private short AV8Dbms ;
		private string AV9DataStoreName ;
		private string aP1_DataStoreName ;
	}

}
