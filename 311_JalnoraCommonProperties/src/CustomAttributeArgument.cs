/*
 * Parses an argument string of comma-separated key=value pairs and looks values up by key. The
 * constructor parses the string once, and Arguments, GetValue and GetCollection all read the
 * resulting list in input order.
 */
using System;
using System.Collections.Generic;

namespace Jalnora.Common.Properties
{
    public class CustomAttributeArgument
    {
        private string m_data;
        private const char ARG_SEPARATOR = ',';
        private const char ASSIGN_CHAR = '=';

        private List<KeyValuePair<string, string>> m_arguments = new List<KeyValuePair<string, string>>();

        public CustomAttributeArgument(string data)
        {
            m_data = data;
            ParseData();
        }

        private void ParseData()
        {
            if (m_data != null)
            {
                // Text without any '=' yields no arguments at all, and a null string leaves the
                // list empty as well.
                if (m_data.Contains(ASSIGN_CHAR.ToString()))
                {
                    foreach (string part in m_data.Split(ARG_SEPARATOR))
                    {
                        string[] parts = part.Split(ASSIGN_CHAR);

                        // Pieces that do not split into exactly two parts are dropped, so "a=1, b,
                        // c=2=3" keeps only ("a", "1"). Keys and values are trimmed.
                        if (parts.Length == 2)
                        {
                            m_arguments.Add(new KeyValuePair<string, string>(parts[0].Trim(), parts[1].Trim()));
                        }
                    }
                }
            }
        }

        public string Data
        {
            get { return m_data; }
        }

        public IEnumerable<KeyValuePair<string, string>> Arguments
        {
            get
            {
                foreach (KeyValuePair<string, string> arg in m_arguments)
                {
                    yield return arg;
                }
            }
        }

        /// <summary>
        /// Compares keys case-insensitively and returns the first matching value, or null when the
        /// key is absent.
        /// </summary>
        public string GetValue(string argName)
        {
            argName = argName.ToLower();

            foreach (KeyValuePair<string, string> arg in m_arguments)
            {
                if (argName == arg.Key.ToLower()) return arg.Value;
            }

            return null;
        }

        /// <summary>
        /// Yields every value of a repeated key, so "item=x,item=y" gives "x" then "y"; it yields
        /// nothing when the key is absent.
        /// </summary>
        public IEnumerable<string> GetCollection(string argName)
        {
            argName = argName.ToLower();

            foreach (KeyValuePair<string, string> arg in m_arguments)
            {
                if (argName == arg.Key.ToLower())
                {
                    yield return arg.Value;
                }
            }
        }
    }
}
