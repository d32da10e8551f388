/*
 * Declares the shared vocabulary of a build: option keys and their defaults, section titles, a
 * result marker, the response a build returns and the parameters passed to it. BuildResponse pairs
 * a BuildResponseOption with an optional payload. BuildParameters pairs a BuildOption and a model
 * id with a string-keyed dictionary of extra arguments. Callers fill that dictionary with Add and
 * read it with Get or by enumerating. Both classes are marked Serializable, and both override
 * ToString to give a one-line summary for messages.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers;
using Jalnora.Udm.Framework;
using Jalnora.Common.Helpers.Reflection;
using System.Resources;

namespace Jalnora.Elderen.Common
{
    /// <summary>
    /// Option keys, each paired below with a *_DEFAULT_VALUE constant of the same prefix. On/off
    /// options default to a bool and the others to an int.
    /// </summary>
    public class BuildSetting
    {
        public const string OPTION_SHOW_DETAILED_NAVIGATION = "ShowDetailedNavigation";
        public const string OPTION_SPECIFICATION_TYPE = "SpecificationType";
        public const string OPTION_CLOSE_SPECIFIER_AFTER_BUILD = "CloseSpecifierAfterBuild";
        public const string OPTION_CLOSE_GENERATOR_AFTER_BUILD = "CloseGeneratorAfterBuild";
        public const string OPTION_CONCURRENT_GENERATION = "ConcurrentGeneration";
        public const string OPTION_CALL_TREE_FOR_BUILD = "CallTreeForBuild";
        public const string OPTION_BUILD_WITH_THIS_ONLY_GENERATION = "BuildWithThisOnlyGeneration";

        public const bool OPTION_SHOW_DETAILED_NAVIGATION_DEFAULT_VALUE = false;
        public const int OPTION_SPECIFICATION_TYPE_DEFAULT_VALUE = 0;
        public const bool OPTION_CLOSE_SPECIFIER_AFTER_BUILD_DEFAULT_VALUE = false;
        public const bool OPTION_CLOSE_GENERATOR_AFTER_BUILD_DEFAULT_VALUE = false;
        public const bool OPTION_CONCURRENT_GENERATION_DEFAULT_VALUE = true;
        public const int OPTION_CALL_TREE_FOR_BUILD_DEFAULT_VALUE = 0;
        public const int OPTION_BUILD_WITH_THIS_ONLY_GENERATION_DEFAULT_VALUE = 0;
    }

    /// <summary>
    /// Section titles for a build. The text of each constant is what gets shown, and it can differ
    /// from the identifier: GetSQLSentence holds "SQL statement generation".
    /// </summary>
    public class BuildSection
    {
        public const string Specification = "Specification";
        public const string Generation = "Generation";
        public const string CreateDatabase = "Database Creation Analysis";
        public const string ImpactDatabase = "Database Impact Analysis";
        public const string GetSQLSentence = "SQL statement generation"; //SQL Generation
        public const string GetRelatedAttributes = "Related attributes calculation";
    }

    /// <summary>
    /// Marker string that ends in a colon, so text appended to it reads as a labelled value.
    /// </summary>
    public class BuildResultMark
    {
        public const string Analysis = "->AnalysisResult:";
    }

    [Serializable]
    public class BuildResponse
    {
        #region Creator
        /// <summary>
        /// Builds a response with no payload, so Object returns null.
        /// </summary>
        public BuildResponse(BuildResponseOption option)
            : this(option, null)
        {
        }

        /// <summary>
        /// Both fields are readonly, so a response cannot change after it is constructed.
        /// </summary>
        public BuildResponse(BuildResponseOption option, Object obj)
        {
            this.m_Option = option;
            this.m_Obj = obj;
        }
        #endregion



        #region Public attributes

        private readonly BuildResponseOption m_Option;
        /// <summary>
        ///  Compilation option (combined with each other)
        /// </summary>
        public BuildResponseOption Option
        {
            get { return this.m_Option; }
        }

        private readonly object m_Obj;
        /// <summary>
        /// Auxiliary vble ( possibly null)
        /// </summary>
        public object Object
        {
            get { return this.m_Obj; }
        }

        #endregion

        #region Instance members


        /// <summary>
        /// Compilation exit string
        /// </summary>
        /// <returns></returns>
        public override String ToString()
        {
            // Only an object[] payload is expanded, and null elements in it are skipped. Any other
            // payload, including a single object, is left out of the string. Example: an option
            // whose text is Opt, with payload {"a", null, 3}, gives "Opt - a - 3".
            object[] objs = this.m_Obj as object[];
            string ret = this.m_Option.ToString();
            if (objs != null)
            {
                foreach (object obj in objs)
                {
                    if (obj != null)
                    {
                        ret += " - " + obj.ToString();
                    }

                }
            }
            return ret;
        }
        #endregion
    }


    /// <summary>
    /// List with the compilation parameters
    /// </summary>
    [Serializable]
    public class BuildParameters : IEnumerable<KeyValuePair<string, object>>
    {
        #region Creator

        /// <summary>
        /// Leaves the extra-argument dictionary unset, which is why ToString checks it for null.
        /// Model keeps its default of 0.
        /// </summary>
        public BuildParameters()
        {
            this.m_Option = BuildOption.Nothing;
        }

        /// <summary>
        /// Only this constructor creates the extra-argument dictionary that Add, Get and
        /// enumeration read.
        /// </summary>
        public BuildParameters(BuildOption option, int model)
        {
            this.m_Option = option;
            this.m_Model = model;
            this.m_ExtraArgs = new Dictionary<string, object>();
        }

        #endregion


        #region Public attributes
        private readonly BuildOption m_Option;
        /// <summary>
        ///  Compilation option (combined with each other)
        /// </summary>
        public BuildOption Option
        {
            get { return this.m_Option; }
        }

        private readonly int m_Model;
        /// <summary>
        ///  Model Id
        /// </summary>
        public int Model
        {
            get { return this.m_Model; }
        }

        private readonly IDictionary<string, object> m_ExtraArgs;
        /// <summary>
        /// Add a new key
        /// </summary>
        /// <param name="paramName">key</param>
        /// <param name="paramValue">associated value</param>
        public void Add(string paramName, object paramValue)
        {
            // Uses indexer assignment, so adding an existing key replaces its value instead of
            // throwing.
            this.m_ExtraArgs[paramName] = paramValue;
        }

        public object Get(string paramName)
        {
            // Uses the dictionary indexer, so a key that was never added throws
            // KeyNotFoundException rather than returning null.
            return this.m_ExtraArgs[paramName];
        }


        #endregion

        #region Implements IEnumerable<KeyValue<string,object>>
        /// <summary>
        /// Both enumerators return the dictionary's own enumerator, so pairs come out in whatever
        /// order the dictionary keeps them.
        /// </summary>
        IEnumerator<KeyValuePair<string, object>> IEnumerable<KeyValuePair<string, object>>.GetEnumerator()
        {
            return this.m_ExtraArgs.GetEnumerator();
        }

        public IEnumerator GetEnumerator()
        {
            return this.m_ExtraArgs.GetEnumerator();
        }

        #endregion



        #region Instance members
        /// <summary>
        /// BuildParameter exit string, meant to be displayed in general messages
        /// </summary>
        /// <returns></returns>
        public override String ToString()
        {
            // Example: option text Build, model 5 and one argument k=7 give "Build mod: 5 - Args:
            // k: 7 - ". Every argument is followed by " - ", so a non-empty result ends with that
            // separator.
            string ret = this.m_Option.ToString() + " mod: " + this.m_Model;
            if (this.m_ExtraArgs != null && this.m_ExtraArgs.Count != 0)
            {
                ret += " - Args: ";
                foreach (string key in this.m_ExtraArgs.Keys)
                {
                    ret += key + ": ";
                    object arg = this.m_ExtraArgs[key];
                    if (arg != null)
                    {
                        // A List<KeyValuePair<int,int>> is also an IList, so it has to be tested
                        // first. Its pairs print back to back as "(1,2)(3,4)" instead of the
                        // bracketed list form.
                        if (arg is List<KeyValuePair<int, int>>)
                        {
                            List<KeyValuePair<int, int>> lines = arg as List<KeyValuePair<int, int>>;
                            {
                                foreach (KeyValuePair<int, int> line in lines)
                                {
                                    ret += "(" + line.Key + "," + line.Value + ")";
                                }
                            }
                        }
                        else if (arg is IList)
                        {
                            // Other lists print each element as [text] followed by a comma, all
                            // wrapped in braces, for example " - {[a], [b], }".
                            IList errInfo = arg as IList;
                            if (errInfo != null)
                            {
                                ret += " - {";
                                foreach (object err in errInfo)
                                {
                                    ret += "[" + err.ToString() + "], ";
                                }
                                ret += "}";
                            }
                        }
                        else
                        {
                            // Any other non-null value prints its own ToString. A null value
                            // prints the key followed directly by the separator.
                            ret += arg.ToString();
                        }
                    }
                    ret += " - ";
                }
            }
            return ret;
        }
        #endregion

    }
}
