using System;
using System.Collections.Generic;
using System.Globalization;

namespace Jalnora.Architecture.Common.Objects
{
    /// <summary>
    /// Holds the candidates found for one name lookup: exactly one candidate is a match, and two or
    /// more are ambiguous.
    /// </summary>
    public abstract class ResolveResultBase<T> : IResolveResult<T> where T : class
    {
        private readonly Guid? _type;
        private readonly string m_Name;
        private readonly List<T> m_Matches;

        protected abstract Guid GetItemType(T item);
        protected abstract string GetItemName(T item);

        /// <summary>
        /// Initializes a new instance of ResolveResult<T> class;
        /// </summary>
        /// <param name="type">Object type used for searching.</param>
        /// <param name="name">Name used for searching</param>
        /// <param name="matches">Search matches</param>
        protected ResolveResultBase(Guid? type, string name, IEnumerable<T> matches)
        {
            _type = type;
            m_Name = name;
            // The matches are copied, so later changes to the source sequence do not affect the
            // result.
            m_Matches = new List<T>(matches);
        }

        public bool IsMatch
        {
            get { return Match != null; }
        }

        public bool IsAmbiguous
        {
            // Zero matches is neither a match nor ambiguous; only two or more candidates make the
            // result ambiguous.
            get { return !IsMatch && Matches.Count > 0; }
        }


        /// <summary>
        /// Gets matched object
        /// </summary>
        public T Match
        {
            // A single candidate counts as the match; two or more give null.
            get { return m_Matches.Count == 1 ? m_Matches[0] : null; }
        }
        /// <summary>
        /// Gets the list of matches
        /// </summary>
        public IList<T> Matches
        {
            get { return m_Matches.AsReadOnly(); }
        }

        /// <summary>
        /// Gets error message
        /// </summary>
        public string ErrorMessage
        {
            get
            {
                string ambiguousMatches = string.Empty;

                if (IsAmbiguous)
                {
                    // Each entry reads as "name (type guid)", joined with commas; the result is
                    // empty unless the lookup is ambiguous.
                    ambiguousMatches += string.Join(", ", m_Matches.ConvertAll(GetReferenceAsText).ToArray());
                }

                return ambiguousMatches;
            }
        }

        /// <summary>
        /// Splits "Module.Name" into the module prefix and the bare name, which it returns.
        /// </summary>
        public string SplitModuleName(string name, out string moduleName)
        {
            string objectName;
            QualifiedName.Partition(name, out moduleName, out objectName);
            return objectName;
        }

        public void AddObject(T obj)
        {
            m_Matches.Add(obj);
        }

        private string GetReferenceAsText(T obj)
        {
            return string.Format(CultureInfo.CurrentCulture, "{0} ({1})", GetItemName(obj), GetItemType(obj));
        }
    }
}
