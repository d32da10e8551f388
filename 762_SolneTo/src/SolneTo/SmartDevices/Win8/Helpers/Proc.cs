/*
 * Plain data holder for one proc entry, using the short property names n, t and p.
 */
using System;
using System.Collections.Generic;
using Jalnora.Elderen.Common.Objects;

namespace SolneTo.SmartDevices.Win8.Helpers
{
    public class Proc
    {
        public string n { get; set; } //Name
        public string t { get; set; } //Type
        public string idConnectivitySupport { get; set; }
        /// <summary>
        /// Entries are typed as Object, so values of any kind can be stored.
        /// </summary>
        public List<Object> p { get; set; } //Parameters
    }
}
