/*
 * Supplies the default picture for an element property. A query element returns its own format
 * picture unchanged, while a structured-data item gets a mask chosen from its data type and
 * decimals. When no object is found, or it is neither kind, the picture stays empty.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.GXplorer.Common.CustomTypes;
using Jalnora.Elderen.Common.Parts.SDT;


namespace Jalnora.Patterns.QueryDashboard.Resolvers.Element
{
    class PictureResolver : BaseResolver, IDefaultResolver
    {
        ///<summary>
        /// This function return a default property value using an IPropertyBag object as input.
        /// It receive the objects Genexus part or a sdt element
        ///</summary>
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            value = "";
          
            object iObject = base.GetKBObjectItem(properties);
            if (iObject != null)
            {
                if (iObject is QueryElement)
                    value = (iObject as QueryElement).Format.Picture;
                else if (iObject is SDTItem)
                {
                    SDTItem sdtElem = iObject as SDTItem;

                    // Both the stored type and its decimals feed the mapping. Only the four types
                    // below get a mask; any other type gets an empty picture.
                    switch (GenericHelper.EDBTypeToGeneXusType(sdtElem.Type, sdtElem.Decimals))
                    {
                        case GeneXusType.Integer:   value = "ZZZZZZZZZZZZZZ9";break;
                        case GeneXusType.Real:      value = "ZZZZZZZZZZZZZZ9.99"; break;
                        case GeneXusType.Date:      value = "99/99/9999"; break;
                        case GeneXusType.DateTime:  value = "99/99/9999 99:99:99"; break;
                        default:                    value = ""; break;
                    }

                }

            }
            // Always reports success, even when the picture is empty.
            return true;
        }

        /// <summary>
        /// The empty array means this default depends on no other property.
        /// </summary>
        public string[] GetDependencies()
        {
            //When properties depend on other properties
            return new string[] { };
        }

    }

}
