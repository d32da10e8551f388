using Jalnora.Architecture.Common.Objects;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.GXplorer.Common.Parser;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.Udm.Framework;
using System;
using System.Collections.Generic;

namespace Jalnora.Elderen.WebIdeProxy.Parts
{
    /// <summary>
    /// Represents a Query element (Column, Axis).
    /// </summary>
    public class GxQuery_Element
    {
        /// <summary>
        /// Wrapped element; it is assigned only by the internal constructor, so every member below
        /// requires an instance built from a QueryElement.
        /// </summary>
        private QueryElement m_element;
        /// <summary>
        /// Created lazily on first read of Format and reused afterwards, so the same wrapper object
        /// is always returned for this element.
        /// </summary>
        private GxQueryElementFormat m_format;
        /// <summary>
        /// Created lazily on first read of Grouping and reused afterwards, like the format wrapper.
        /// </summary>
        private GxQueryElementGrouping m_grouping;

        internal GxQuery_Element(QueryElement element)
        {
            m_element = element;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GxQuery_Element"/> class.
        /// </summary>
        public GxQuery_Element()
        {
        }

        /// <summary>
        /// Gets or sets the name of the element that refers to the Query data
        /// </summary>
        /// <value>
        /// The name of the element.
        /// </value>
        public string Name
        {
            // A null name is reported as an empty string so callers never receive null here;
            // Description gets no such mapping.
            get { return (m_element.Name != null) ? m_element.Name : ""; }
            set
            {
                m_element.Name = value;
                // Every setter marks the owning structure part dirty so the changed definition is
                // recognised as modified.
                m_element.QueryStructurePart.Dirty = true;
            }
        }

        /// <summary>
        /// Gets or sets the description of the element. To be used in the querys' UI.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        public string Description
        {
            get { return m_element.Description; }
            set
            {
                m_element.Description = value;
                m_element.QueryStructurePart.Dirty = true;
            }
        }


        /// <summary>
        /// Gets or sets the order (ASCending, DESCending or NONE)
        /// </summary>
        /// <value>
        /// The order.
        /// </value>
        public string Order
        {
            get { return m_element.Order; }
            set
            {
                m_element.Order = value;
                m_element.QueryStructurePart.Dirty = true;
            }
        }

        /// <summary>
        /// Gets the aggregation type (For top level aggregation - SUM, AVG, COUNT, MIN, MAX). Use AnyTopLevelAggregation to check this condition.
        /// </summary>
        /// <value>
        /// The aggregation.
        /// </value>
        public string Aggregation
        {
            // Returns the enum member name, e.g. "SUM"; an underlying value with no named member
            // yields null.
            get { return Enum.GetName(typeof(Jalnora.GXplorer.Common.Parser.Aggregation), m_element.Aggregation); }
        }

        /// <summary>
        /// Gets a value indicating if this element is a aggregation of any type - could be a element with Aggregation or an element that represents a fomula with a pro-level aggregation.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is aggregation; otherwise, <c>false</c>.
        /// </value>
        public bool IsAggregation
        {
            get { return m_element.IsAggregation; }
        }

        /// <summary>
        /// Gets a value indicating if this element has any top-level aggregation (SUM, AVG, MIN, MAX and COUNT)
        /// </summary>
        /// <value>
        ///   <c>true</c> if [any top level aggregation]; otherwise, <c>false</c>.
        /// </value>
        public bool AnyTopLevelAggregation
        {
            get { return m_element.AnyTopLevelAggregation; }
        }

        /// <summary>
        /// Gets a value indicating whether this element refers to a enumerated domain.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is enumerated domain; otherwise, <c>false</c>.
        /// </value>
        public bool IsEnumeratedDomain
        {
            get { return m_element.IsEnumeratedDomain; }
        }
        
        /// <summary>
        /// Gets the default picture, based in the data type.
        /// </summary>
        /// <value>
        /// The default picture.
        /// </value>
        public string DefaultPicture
        {
            get { return m_element.DefaultPicture; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether must print the element value as percentage.
        /// </summary>
        /// <value>
        /// <c>true</c> if percentage; otherwise, <c>false</c>.
        /// </value>
        public bool Percentage
        {
            get { return m_element.Percentage; }
            set
            {
                m_element.Percentage = value;
                m_element.QueryStructurePart.Dirty = true;
            }
        }

        /// <summary>
        /// Gets or sets the calculation group.
        /// </summary>
        /// <value></value>
        public string CalculationGroup
        {
            get { return m_element.CalculationGroup; }
            set
            {
                m_element.CalculationGroup = value;
                m_element.QueryStructurePart.Dirty = true;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is a client-side formula.
        /// A column is considered a client-side formula if it has a Pro-level aggregation (SUM, AVG, etc).
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is client side formula; otherwise, <c>false</c>.
        /// </value>
        public bool IsClientSideFormula
        {
            get { return m_element.IsClientSideFormula; }
        }

        /// <summary>
        /// Gets the client side formula string.
        /// </summary>
        /// <param name="baseName">Name of the base.</param>
        /// <returns></returns>
        public string GetClientSideFormulaString(string baseName)
        {
            return m_element.GetClientSideFormulaString(baseName);
        }

        /// <summary>
        /// Gets the items of the list of the prolog formulas that compose the formula of this element, 
        /// an example is the 'Count(Customer Id) over(CustomerId)' expression which has gor this element
        /// 2 prolog formulas, one for the 'Customer Id' expression and other for the aggregation itself.
        /// See the output parameters for more.
        /// </summary>
        /// <param name="names">Out param. with a list of the prolog variables names, this names are assigned to the prolog expressions so that it can be referenced in the GxQuery statement</param>
        /// <param name="expressionTypes">Out param. with the list of expression types of the prolog variables, possible values are: AttributeOrVariable, Aggregation, NumericExpression and StringExpression</param>
        /// <param name="aggregations">Out param. with the list of aggregations in the prolog variables</param>
        /// <param name="dataTypes">Out param. with the list of data types in the prolog variables</param>
        public void GetFormulaItems(out List<string> names, out List<string> expressionTypes, out List<string> aggregations, out List<string> dataTypes)
        {
            names = new List<string>();
            expressionTypes = new List<string>();
            aggregations = new List<string>();
            dataTypes = new List<string>();

            // Runs 1-based so the generated names start at "_1"; the item itself is read at index
            // i - 1.
            for (int i = 1; i <= m_element.ClientSideFormulaItems.Count; i++)
            {
                // Names follow item order, e.g. three items give "_1", "_2", "_3". The four lists
                // stay parallel, one entry per item at the same index.
                names.Add("_" + i.ToString().Trim());
                PrologFormulaItem item = m_element.ClientSideFormulaItems[i - 1];
                expressionTypes.Add(Enum.GetName(typeof(Jalnora.GXplorer.Common.Parser.ArithmeticExpressionType), item.Type));
                aggregations.Add(Enum.GetName(typeof(Jalnora.GXplorer.Common.Parser.Aggregation), item.Aggregation));
                dataTypes.Add(GXqueryHelper.EldeRenTypeToGXqueryType(item.GXType));
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [show all values].
        /// </summary>
        /// <value>
        /// <c>true</c> if [show all values]; otherwise, <c>false</c>.
        /// </value>
        public bool ShowAllValues
        {
            get { return m_element.ShowAllValues; }
            set
            {
                m_element.ShowAllValues = value;
                m_element.QueryStructurePart.Dirty = true;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether must print the enumerated domain description, if this column is an enumerated domain.
        /// </summary>
        /// <value>
        ///   <c>true</c> if use domain description; otherwise, <c>false</c>.
        /// </value>
        public bool UseDomainDescriptions
        {
            get { return m_element.UseDomainDescriptions; }
            set
            {
                m_element.UseDomainDescriptions = value;
                m_element.QueryStructurePart.Dirty = true;
            }
        }

        /// <summary>
        /// Gets the data type.
        /// </summary>
        /// <value>
        /// The data type.
        /// </value>
        public string DataType
        {
            get { return GXqueryHelper.EldeRenTypeToGXqueryType(m_element.DataType); }
        }

        /// <summary>
        /// Gets the EldeRen data type of 'For Each' clause.
        /// </summary>
        /// <value>
        /// The Gx data type for each.
        /// </value>
        public string ForEachGXType
        {
            get { return GXqueryHelper.EldeRenTypeToGXqueryType(m_element.ForEachGXType); }
        }

        /// <summary>
        /// Gets a value indicating whether has For Each.
        /// </summary>
        /// <value>
        /// <c>true</c> if has for each; otherwise, <c>false</c>.
        /// </value>
        public bool HasForEach
        {
            get { return m_element.HasForEach; }
        }

        /// <summary>
        /// Gets or sets the expression.
        /// </summary>
        /// <value>
        /// The expression.
        /// </value>
        public string Expression
        {
            get { return m_element.Expression; }
            // Private so external callers go through TrySetExpression, which turns an exception
            // from the assignment into an error message.
            private set
            {
                m_element.Expression = value;
                m_element.QueryStructurePart.Dirty = true;
            }
        }

        /// <summary>
        /// Sets the expression.
        /// </summary>
        /// <param name="expression">The expression.</param>
        /// <param name="error">The error.</param>
        /// <returns></returns>
        public bool TrySetExpression(string expression, out string error)
        {
            // Any exception from assigning the expression, for example a parse failure, is caught
            // and reported through error instead of propagating.
            try
            {
                Expression = expression;
                error = "";
                return true;
            }
            catch (Exception ex)
            {
                // On failure the element's expression may or may not have been changed, depending
                // on where the assignment threw.
                error = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Gets the local filters.
        /// A column can have a defined filter applied to it, instructing the GxQuery engine to filter only on that columns' context. 
        /// </summary>
        /// <value>
        /// The local filters.
        /// </value>
        public List<string> LocalFilters
        {
            get
            {
                List<string> filters = new List<string>();
                // With no local filters an empty list is returned, never null.
                if (m_element.GXqueryWhereList != null)
                {
                    foreach (GXqueryWhere filter in m_element.GXqueryWhereList)
                        filters.Add(Jalnora.GXplorer.Common.Parser.Token.TokensToString(m_element.QueryStructurePart.Model, filter.Tokens, true));
                }
                return filters;
            }
        }

        /// <summary>
        /// Gets a list of tokens.
        /// </summary>
        /// <value>
        /// The tokens.
        /// </value>
        public List<string> Tokens
        {
            get
            {
                List<string> tokens = new List<string>();
                // An invalid element yields an empty token list rather than tokens that do not
                // parse.
                if (m_element.IsValid)
                {
                    KBModel model = m_element.QueryStructurePart.Model;
                    foreach (Token token in m_element.Tokens)
                    {
                        tokens.Add(token.ToString(model));
                    }
                }
                return tokens;
            }
        }

        /// <summary>
        /// Gets the query element format.
        /// </summary>
        /// <value>
        /// The format.
        /// </value>
        public GxQueryElementFormat Format
        {
            get
            {
                OnBeforeReadFormat();
                return m_format;
            }
        }

        private void OnBeforeReadFormat()
        {
            if (m_format == null)
                m_format = new GxQueryElementFormat(m_element.Format);
        }

        /// <summary>
        /// Gets the grouping element of the element (Level).
        /// </summary>
        /// <value></value>
        public GxQueryElementGrouping Grouping
        {
            get
            {
                OnBeforeReadGrouping();
                return m_grouping;
            }
        }

        private void OnBeforeReadGrouping()
        {
            if (m_grouping == null)
                m_grouping = new GxQueryElementGrouping(m_element.Grouping);
        }


        /// <summary>
        /// Returns a list of the names of the attributes referred to by this element.
        /// </summary>
        /// <returns>A <see cref="List{T}"/> of attribute names</returns>
        public List<String> GetReferencedAttributes()
        {
            List<string> referencedElements = new List<string>();
            // Only references that resolve to attributes are kept; other referenced object kinds
            // are skipped.
            foreach (EntityKey refKey in m_element.ReferencesTo())
            {
                KBObject object_refed = KBObject.Get(m_element.QueryStructurePart.Model, refKey);
                if (object_refed is Jalnora.Elderen.Common.Objects.Attribute)
                    referencedElements.Add(object_refed.Name);
            }
            return referencedElements;
        }
    }
}
