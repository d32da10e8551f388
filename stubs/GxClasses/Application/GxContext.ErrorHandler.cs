// Stand-in for GeneXus.Application.GxContext of GxClasses.dll (more of it, issue 14, for 771's
// agamgetversion): the error fields a program's database error handler reads and sets (see
// GeneXus.Data.GxErrorHandler): the error's code and text, the operation and table the program
// names before its statements, and what the handler does with the error.
using GeneXus.Data;

namespace GeneXus.Application
{
	public partial interface IGxContext
	{
		/// <summary>The code of the last database error given to a handler (0: no numeric code).</summary>
		int Gx_dbe { get; set; }

		/// <summary>The text of the last database error given to a handler.</summary>
		string Gx_dbt { get; set; }

		/// <summary>What the handler does with the error: 2 takes it and ends the program's run.</summary>
		int Gx_eop { get; set; }

		/// <summary>The operation the program names before its statements ("Fetch", …).</summary>
		string Gx_ope { get; set; }

		/// <summary>The table the program names before its statements.</summary>
		string Gx_etb { get; set; }

		/// <summary>The context as a program's error handler reads it.</summary>
		GxErrorHandlerInfo ErrorHandlerInfo { get; }
	}

	public partial class GxContext
	{
		public int Gx_dbe { get; set; }

		public string Gx_dbt { get; set; } = string.Empty;

		public int Gx_eop { get; set; }

		public string Gx_ope { get; set; } = string.Empty;

		public string Gx_etb { get; set; } = string.Empty;

		public GxErrorHandlerInfo ErrorHandlerInfo => new GxErrorHandlerInfo(this);
	}
}
