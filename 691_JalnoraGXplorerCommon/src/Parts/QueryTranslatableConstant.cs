namespace Jalnora.GXplorer.Common.Parts
{
    using System.Collections.Generic;
    using Jalnora.Common.Helpers.Strings;
    
    /// <summary>
    /// Define a translate constant for query representation.
    /// </summary>
    public class QueryTranslatableConstant
    {
        /// <summary>
        /// Name of constant.
        /// </summary>
        public string Name { get; } = "";

        /// <summary>
        /// Value of constant.
        /// </summary>
        public string Value { get; } = "";

        /// <summary>
        /// Name is derived from the literal, so two constants built from the same literal compare
        /// equal and MergeLists keeps only one of them.
        /// </summary>
        public QueryTranslatableConstant(string literal)
        {
            Name = Format.MakeIdentifier(literal) + "_Localized";
            Value = literal;
        }
        
        /// <summary>
        /// Search a constant in a list of constants.
        /// </summary>
        /// <param name="list">List of constants.</param>
        /// <param name="value">Value to be serached.</param>
        /// <returns>The found constant or null if is not present in list.</returns>
        public static QueryTranslatableConstant SearchConstant(List<QueryTranslatableConstant> list, string value)
        {
            // Linear scan matching on Value only, so the first constant with that literal wins;
            // returns null for an empty list.
            foreach (QueryTranslatableConstant d in list)
            {
                if (d.Value == value)
                {
                    return d;
                }
            }
            return null;
        }
        
        /// <summary>
        /// Appends only constants not already present, relying on Equals (Name and Value); entries
        /// already duplicated in the target list stay.
        /// </summary>
        public static void MergeLists(ref List<QueryTranslatableConstant> translatableConstants, List<QueryTranslatableConstant> toMerge)
        {
            foreach (QueryTranslatableConstant d in toMerge)
            {
                if (!translatableConstants.Contains(d))
                {
                    translatableConstants.Add(d);
                }
            }
        }
        
        public override bool Equals(object obj)
        {
            QueryTranslatableConstant c = obj as QueryTranslatableConstant;
            return c != null && c.Name == Name && c.Value == Value;
        }
        
        public override int GetHashCode()
        {
            // Kept consistent with Equals: equal Name and Value give equal hash codes.
            return Name.GetHashCode() + Value.GetHashCode();
        }
    }
}
