/*
 * Carries the arguments of one build request: a build option, a model number, a batch number and a
 * flag packed into one int, plus a dictionary of named extra arguments. The packed int keeps the
 * model in bits 0-18, the batch in bits 19-29 and the flag in bit 30. The read-only properties
 * unpack it with the same masks the constructor packs with. Extra arguments are added, read and
 * enumerated by name, and ToString renders the whole request as text.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Jalnora.Common.Helpers.Build
{
    [Serializable]
    public class BuildParameters : IEnumerable<KeyValuePair<string, object>> {
        private readonly BuildOption m_Option;
        private readonly int m_ModelAndBatchId;
        private readonly IDictionary<string, object> m_ExtraArgs;

        /// <summary>
        /// The masks give the batch 11 bits and the model 19 bits, and bit 30 alone holds the
        /// these-only flag.
        /// </summary>
        private const ushort BATCH_ID_MASK = (1 << 11) - 1;
        private const uint MODEL_ID_MASK = (1 << 19) - 1;
        private const int BUILD_WITH_THESE_ONLY_MASK = (1 << 30);

        /// <summary>
        /// The dictionary is left null here, which is why ToString checks for null before listing
        /// arguments.
        /// </summary>
        public BuildParameters() {
            // Do not use! For Serialization purposes only!
            m_Option = BuildOption.Nothing;
        }

        public BuildParameters(BuildOption option, int model) : this(option, model, 0, false) { }
        public BuildParameters(BuildOption option, int model, short buildBatchId, bool isBuildWithTheseOnly) {
            m_Option = option;
            // Values wider than their mask are cut rather than rejected. A model of 524289 (2^19 +
            // 1) is stored as 1, and a batch of -1 becomes 2047. Example: model 5, batch 3 and
            // flag true give 5 | (3 << 19) | (1 << 30) = 1075314693.
            m_ModelAndBatchId = ((model & (int)MODEL_ID_MASK) |
                                 ((buildBatchId & BATCH_ID_MASK) << 19) |
                                 (isBuildWithTheseOnly ? BUILD_WITH_THESE_ONLY_MASK : 0));
            m_ExtraArgs = new Dictionary<string,object>();
        }

        public BuildOption Option {
            get { return m_Option; }
        }

        public int Model {
            get { return (int)(m_ModelAndBatchId & MODEL_ID_MASK); }
        }

        public Int16 BatchId {
            get { return (Int16)((m_ModelAndBatchId >> 19) & BATCH_ID_MASK); }
        }

        public bool IsBuildWithTheseOnly {
            get { return (m_ModelAndBatchId & BUILD_WITH_THESE_ONLY_MASK) != 0; }
        }

        /// <summary>
        /// Overwrites any value already stored under the same name.
        /// </summary>
        public void Add(string paramName, object paramValue){
            m_ExtraArgs[paramName] = paramValue;
        }

        /// <summary>
        /// Uses the dictionary indexer, so an unknown name throws KeyNotFoundException; TryGetValue
        /// is the non-throwing form.
        /// </summary>
        public object Get(string paramName) {
            return m_ExtraArgs[paramName];
        }

        public bool TryGetValue(string paramName, out object value) {
            return m_ExtraArgs.TryGetValue(paramName, out value);
        }


        /// <summary>
        /// Both enumerators walk only the extra arguments, not the option, model or batch.
        /// </summary>
        IEnumerator<KeyValuePair<string, object>> IEnumerable<KeyValuePair<string, object>>.GetEnumerator() {
            return m_ExtraArgs.GetEnumerator();
        }
        public IEnumerator GetEnumerator() {
            return m_ExtraArgs.GetEnumerator();
        }

        public override string ToString() {
            // For model 5 and batch 3 this is the option name followed by " mod: 5 <3>"; the batch
            // part is left out when it is 0.
            string str = string.Format("{0} mod: {1}{2}", m_Option, Model, (BatchId != 0) ? " <" + BatchId+">" : "");

            if ((m_ExtraArgs != null) && (m_ExtraArgs.Count > 0)){
                str += " - Args: ";
                foreach (string argName in m_ExtraArgs.Keys) {
                    object argValue = m_ExtraArgs[argName];

                    str += argName + ": ";

                    if (argValue != null) {
                        // Lists of int pairs are written as (key,value) runs with no separators.
                        // Other lists of up to 16 items come out as " - {[a], [b], }", and longer
                        // lists and all other values use their own ToString.
                        List<KeyValuePair<int, int>> partialInMod = argValue as List<KeyValuePair<int, int>>;

                        if (partialInMod != null) {
                            foreach (KeyValuePair<int, int> pair in partialInMod) {
                                str += "(" + pair.Key + "," + pair.Value + ")";
                            }
                        }
                        else {
                            IList enumerable = argValue as IList;
                            if (enumerable != null && enumerable.Count <= 16) {
                                str += " - {";
                                foreach (object item in enumerable) {
                                    str += "[" + item +"], ";
                                }
                                str += "}";
                            }
                            else {
                                str += argValue;
                            }
                        }
                    }
                    // Every argument ends with " - ", including one whose value is null, which
                    // shows as the name alone.
                    str += " - ";
                }
            }
            return str;
        }
    }
}
