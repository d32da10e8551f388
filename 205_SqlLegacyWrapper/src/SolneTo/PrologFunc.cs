/*
 * Implements the prolog callbacks. Backtrack and cut go to Module1, and the native backtrack
 * result is copied into a managed string. Errors and warnings are only written to trace output.
 */
namespace SolneTo
{
    using Jalnora.Specifier.Helper;
    using System.Diagnostics;

    internal class PrologFunc : IPrologFunctions
    {
        // Methods
        public virtual unsafe string CallBacktrack()
        {
            return new string(Module1.prolog_call_backtrack());
        }

        public virtual void CallCut()
        {
            Module1.prolog_call_cut();
        }

        public virtual void SetError(string s)
        {
            Trace.WriteLine(s);
        }

        public virtual void SetWarning(string s)
        {
            Trace.WriteLine(s);
        }
    }
}
