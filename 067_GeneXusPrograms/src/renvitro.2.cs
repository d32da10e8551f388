/*
 * Four data-store helpers, one per store name (SYTAVIA, AZURE, ACTA, GAM), are identical apart
 * from that name. Each declares no cursors. getCursors first ensures a static, empty
 * cursor-definition array exists, then returns an empty cursor array, so the helper exposes no
 * queries. getResults leaves its buffer untouched. Parameter setting made through the
 * IDataStoreHelper interface is forwarded unchanged to the base class. No state passes between the
 * four classes; each keeps its own static definition array.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
namespace GeneXus.Programs {
	public class renvitro__sytavia : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Shared by all instances of this class and left null until the first getCursors call
		/// fills it.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The returned array is built fresh on each call and holds no cursors, so a caller
			// iterating it does nothing.
			return new GeneXus.Data.NTier.ADO.Cursor[]	{
			};
		}

		private void cursorDefinitions( )
		{
			// The null check makes the assignment happen once per class; later calls keep the
			// first array.
			if ( def == null )
			{
				def =  new GeneXus.Data.NTier.ADO.CursorDef[]{
				};
			}
		}

		/// <summary>
		/// Empty body: with no cursors defined, there is no cursor number whose columns could be
		/// copied into buf.
		/// </summary>
		public void getResults( int cursor ,
                                GeneXus.Data.NTier.IFieldGetter rslt ,
                                Object[] buf )
		{
		}

		public override String getDataStoreName( )
		{
			// This fixed name is the only thing distinguishing this helper from its three
			// siblings.
			return "SYTAVIA";
		}

		public renvitro__sytavia( ) : base( )
		{
		}

		/// <summary>
		/// Explicit interface implementation, so only calls made through IDataStoreHelper reach
		/// this forwarder.
		/// </summary>
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int n ,
															    GeneXus.Data.NTier.IFieldSetter o ,
															    Object[] p )
		{
			base.setParameters(n, o, p);
		}

	}

	public class renvitro__azure : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[]	{
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def =  new GeneXus.Data.NTier.ADO.CursorDef[]{
				};
			}
		}

		public void getResults( int cursor ,
                                GeneXus.Data.NTier.IFieldGetter rslt ,
                                Object[] buf )
		{
		}

		public override String getDataStoreName( )
		{
			// Same empty-cursor pattern as the helper above, under this store name.
			return "AZURE";
		}

		public renvitro__azure( ) : base( )
		{
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int n ,
															    GeneXus.Data.NTier.IFieldSetter o ,
															    Object[] p )
		{
			base.setParameters(n, o, p);
		}

	}

	public class renvitro__acta : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[]	{
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def =  new GeneXus.Data.NTier.ADO.CursorDef[]{
				};
			}
		}

		public void getResults( int cursor ,
                                GeneXus.Data.NTier.IFieldGetter rslt ,
                                Object[] buf )
		{
		}

		public override String getDataStoreName( )
		{
			// Same empty-cursor pattern, under this store name.
			return "ACTA";
		}

		public renvitro__acta( ) : base( )
		{
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int n ,
															    GeneXus.Data.NTier.IFieldSetter o ,
															    Object[] p )
		{
			base.setParameters(n, o, p);
		}

	}

	public class renvitro__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[]	{
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def =  new GeneXus.Data.NTier.ADO.CursorDef[]{
				};
			}
		}

		public void getResults( int cursor ,
                                GeneXus.Data.NTier.IFieldGetter rslt ,
                                Object[] buf )
		{
		}

		public override String getDataStoreName( )
		{
			// Last of the four helpers; it likewise has no cursors and passes parameters straight
			// to the base.
			return "GAM";
		}

		public renvitro__gam( ) : base( )
		{
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int n ,
															    GeneXus.Data.NTier.IFieldSetter o ,
															    Object[] p )
		{
			base.setParameters(n, o, p);
		}

	}

}
