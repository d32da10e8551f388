/*
 * Turns a numeric operation code into its name: 0 to 6 map to Checkout, Publish, Commit, Update,
 * Lock, Unlock and StealLock, and any other value yields an empty string. execute stores the id,
 * runs initialize and executePrivate, and copies the name out, while executeUdp returns it
 * directly.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
	public class getoperationnamebyid : GXProcedure
	{
		/// <summary>
		/// Without a caller context the procedure owns its context, so cleanup closes its
		/// connections.
		/// </summary>
		public getoperationnamebyid( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		public getoperationnamebyid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( short aP0_id ,
		                     out string aP1_operationName )
		{
			this.AV8id = aP0_id;
			this.AV9operationName = "" ;
			initialize();
			executePrivate();
			aP1_operationName=this.AV9operationName;
		}

		public string executeUdp( short aP0_id )
		{
			execute(aP0_id, out aP1_operationName);
			return AV9operationName ;
		}

		public void executeSubmit( short aP0_id ,
		                           out string aP1_operationName )
		{
			getoperationnamebyid objgetoperationnamebyid;
			objgetoperationnamebyid = new getoperationnamebyid();
			objgetoperationnamebyid.AV8id = aP0_id;
			objgetoperationnamebyid.AV9operationName = "" ;
			objgetoperationnamebyid.context.SetSubmitInitialConfig(context);
			objgetoperationnamebyid.initialize();
			// Submit runs executePrivateCatch with the new instance as its state, so the name is
			// worked out on that object.
			Submit( executePrivateCatch,objgetoperationnamebyid);
			aP1_operationName=this.AV9operationName;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getoperationnamebyid)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 18 U6 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* User Code */
			if ( AV8id == 0 )
			{
				AV10name = "Checkout";
			}
			else
			{
				if ( AV8id == 1 )
				{
					AV10name = "Publish";
				}
				else
				{
					if ( AV8id == 2 )
					{
						AV10name = "Commit";
					}
					else
					{
						if ( AV8id == 3 )
						{
							AV10name = "Update";
						}
						else
						{
							if ( AV8id == 4 )
							{
								AV10name = "Lock";
							}
							else
							{
								if ( AV8id == 5 )
								{
									AV10name = "Unlock";
								}
								else
								{
									if ( AV8id == 6 )
									{
										AV10name = "StealLock";
									}
									else
									{
										// Negative ids and ids of 7 or more fall through every
										// test and get an empty name rather than an error.
										AV10name = "";
									}
								}
							}
						}
					}
				}
			}
			// Only this copy reaches the output; AV10name is a working value that initialize
			// resets.
			AV9operationName = AV10name;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV9operationName = "";
			AV10name = "";
		}

		private short AV8id ;
		private string AV9operationName ;
		private string AV10name ;
		private string aP1_operationName ;
	}

}
