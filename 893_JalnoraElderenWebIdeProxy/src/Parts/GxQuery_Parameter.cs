using System;
using Jalnora.Elderen.Common;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.GXplorer.Common.Helpers;

namespace Jalnora.Elderen.WebIdeProxy.Parts
{
    public class GxQuery_Parameter
    {
        QueryParameter m_parameter;

        internal GxQuery_Parameter(QueryParameter  parameter)
        {
            m_parameter=parameter;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GxQuery_Parameter"/> class.
        /// </summary>
        public GxQuery_Parameter()
        {
        }

        /// <summary>
        /// Gets or sets the parameter name
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public string Name
        {
            get
            {
                return m_parameter.Name;
            }
            set
            {
                // Parameter setters do not mark the structure part dirty, unlike the element and
                // filter setters.
                m_parameter.Name = value;
            }
        }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        public string Description
        {
            // A null description is reported as an empty string.
            get { return (m_parameter.Description != null) ? m_parameter.Description : ""; }
            set
            {
                m_parameter.Description = value;
            }
        }

        /// <summary>
        /// Gets or sets the value. The value is the default value, that could be overwritten my the GxQuery engine by other value in the runtime.
        /// </summary>
        /// <value>
        /// The value.
        /// </value>
        public string Value
        {
            get
            {
                // Storage depends on the current kind: collections use ValueCollection (null read
                // as "[]"), date and date-time use ValueDate, everything else uses Value. Set Type
                // and IsCollection before Value, because Value is stored in whichever field they
                // select.
                if (m_parameter.IsCollection)
                    return (m_parameter.ValueCollection != null) ? m_parameter.ValueCollection : "[]";
                else if ((Type == "D") || (Type == "T"))
                    return (m_parameter.ValueDate != null) ? m_parameter.ValueDate : "";
                else
                    return (m_parameter.Value != null) ? m_parameter.Value : "";
            }

            set
            {
                if (m_parameter.IsCollection)
                    m_parameter.ValueCollection = value;
                else if ((Type == "D") || (Type == "T"))
                    m_parameter.ValueDate = value;
                else
                    m_parameter.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is collection.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is collection; otherwise, <c>false</c>.
        /// </value>
        public bool IsCollection
        {
            get
            {
                return m_parameter.IsCollection;
            }
            set
            {
                m_parameter.IsCollection = value;
            }
        }

        /// <summary>
        /// Gets or sets the data type - Posible values:
        /// <list type="bullet">
        /// <item>B - Boolean</item>
        /// <item>I - Integer</item>
        /// <item>D - Date</item>
        /// <item>R - Real</item>
        /// <item>C - Character</item>
        /// <item>T - Date Time</item>
        /// </list>
        /// </summary>
        /// <value>
        /// The type.
        /// </value>
        public string Type
        {
            get
            {         
               // The type is read back through the data type conversion, so it may not match the
               // letter that was set, e.g. any unknown letter set becomes character.
               return GXqueryHelper.EldeRenTypeToGXqueryType(m_parameter.DataType());
            }
            set
            {
                switch (value)
                {
                    case "I":
                        m_parameter.Type = eDBType.NUMERIC;
                        // "I" and "R" both map to NUMERIC and differ only in Decimals: 0 for
                        // integer, 2 for real.
                        m_parameter.Decimals = 0;
                        break;
                    case "R":
                        m_parameter.Type = eDBType.NUMERIC;
                        m_parameter.Decimals = 2;
                        break;
                    // Date and date-time leave Decimals unchanged; every unlisted letter falls to
                    // CHARACTER.
                    case "D":
                        m_parameter.Type = eDBType.DATE;
                        break;
                    case "T":
                        m_parameter.Type = eDBType.DATETIME; 
                        break;
                    case "B":
                        m_parameter.Type = eDBType.BOOLEAN;
                        break;
                    default:
                        m_parameter.Type = eDBType.CHARACTER;
                        break;
                }
                
            }
        }

        /// <summary>
        /// Gets the length.
        /// </summary>
        /// <value>
        /// The length.
        /// </value>
        public int Length
        {
            get { return m_parameter.Length; }
        }

        /// <summary>
        /// Gets the decimals (only for numeric type).
        /// </summary>
        /// <value>
        /// The decimals.
        /// </value>
        public int Decimals
        {
            get { return m_parameter.Decimals; }
        }

    }
}
