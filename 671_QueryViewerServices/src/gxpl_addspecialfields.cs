/*
 * Adds synthetic fields to a query's field list and recordset. It copies the recordset's real
 * field names into a working name list. It then calls gxpl_makegroupbyfields when grouping fields
 * are listed, and gxpl_makequantityfield when a quantity field is needed; both receive the field
 * collection and the name list by reference, sharing this procedure's context. If either builder
 * ran, the working list becomes the recordset's full field-name list, and the special-fields info
 * is always attached to the recordset. Every entry point copies arguments into the AV fields,
 * calls initialize, then executePrivate.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace QueryViewer.Services
{
	public class gxpl_addspecialfields : GXProcedure
	{
		private GXBaseCollection<Sdtgxpl_Field> aP0_Fields ;
		private Sdtgxpl_Recordset aP1_Recordset ;
		private Sdtgxpl_SpecialFieldsInfo aP2_SpecialFieldsInfo ;
		GxSimpleCollection<String> AV15AllFieldNames ;
		GXBaseCollection<Sdtgxpl_Field> AV9Fields ;
		Sdtgxpl_Recordset AV14Recordset ;
		Sdtgxpl_SpecialFieldsInfo AV13SpecialFieldsInfo ;
		/// <summary>
		/// Standalone use: creates and owns its context and marks itself main, so cleanup also
		/// closes the database connections.
		/// </summary>
		public gxpl_addspecialfields( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}

		/// <summary>
		/// Nested use: shares the caller's context and leaves IsMain false, so cleanup does not
		/// close the caller's connections.
		/// </summary>
		public gxpl_addspecialfields( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

      public void release( )
      {
      }

		/// <summary>
		/// The three ref arguments are copied in, processed, and copied back, so the caller sees
		/// the extended fields and the updated recordset.
		/// </summary>
		public void execute( ref GXBaseCollection<Sdtgxpl_Field> aP0_Fields ,
                           ref Sdtgxpl_Recordset aP1_Recordset ,
                           ref Sdtgxpl_SpecialFieldsInfo aP2_SpecialFieldsInfo )
		{
			this.AV9Fields = aP0_Fields;
			this.AV14Recordset = aP1_Recordset;
			this.AV13SpecialFieldsInfo = aP2_SpecialFieldsInfo;
			initialize();
			executePrivate();
			aP0_Fields=this.AV9Fields;
			aP1_Recordset=this.AV14Recordset;
			aP2_SpecialFieldsInfo=this.AV13SpecialFieldsInfo;
		}

		public Sdtgxpl_SpecialFieldsInfo executeUdp( ref GXBaseCollection<Sdtgxpl_Field> aP0_Fields ,
                                                   ref Sdtgxpl_Recordset aP1_Recordset )
		{
			this.AV9Fields = aP0_Fields;
			this.AV14Recordset = aP1_Recordset;
			this.AV13SpecialFieldsInfo = aP2_SpecialFieldsInfo;
			initialize();
			executePrivate();
			aP0_Fields=this.AV9Fields;
			aP1_Recordset=this.AV14Recordset;
			aP2_SpecialFieldsInfo=this.AV13SpecialFieldsInfo;
			return AV13SpecialFieldsInfo ;
		}

		public void executeSubmit( ref GXBaseCollection<Sdtgxpl_Field> aP0_Fields ,
                                 ref Sdtgxpl_Recordset aP1_Recordset ,
                                 ref Sdtgxpl_SpecialFieldsInfo aP2_SpecialFieldsInfo )
		{
			gxpl_addspecialfields objgxpl_addspecialfields;
			objgxpl_addspecialfields = new gxpl_addspecialfields();
			objgxpl_addspecialfields.AV9Fields = aP0_Fields;
			objgxpl_addspecialfields.AV14Recordset = aP1_Recordset;
			objgxpl_addspecialfields.AV13SpecialFieldsInfo = aP2_SpecialFieldsInfo;
			objgxpl_addspecialfields.context.SetSubmitInitialConfig(context);
			objgxpl_addspecialfields.initialize();
			// The new instance, not this one, is queued as state, so the background run works on
			// the values copied into it; a failure there is logged and rethrown.
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objgxpl_addspecialfields);
			aP0_Fields=this.AV9Fields;
			aP1_Recordset=this.AV14Recordset;
			aP2_SpecialFieldsInfo=this.AV13SpecialFieldsInfo;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gxpl_addspecialfields)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Deserializing the JSON text into the collection created by initialize gives a
			// separate list, so the builders' additions reach the recordset only through the
			// assignment below.
			AV15AllFieldNames.FromJSonString(AV14Recordset.gxTpr_Realfieldnames.ToJSonString(false), null);
			if ( AV13SpecialFieldsInfo.gxTpr_Groupingfields.Count > 0 )
			{
				// The working name list is passed by reference, so names added here are visible to
				// the quantity builder that may run next.
				new gxpl_makegroupbyfields(context ).execute(  ref  AV9Fields,  ref  AV13SpecialFieldsInfo,  ref  AV15AllFieldNames) ;
			}
			if ( AV13SpecialFieldsInfo.gxTpr_Quantityfieldneeded )
			{
				new gxpl_makequantityfield(context ).execute(  ref  AV9Fields,  ref  AV15AllFieldNames) ;
			}
			// When neither builder ran, Allfieldnames keeps whatever value the recordset already
			// had.
			if ( ( AV13SpecialFieldsInfo.gxTpr_Groupingfields.Count > 0 ) || AV13SpecialFieldsInfo.gxTpr_Quantityfieldneeded )
			{
				AV14Recordset.gxTpr_Allfieldnames = AV15AllFieldNames;
			}
			AV14Recordset.gxTpr_Specialfieldsinfo = AV13SpecialFieldsInfo;
			cleanup();
		}

      /// <summary>
      /// Closes connections only for a main instance, then calls exitApplication; executePrivate
      /// calls this at the end of every run.
      /// </summary>
      public override void cleanup( )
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
			// Must run before executePrivate, which deserializes into this fresh collection; it
			// also resets the context's error code to 0.
			AV15AllFieldNames = new GxSimpleCollection<String>();
			context.Gx_err = 0;
		}

	}

}
