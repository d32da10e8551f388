/*
 * Defines what a Prolog engine wrapper offers: run a command, read back a response and variable
 * bindings, load source files, and reset. GetInstance builds an implementation and stores it in
 * one static field shared by every caller. SplitBindString breaks a bracketed, comma-separated
 * binding string into its items.
 */
using Jalnora.ReverseEngineering.Core.Rules;
using Jalnora.ReverseEngineering.Core.Util;
using log4net;
using log4net.Config;
using System;
using System.Collections;
using System.Windows.Forms;

namespace Jalnora.ReverseEngineering.Core.Prolog
{
    public abstract class PrologRuntime
    {
        public struct Implementations
        {
            public const int APRIL = 1;
            public const int PSHARP = 2;
            public const int CSHARP = 3;
            public const int AMZI = 4;
        }

        public struct Responses
        {
            public const string YES = "YES";
            public const string NO = "NO";
            public const string BIND = "BIND";
        }

        /// <summary>
        /// Holds the object built by the latest GetInstance call; it stays null until a recognised
        /// type is requested.
        /// </summary>
        protected static PrologRuntime prologRuntime;

        /// <summary>
        /// Each recognised code replaces the stored instance with a new object; AMZI and any other
        /// value match no branch, so the previously stored instance, or null, is returned.
        /// </summary>
        public static PrologRuntime GetInstance(int runtimeType)
        {
            if (runtimeType == PrologRuntime.Implementations.APRIL)
            {
                prologRuntime = new AprilRuntime();
            }
            if (runtimeType == PrologRuntime.Implementations.PSHARP)
            {
                prologRuntime = new PSharpRuntime();
            }
            if (runtimeType == PrologRuntime.Implementations.CSHARP)
            {
                prologRuntime = new CSharpRuntime();
            }

            return prologRuntime;
        }
        public abstract void ExecuteCommand(string command);
        public abstract string GetResponse();
        public abstract bool MoreBindings();
        public abstract string GetBinding(string bindName);
        public abstract void LoadSource(string path);
        public abstract void LoadDefaultFiles();
        public abstract void Reset();

        /// <summary>
        /// Skips the first character, ends an item at each comma or at ']', and never trims.
        /// Example: "[a, b]" gives "a" and " b"; "[]" and an empty string give an empty list;
        /// "[,a]" gives an empty item, because only the text before ']' is checked for blanks.
        /// </summary>
        public ArrayList SplitBindString(string strBind)
        {
            ArrayList l = new ArrayList();
            int strLen = strBind.Length;
            string s = "";
            for (int i = 1; i < strLen; i++)
            {
                char c = strBind[i];
                if ((c.Equals(',')))
                {
                    l.Add(s);
                    s = "";
                    continue;
                }
                if ((c.Equals(']')))
                {
                    if (!(s.Trim().Equals("")))
                    {
                        l.Add(s);
                    }
                    continue;
                }
                s = s + c;
            }
            return l;
        }
    }

}
