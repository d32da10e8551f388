// Stand-in for GeneXus.Data.GxErrorHandler of GxClasses.dll, the runtime library of the generated
// programs: the handler a program gives its statements for database errors. The statements of a
// reorganization (issue 14) pass none, and their errors go to the program as exceptions. A program
// that sets one on its cursors' provider (771's agamgetversion, issue 14) gets each database error of
// its cursors in the context's error fields (Gx_dbe, Gx_dbt, beside the Gx_ope and Gx_etb it set), and
// its handler runs; a handler that sets Gx_eop to 2 takes the error, and the program's run ends (the
// provider throws ReturnInErrorHandlerException, which the program catches to clean up); with any other
// Gx_eop the error goes on to the program as the exception.
using System;
using System.Data.Common;
using GeneXus.Application;

namespace GeneXus.Data
{
	/// <summary>A program's handler of database errors (its subroutine that reads the context's error fields).</summary>
	public delegate void ErrorHandler();

	public class GxErrorHandler
	{
		public GxErrorHandler()
		{
		}

		public GxErrorHandler(ErrorHandler handler, GxErrorHandlerInfo info)
		{
			Handler = handler;
			Info = info;
		}

		public ErrorHandler Handler { get; }

		public GxErrorHandlerInfo Info { get; }

		/// <summary>Gives the error to the program's handler: true when the handler took it (Gx_eop 2).
		/// PostgreSQL reports its errors by SQLSTATE, a code of letters and digits, not a number: Gx_dbe
		/// is 0 then ("no numeric error"), and Gx_dbt the error's text.</summary>
		internal bool Handle(DbException error)
		{
			if (Handler == null || Info == null)
				return false;
			IGxContext context = Info.Context;
			context.Gx_dbe = 0;
			context.Gx_dbt = error.Message;
			context.Gx_eop = 0;
			Handler();
			return context.Gx_eop == 2;
		}
	}

	/// <summary>The context whose error fields a handler reads (the context's ErrorHandlerInfo).</summary>
	public class GxErrorHandlerInfo
	{
		public GxErrorHandlerInfo(IGxContext context)
		{
			Context = context;
		}

		public IGxContext Context { get; }
	}

	/// <summary>Thrown by a provider whose program's error handler took a database error: the program
	/// catches it around its run and cleans up.</summary>
	public class ReturnInErrorHandlerException : Exception
	{
		public ReturnInErrorHandlerException(string message, Exception inner) : base(message, inner)
		{
		}
	}
}
