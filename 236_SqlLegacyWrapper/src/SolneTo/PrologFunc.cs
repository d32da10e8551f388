/*
 * Adapts IPrologFunctions to Module1: errors and warnings go to Trace output only, while backtrack
 * and cut are passed to the native Prolog calls.
 */
using System.Diagnostics;
using Jalnora.Specifier.Helper;

namespace SolneTo
{
	class PrologFunc : IPrologFunctions
	{
		#region IPrologFunctions Members

		public virtual void SetError(string s)
		{
			Trace.WriteLine(s);
		}

		public virtual void SetWarning(string s)
		{
			Trace.WriteLine(s);
		}

		public virtual unsafe string CallBacktrack()
		{
			// The native result is copied into a managed string up to its null terminator.
			return new string(Module1.prolog_call_backtrack());
		}

	    public virtual void CallCut()
	    {
	        Module1.prolog_call_cut();
	    }

	    #endregion
	}
}
