/*
 * Reads two generator switches for a knowledge-base folder and keeps them in one static instance.
 * XEv3Compatibility comes from lines in a "nemo.cfg" file, and JsonNumericMaxPrecision comes from
 * the JSON_NUMERIC_MAX_PRECISION setting through ConfigGx.
 */
using Jalnora.Elderen.Common.ConfigGx;
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.IO;

namespace Jalnora.Packages.Nemo.Generator
{
    [DataContract]
    public class NemoConfig
    {
        private static NemoConfig Instance { get; set; }
        public NemoConfig(string kbModelPath)
        {
            try
            {
                string[] fileLines = File.ReadAllLines(Path.Combine(kbModelPath, "nemo.cfg"));
                foreach(string line in fileLines)
                {
                    // The match ignores case and surrounding spaces, so "  XEv3Compatibility "
                    // also turns the flag on. Any other line is ignored.
                    if (line.Trim().ToLower() == "xev3compatibility")
                    {
                        this.XEv3Compatibility = true;
                    }
                }
            }
            catch (Exception)
            {
                // Any failure while reading, such as a missing nemo.cfg, leaves the flag off. The
                // precision setting below is still read.
                this.XEv3Compatibility = false;
            }
            // The value counts as true when it starts with "y" in any case, so "Yes" and "y" both
            // turn it on. An empty or null value leaves it off.
            string value = ConfigGx.GetValue(kbModelPath, "JSON_NUMERIC_MAX_PRECISION");
            this.JsonNumericMaxPrecision = string.IsNullOrEmpty(value) == false && value.ToLower().StartsWith("y");
        }
        [DataMember]
        public bool XEv3Compatibility { get; set; }
        [DataMember]
        public bool JsonNumericMaxPrecision { get; set; }
        public static NemoConfig Get(string kbModelPath)
        {
            // The first call fixes the instance for the whole process. A later call with a
            // different kbModelPath still gets the settings read from the first path.
            if (Instance == null)
            {
                Instance = new NemoConfig(kbModelPath);
            }
            return Instance;
        }
    }
}
