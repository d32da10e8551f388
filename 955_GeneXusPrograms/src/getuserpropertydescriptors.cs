/*
 * Builds four user-property descriptors (Name, FirstName, LastName, Email) from a user object. A
 * caller passes the user through execute, executeUdp or executeSubmit, and each of these stores it
 * and calls initialize. executePrivate then builds the collection, and execute and executeUdp hand
 * it back. Every descriptor's read-only flag is copied from the user's external flag, so an
 * external user gets all four marked read-only. executeSubmit queues the work on a thread-pool
 * worker, using a separate instance that takes this one's submit configuration.
 */
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
namespace GeneXus.Programs
{
	public class getuserpropertydescriptors : GXProcedure
	{
		private IGxCollection aP1_Properties ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryPropertyDescriptor ))]
		IGxCollection AV13Properties ;
		SdtGXqueryPropertyDescriptor AV14Property ;
		SdtGAMObject AV21User ;
		/// <summary>
		/// Standalone constructor creates its own context and loads data stores, so IsMain is true
		/// and cleanup closes the connections.
		/// </summary>
		public getuserpropertydescriptors( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("GXquery") ;
		}

		/// <summary>
		/// Reuses the caller's context; IsMain false keeps cleanup from closing connections the
		/// caller still uses.
		/// </summary>
		public getuserpropertydescriptors( IGxContext context )
		{
			this.context = context ;
			IsMain = false ;
		}

		public void release( )
		{
		}

		public void execute( SdtGAMObject aP0_User ,
							 out IGxCollection aP1_Properties )
		{
			this.AV21User = aP0_User;
			// executePrivate replaces this collection with a new one, so the value handed back is
			// the one built there.
			this.AV13Properties = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "GXquery", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP1_Properties=this.AV13Properties;
		}
		public IGxCollection executeUdp( SdtGAMObject aP0_User )
		{
			this.AV21User = aP0_User;
			this.AV13Properties = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "GXquery", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP1_Properties=this.AV13Properties;
			return AV13Properties ;
		}

		public void executeSubmit( SdtGAMObject aP0_User ,
								   out IGxCollection aP1_Properties )
		{
			getuserpropertydescriptors objgetuserpropertydescriptors;
			// A fresh instance is used so the queued work does not share fields with this one.
			objgetuserpropertydescriptors = new getuserpropertydescriptors();
			objgetuserpropertydescriptors.AV21User = aP0_User;
			objgetuserpropertydescriptors.AV13Properties = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "GXquery", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs") ;
			objgetuserpropertydescriptors.context.SetSubmitInitialConfig(context);
			objgetuserpropertydescriptors.initialize();
			// Returns as soon as the work is queued, without waiting for executePrivate to run.
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objgetuserpropertydescriptors);
			aP1_Properties=this.AV13Properties;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getuserpropertydescriptors)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the failure to the event log before rethrowing it on the worker thread.
				GeneXus.Utils.GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV13Properties = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "GXquery", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs") ;
			// A new descriptor is created for each field, so the collection holds four distinct
			// objects rather than one object added repeatedly.
			AV14Property = new SdtGXqueryPropertyDescriptor(context);
			AV14Property.gxTpr_Name = "Name";
			AV14Property.gxTpr_Value = AV21User.gxTpr_Name;
			// For an external user this sets Isreadonly true, and the same flag is applied to
			// every field below.
			AV14Property.gxTpr_Isreadonly = AV21User.gxTpr_Isexternal;
			AV13Properties.Add(AV14Property, 0);
			AV14Property = new SdtGXqueryPropertyDescriptor(context);
			AV14Property.gxTpr_Name = "FirstName";
			AV14Property.gxTpr_Value = AV21User.gxTpr_Firstname;
			AV14Property.gxTpr_Isreadonly = AV21User.gxTpr_Isexternal;
			AV13Properties.Add(AV14Property, 0);
			AV14Property = new SdtGXqueryPropertyDescriptor(context);
			AV14Property.gxTpr_Name = "LastName";
			AV14Property.gxTpr_Value = AV21User.gxTpr_Lastname;
			AV14Property.gxTpr_Isreadonly = AV21User.gxTpr_Isexternal;
			AV13Properties.Add(AV14Property, 0);
			AV14Property = new SdtGXqueryPropertyDescriptor(context);
			AV14Property.gxTpr_Name = "Email";
			AV14Property.gxTpr_Value = AV21User.gxTpr_Email;
			AV14Property.gxTpr_Isreadonly = AV21User.gxTpr_Isexternal;
			AV13Properties.Add(AV14Property, 0);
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
			AV14Property = new SdtGXqueryPropertyDescriptor(context);
			context.Gx_err = 0;
		}

	}

}
