/*
 * Wraps one entry of a condition's value list and turns it to and from text. Reading Value renders
 * the wrapped object when it is a QueryValue or a QueryElement. Writing Value runs the text
 * through a condition parser built on the query structure and keeps the first parsed object. The
 * parser uses the owning QueryValueCollection's attribute, so the parent and its Attribute must be
 * available before Value is assigned.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.GXplorer.Common.Parser;

namespace Jalnora.GXplorer.Common.Parts
{
    /// <summary>
    /// Describe a value item or a element item one qryExpression of qryExpressions
    /// </summary>
    public class QueryElementOrValueItem
    {
        #region private variables

        private readonly QueryStructurePart m_structure; 
        /// <summary>
        /// Any object that is neither a QueryValue nor a QueryElement reads back as an empty
        /// string, the same as null.
        /// </summary>
        private object my_objvalue;
        private QueryValueCollection my_parent;
        // Holds the attribute it belongs to.
        private Jalnora.Elderen.Common.Objects.Attribute my_att;

        #endregion

        #region constructor

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="structure"></param>
        /// <param name="parent"></param>
        /// <param name="objvalue"></param>
        public QueryElementOrValueItem(Jalnora.Elderen.Common.Objects.Attribute att, QueryStructurePart structure, QueryValueCollection parent, object objvalue) 
        {
            this.m_structure = structure;
            my_objvalue = objvalue;
            my_parent = parent;
            my_att = att;
        }

        /// <summary>
        /// Starts from a new QueryValue built on the structure instead of a supplied object.
        /// </summary>
        public QueryElementOrValueItem(Jalnora.Elderen.Common.Objects.Attribute att, QueryStructurePart structure,  QueryValueCollection parent)
        {
            my_objvalue  = new QueryValue(structure);
            this.m_structure = structure;
            my_parent = parent;
        }

        /// <summary>
        /// Leaves the structure null, which makes the Value setter do nothing for this item.
        /// </summary>
        public QueryElementOrValueItem()
        {
            this.m_structure = null;
            my_objvalue = null;
        }
        #endregion

        #region public propertys


        public string Value
        {
            get 
            {
                if (my_objvalue == null)
                    return "";
                if (my_objvalue is QueryValue)
                    return (my_objvalue as QueryValue).ConvertToString();

                if (my_objvalue is QueryElement)
                    return (my_objvalue as QueryElement).CalculateTag(null, true, false);
                return "";
            }
            set
            {
                // Without a structure no parser can be built, so the assignment is silently
                // ignored.
                if (this.m_structure != null)
                {
                    object objValue = my_objvalue;
                    IList<object> objectList = null;
                    try
                    {
                        QueryLanguageParser xp = new QueryLanguageParser(m_structure, ParserType.Condition, false, true);
                        // On success the return still passes through finally, which stores the
                        // first parsed object.
                        objectList = xp.Parse(value, my_parent.Attribute);
                        return;
                    }
                    catch (Exception)
                    {
                        QueryLanguageParser xp = new QueryLanguageParser(m_structure, ParserType.Condition, false, true);

                        // After a parse failure the text is retried as a #...# literal with
                        // slashes turned into dashes. For a DATETIME attribute only the text
                        // before the first space is kept, so "a/b/c d" becomes "#a-b-c#". The
                        // space index is taken on the original text but still lines up, because
                        // each replacement keeps the length.
                        if (my_parent.Attribute.Type == eDBType.DATETIME)
                        {
                            string datePart = value.ToString().Replace("/", "-");
                            int spaceIndex = value.IndexOf(" ");
                            if (spaceIndex >= 0)
                                datePart = datePart.Substring(0, spaceIndex);
                            objectList = xp.Parse("#" + datePart.Trim() + "#", my_parent.Attribute);
                        }
                        else
                        {
                            objectList = xp.Parse("#" + value.ToString().Replace("/", "-") + "#", my_parent.Attribute);
                        }
                    }
                    finally
                    {
                        // Runs on both paths: the held object becomes the first parsed object, or
                        // null when parsing yields nothing, and any further parsed objects are
                        // dropped.
                        my_objvalue = null;
                        if (objectList.Count > 0)
                        {
                            my_objvalue = objectList[0];
                        }
                    }
                }
            }
        }
        #endregion

        public object GetObjValue()
        {
            return my_objvalue;
        }
    }
}
