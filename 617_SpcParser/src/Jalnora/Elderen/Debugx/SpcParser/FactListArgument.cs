/*
 * Holds a bracketed list argument such as [a,f(b),[c]]. Its items are parsed by Parser.Parse, so
 * they can be simple values, facts or further lists. It prints back in bracket form and writes
 * itself to XML as one element with a child per item.
 */
using System;
using System.Xml;
using System.Collections.Generic;

namespace Jalnora.Elderen.Debugx.SpcParser
{
    public class FactListArgument : FactArgument
    {
        #region Ctors

        public FactListArgument()
            : this((FactArgument[])null)
        {
        }

        public FactListArgument(params FactArgument[] arguments)
            : this(arguments == null ? new List<FactArgument>() : new List<FactArgument>(arguments))
        {
        }

        /// <summary>
        /// A null list is replaced by an empty one, so Arguments is never null after construction.
        /// </summary>
        public FactListArgument(List<FactArgument> arguments)
        {
            if (arguments == null)
            {
                arguments = new List<FactArgument>();
            }
            m_arguments = arguments;
        }

        /// <summary>
        /// Expects the text inside the brackets; Parser.Parse strips the brackets before calling,
        /// e.g. "[b, c]" arrives as "b, c".
        /// </summary>
        public static FactListArgument FromString(string expression)
        {
            FactListArgument fla = new FactListArgument();
            fla.m_arguments = Parser.Parse(expression);

            return fla;
        }

        #endregion

        #region Props

        private List<FactArgument> m_arguments = new List<FactArgument>();
        public List<FactArgument> Arguments
        {
            get { return m_arguments; }
        }

        #endregion

        /// <summary>
        /// Non-empty lists print with spaces inside the brackets, as "[ a,b ]", while an empty list
        /// prints as "[]".
        /// </summary>
        public override string ToString()
        {
            string args = "";
            if (m_arguments.Count > 0)
            {
                string[] textargs = new string[m_arguments.Count];
                for (int i = 0; i < m_arguments.Count; i++)
                {
                    textargs[i] = m_arguments[i].ToString();
                }

                for (int i = 0; i < textargs.Length; i++)
                {
                    args += textargs[i];
                    if (i < textargs.Length - 1)
                    {
                        args += ",";
                    }
                }
            }

            if (args != "")
                return "[ " + args + " ]";
            else
                return "[]";
        }

        /// <summary>
        /// Unlike a fact, the element takes the name passed in by the parent, such as Arg2, and its
        /// items become children Arg0, Arg1 and so on.
        /// </summary>
        public override void ToXml(XmlWriter w, string name)
        {
            w.WriteStartElement(name);
            int i=0;
            foreach (FactArgument arg in Arguments)
            {
                string n=String.Format("Arg{0}", i);

                arg.ToXml(w,n);
                i++;
            }
            w.WriteEndElement();
        }
    }
}
