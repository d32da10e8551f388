/*
 * Runs database access for dynamic-form data through two classes. dynformgetmetadata__default is a
 * data-store helper for a single cursor. getDynamicStatement builds a SELECT on DFFilElemForm
 * whose form filters depend on which constraints are zero. setParameters binds only the
 * placeholders that the SQL actually contains, and getResults copies each fetched row into
 * caller-supplied one-element arrays. dynformdsgetemptygrid is a procedure wrapper that runs
 * another class by name, either inline on a context or queued on the thread pool with its own
 * context. Both classes read data-store and schema names from configuration once and cache them in
 * static fields.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.XML;
using GeneXus.Procedure;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
namespace GXflow.Programs
{
	public class dynformgetmetadata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// Returns the SQL text in slot 0 and a per-placeholder skip-flag array in slot 1, where a
		/// flag of 1 means that placeholder was left out and its value must not be bound. Only the
		/// form id and the form version can switch a filter off, each when it is zero.
		/// </summary>
		protected Object[] conditional_P00IM2( IGxContext context ,
													 int AV68DynFormFormId ,
													 int AV70DynFormFormVersion ,
													 int A113DFFormId ,
													 int A114DFFormVer ,
													 int A32DFElemId ,
													 int AV51DynFormElementId ,
													 int A56DFElemVer ,
													 int AV66DynFormElementVersion )
		{
			string scmdbuf = "" ;
			String SelectString;
			// Slots 0 and 1 stay 0, so the element id and element version filters are always
			// bound; slots 2 and 3 mirror the form id and form version filters.
			short[] BindStmtCond = new short[4];
			Object[] result = new Object[2];
			SelectString = "SELECT DFElemId, DFElemVer, DFFormVer, DFFormId, DFFilElemFormElemVer, DFFilElemFormElemId, DFFilElemFormPos, DFFilElemFormId FROM " + GXflowDBSchemaPrefix + "DFFilElemForm";
			SelectString += " WHERE (DFElemId = ?)";
			SelectString += " and (DFElemVer = ?)";
			if ( ! (0==AV68DynFormFormId) )
			{
				scmdbuf += " and (DFFormId = ?)";
			}
			else
			{
				BindStmtCond[2] = 1;
			}
			if ( ! (0==AV70DynFormFormVersion) )
			{
				scmdbuf += " and (DFFormVer = ?)";
			}
			else
			{
				BindStmtCond[3] = 1;
			}
			// Example: form id 5 and form version 0 give a WHERE on element, element version and
			// form id only, with flags {0,0,0,1}, so three values get bound.
			SelectString += scmdbuf;
			// Within one form version and element, rows come with the highest DFFilElemFormPos
			// first.
			SelectString += " ORDER BY DFFormId, DFFormVer, DFElemId, DFElemVer, DFFilElemFormPos DESC";
			SelectString += " FOR FETCH ONLY";
			result[0] = SelectString;
			result[1] = BindStmtCond;
			return result;
		}

		/// <summary>
		/// Maps the positional constraint array onto conditional_P00IM2: indexes 0 and 1 are the
		/// form id and form version that decide the filters, and 5 and 7 are the element id and
		/// element version. Any other cursor number falls back to the base class.
		/// </summary>
		public override Object[] getDynamicStatement( int cursor ,
													 IGxContext context ,
													 Object[] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
						return conditional_P00IM2(context, (int)dynConstraints[0] , (int)dynConstraints[1] , (int)dynConstraints[2] , (int)dynConstraints[3] , (int)dynConstraints[4] , (int)dynConstraints[5] , (int)dynConstraints[6] , (int)dynConstraints[7] );
			}
			return base.getDynamicStatement( cursor, context, dynConstraints);
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])};
		}

		private static CursorDef[] def;
		/// <summary>
		/// Builds the cursor table once into the static def, so all instances share it; the
		/// parameter list declares the four integer placeholders in the order they can appear in
		/// the SQL.
		/// </summary>
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				Object[] prmP00IM2;
				prmP00IM2 = new Object[] {
				new Object[] {"AV51DynFormElementId",DB2Type.Integer,6,0} ,
				new Object[] {"AV66DynFormElementVersion",DB2Type.Integer,6,0} ,
				new Object[] {"AV68DynFormFormId",DB2Type.Integer,6,0} ,
				new Object[] {"AV70DynFormFormVersion",DB2Type.Integer,6,0}
				};
				def = new CursorDef[] {
					new CursorDef("P00IM2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00IM2, 100,0,true,false )
				};
			}
		}

		private static string _GXflowDataStore;
		/// <summary>
		/// Read once from the GXflowDataStore setting and cached; when the setting is absent, the
		/// name "Default" is used.
		/// </summary>
		private static string GXflowDataStore
		{
		    get
		    {
		        if (_GXflowDataStore == null)
		        {
		            if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
		                _GXflowDataStore = "Default";
		        }

		        return _GXflowDataStore;
		    }
		}

		/// <summary>
		/// Copies the eight selected columns, in SELECT order, into element 0 of the matching buf
		/// arrays. The seventh column, DFFilElemFormPos, is read as a short and the rest as int, so
		/// buf[6] must be a short[] and the others int[].
		/// </summary>
		public void getResults( int cursor ,
													 IFieldGetter rslt ,
													 Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1) ;
						((int[]) buf[1])[0] = rslt.getInt(2) ;
						((int[]) buf[2])[0] = rslt.getInt(3) ;
						((int[]) buf[3])[0] = rslt.getInt(4) ;
						((int[]) buf[4])[0] = rslt.getInt(5) ;
						((int[]) buf[5])[0] = rslt.getInt(6) ;
						((short[]) buf[6])[0] = rslt.getShort(7) ;
						((int[]) buf[7])[0] = rslt.getInt(8) ;
						return;
			}
		}
		/// <summary>
		/// parms holds the four skip flags at indexes 0 to 3 and the candidate values at 4 to 7.
		/// Each value whose flag is 0 is bound to the next placeholder index, starting at 1, so
		/// indexes stay consecutive when a filter is dropped.
		/// </summary>
		public void setParameters( int cursor ,
													 IFieldSetter stmt ,
													 Object[] parms )
		{
				short sIdx;
				switch ( cursor )
				{
						case 0 :
							sIdx = 1;
							if ( (short)parms[0] == 0)
							{
								stmt.SetParameter(sIdx, (int)parms[4]);
								sIdx = (short)(sIdx+1);
							}
							if ( (short)parms[1] == 0)
							{
								stmt.SetParameter(sIdx, (int)parms[5]);
								sIdx = (short)(sIdx+1);
							}
							if ( (short)parms[2] == 0)
							{
								stmt.SetParameter(sIdx, (int)parms[6]);
								sIdx = (short)(sIdx+1);
							}
							if ( (short)parms[3] == 0)
							{
								stmt.SetParameter(sIdx, (int)parms[7]);
								sIdx = (short)(sIdx+1);
							}
							break;
				}
		}
		private static string _GXflowDBSchema;
		private static string GXflowDBSchema
		{
		    get
		    {
		        if (_GXflowDBSchema == null)
		        {
		            if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
		                _GXflowDBSchema = "";
		        }

		        return _GXflowDBSchema;
		    }
		}
		private static string _GXFlowDeclareRI;
		private static string GXFlowDeclareRI
		{
		    get
		    {
		        if (_GXFlowDeclareRI == null)
		        {
		            if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
		                _GXFlowDeclareRI = "";
		        }
		    
		        return _GXFlowDeclareRI;
		    }
		}
		
		/// <summary>
		/// Prefix put before table names: a configured schema such as FLOW yields "FLOW.", giving
		/// FLOW.DFFilElemForm, while no schema gives an unqualified name.
		/// </summary>
		private string GXflowDBSchemaPrefix 
		{
		    get 
		    {
		        if (GXflowDBSchema != string.Empty)
		            return GXflowDBSchema + ".";
		        else
		            return string.Empty;
		    }
		}

	}

}

namespace GXflow.Programs
{
public class dynformdsgetemptygrid : GeneXus.Procedure.GXProcedure
{
   /// <summary>
   /// Standalone use creates and owns a new context and loads its data stores; IsMain makes cleanup
   /// close its connections.
   /// </summary>
   public dynformdsgetemptygrid( )
   {
      context = new GeneXus.Application.GxContext( );
      GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore(GXflowDataStore);
      IsMain = true;
   }

   /// <summary>
   /// Runs inside a caller's context; IsMain is false, so cleanup leaves the caller's connections
   /// open.
   /// </summary>
   public dynformdsgetemptygrid( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsGAM = this.context.GetDataStore("GAM");
      dsDefault = this.context.GetDataStore(GXflowDataStore);
   }

   public void release( )
   {
   }

   public void execute( )
   {
      initialize();
      executePrivate();
   }

   public void executeSubmit( )
   {
      dynformdsgetemptygrid objdynformdsgetemptygrid;
      objdynformdsgetemptygrid = new dynformdsgetemptygrid();
      objdynformdsgetemptygrid.context.SetSubmitInitialConfig(context);
      objdynformdsgetemptygrid.initialize();
      // Runs on a fresh instance whose context copies the caller's submit configuration, queued
      // with the current culture carried over, so the caller returns before the work finishes.
      System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), (Object)(objdynformdsgetemptygrid));
   }

   /// <summary>
   /// Any exception from the background run is written to the event log and then rethrown on the
   /// pool thread.
   /// </summary>
   private void executePrivateCatch( Object stateInfo )
   {
      try
      {
         ((dynformdsgetemptygrid)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog( "GeneXus X Evolution 3 U15 - Tr", e);
         throw e;
      }
   }

   void executePrivate( )
   {
      args = new Object[]{ };
      // Loads the target class by name and calls its parameterless execute, passing this
      // procedure's context as the constructor argument.
      ClassLoader.Execute("adynformdsgetemptygrid","GXflow.Programs.adynformdsgetemptygrid", new Object[] {context}, "execute", args);
      cleanup();
   }

   /// <summary>
   /// Only the instance that created its own context closes the connections.
   /// </summary>
   public override void cleanup( )
   {
      CloseOpenCursors();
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
      context.Gx_err = 0;
   }

   private static string _GXflowDataStore;
   private static string GXflowDataStore
   {
       get
       {
           if (_GXflowDataStore == null)
           {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                   _GXflowDataStore = "Default";
           }

           return _GXflowDataStore;
       }
   }
   private static string _GXflowDBSchema;
   private static string GXflowDBSchema
   {
       get
       {
           if (_GXflowDBSchema == null)
           {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                   _GXflowDBSchema = "";
           }

           return _GXflowDBSchema;
       }
   }
   private static string _GXFlowDeclareRI;
   private static string GXFlowDeclareRI
   {
       get
       {
           if (_GXFlowDeclareRI == null)
           {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                   _GXFlowDeclareRI = "";
           }

           return _GXFlowDeclareRI;
       }
   }
   private string GXflowDBSchemaPrefix 
   {
       get 
       {
           if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";

           else
               return string.Empty;
       }
   }

   private IGxDataStore dsGAM;
   private IGxDataStore dsDefault;
	private Object[] args;
}

}
