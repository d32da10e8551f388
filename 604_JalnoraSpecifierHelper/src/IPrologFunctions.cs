namespace Jalnora.Specifier.Helper
{
    /// <summary>
    /// Bridge to the logic engine that holds the specification facts.
    /// </summary>
    public interface IPrologFunctions
    {
        void Assert(string s);
        void SetError(string s);

        /// <summary>
        /// Warning that is shown to the user at inspection reporting.
        /// Please notice that it will not be shown in the specification.
        /// Must have the "warning(warningId(line),FuncArguments):- can_warn_param(FuncArguments), infer_line_from_param(line,FuncArguments)." 
        /// assertion for this to work properly.
        /// </summary>
        void SetWarning(string s);
        /// <summary>
        /// Returns the first solution for the fact; CallBacktrack asks for the next one and CallCut
        /// stops the search.
        /// </summary>
        string Call(string fact);
        string CallBacktrack();
        void CallCut ();
    }
}
