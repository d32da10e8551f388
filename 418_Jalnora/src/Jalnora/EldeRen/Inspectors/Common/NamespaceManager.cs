/*
 * Hands out XML namespace prefixes "ns0", "ns1" and so on, in the order namespaces are first
 * requested, and remembers them, so one instance always gives a namespace the same prefix.
 */
using System;
using System.Collections.Generic;

namespace Jalnora.EldeRen.Inspectors.Common
{
    public class NamespaceManager
    {
        private Dictionary<string, string> xmlns;
        /// <summary>
        /// Number for the next new prefix; it grows by one for each unseen namespace.
        /// </summary>
        private int lastNsNumber;

        public NamespaceManager()
        {
            this.xmlns = new Dictionary<string, string>();
            this.lastNsNumber = 0;
        }

        public string GetPrefix(string ns)
        {
            if (this.xmlns.ContainsKey(ns))
            {
                return this.xmlns[ns];
            }
            else
            {
                string newPrefix = "ns" + (this.lastNsNumber.ToString()).Trim();
                this.xmlns[ns] = newPrefix;
                this.lastNsNumber = this.lastNsNumber + 1;
                return newPrefix;
            }
        }

        /// <summary>
        /// Returns the live dictionary, so later GetPrefix calls show up in it and changes made by
        /// a caller affect later lookups.
        /// </summary>
        public Dictionary<string, string> GetUsedNamespaces()
        {
            return this.xmlns;
        }
    }
}
