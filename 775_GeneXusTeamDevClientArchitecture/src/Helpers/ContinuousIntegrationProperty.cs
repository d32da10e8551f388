/*
 * Name and value pair for a continuous integration setting; ToString renders it as name=value, so
 * a and 1 give a=1.
 */
using System;

namespace GeneXus.TeamDevClient.Architecture.BL.Helpers
{
    public class ContinuousIntegrationProperty
    {
        public string name { get; set; }
        public string value { get; set; }
        public ContinuousIntegrationProperty(string name, string value)
        {
            this.name = name;
            this.value = value;
        }
        public override string ToString()
        {
            return String.Format("{0}={1}", name, value);
        }
    }
}
