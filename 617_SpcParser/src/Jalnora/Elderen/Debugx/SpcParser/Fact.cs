/*
 * Holds a named fact such as f(a,b), whose arguments may be simple values, bracketed lists or
 * nested facts. FromString splits the name from the argument text and passes that text to
 * Parser.Parse, which builds the argument tree. ToString and ToXml walk the tree back out
 * recursively.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Jalnora.Elderen.Debugx.SpcParser
{
    public class Fact : FactArgument
    {
        #region Ctors

        public Fact()
            : this(null)
        {
        }

        public Fact(string name)
            : this(name, (FactArgument[])null)
        {
        }

        /// <summary>
        /// A null array becomes an empty list; otherwise the items are copied into a new list.
        /// </summary>
        public Fact(string name, params FactArgument[] arguments)
            : this(name, arguments == null ? new List<FactArgument>() : new List<FactArgument>(arguments))
        {
        }

        public Fact(string name, List<FactArgument> arguments)
        {
            m_name = name;
            m_arguments = arguments;
        }

        /// <summary>
        /// The name is everything before the first '(' and the arguments are everything between it
        /// and the final character. For example, "f(a,b)." drops the dot, takes "f" as the name and
        /// "a,b" as the arguments (length 6 - 1 - 2 = 3). Text with no '(' makes Substring throw.
        /// </summary>
        public static Fact FromString(string expression)
        {
            if (expression.EndsWith("."))
            {
                expression = expression.Substring(0, expression.Length - 1);
            }

            Fact fact = new Fact();
            fact.m_name = expression.Substring(0, expression.IndexOf('('));
            string args = expression.Substring(expression.IndexOf('(') + 1, expression.Length - fact.m_name.Length - 2);
            fact.m_arguments = Parser.Parse(args);

            return fact;
        }

        #endregion

        #region Props

        private string m_name;
        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }

        private List<FactArgument> m_arguments = new List<FactArgument>();
        public List<FactArgument> Arguments
        {
            get { return m_arguments; }
        }

        #endregion

        /// <summary>
        /// With no arguments only the bare name is printed, so text "f()" reads back and prints as
        /// "f".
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
                return m_name + "(" + args + ")";
            }
            else
            {
                return m_name;
            }
        }

        /// <summary>
        /// Opens an element named after the fact's own Name and writes each argument as a child
        /// element named Arg0, Arg1 and so on.
        /// </summary>
        public override void ToXml(XmlWriter w, string name)
        {
            w.WriteStartElement(Name);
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
