using System;
using System.Linq;

namespace Elderen.Packages.BotGenerator.GxBot.SourcesGenerator
{
    /// <summary>
    /// Conversational Foreign Related
    /// </summary>
    internal class ConversationalForeignRelated
    {
        /// <summary>
        /// The m_ related
        /// </summary>
        private string m_Related;

        /// <summary>
        /// The m_ foreign
        /// </summary>
        private string m_Foreign;

        /// <summary>
        /// The m_ inferred
        /// </summary>
        private string m_Inferred;

        /// <summary>
        /// The m_ casted foreign
        /// </summary>
        private string m_CastedForeign;

        /// <summary>
        /// The m_ casted inferred
        /// </summary>
        private string m_CastedInferred;

        /// <summary>
        /// Initializes a new instance of the <see cref="ConversationalForeignRelated"/> class.
        /// </summary>
        /// <param name="m_Related">The m_ related.</param>
        /// <param name="m_Foreign">The m_ foreign.</param>
        /// <param name="m_Inferred">The m_ inferred.</param>
        /// <param name="m_CastedForeign">The m_ casted foreign.</param>
        /// <param name="m_CastedInferred">The m_ casted inferred.</param>
        public ConversationalForeignRelated(string m_Related, string m_Foreign, string m_Inferred, string m_CastedForeign, string m_CastedInferred)
        {
            // Holds the related transaction name, the foreign and inferred slot names, and their
            // cast forms, for one foreign key link.
            this.m_Related = m_Related;
            this.m_Foreign = m_Foreign;
            this.m_Inferred = m_Inferred;
            this.m_CastedForeign = m_CastedForeign;
            this.m_CastedInferred = m_CastedInferred;
        }

        /// <summary>
        /// Gets or sets the related.
        /// </summary>
        /// <value>
        /// The related.
        /// </value>
        public string Related
        {
            get
            {
                return m_Related;
            }

            set
            {
                m_Related = value;
            }
        }

        /// <summary>
        /// Gets or sets the foreign.
        /// </summary>
        /// <value>
        /// The foreign.
        /// </value>
        public string Foreign
        {
            get
            {
                return m_Foreign;
            }

            set
            {
                m_Foreign = value;
            }
        }

        /// <summary>
        /// Gets or sets the inferred.
        /// </summary>
        /// <value>
        /// The inferred.
        /// </value>
        public string Inferred
        {
            get
            {
                return m_Inferred;
            }

            set
            {
                m_Inferred = value;
            }
        }

        /// <summary>
        /// Gets or sets the casted foreign.
        /// </summary>
        /// <value>
        /// The casted foreign.
        /// </value>
        public string CastedForeign
        {
            get
            {
                // This returns the plain foreign name, not the value passed in as the cast form.
                return m_Foreign;
            }

            set
            {
                m_CastedForeign = value;
            }
        }

        /// <summary>
        /// Gets or sets the casted inferred.
        /// </summary>
        /// <value>
        /// The casted inferred.
        /// </value>
        public string CastedInferred
        {
            get
            {
                // This returns the plain inferred name. SpecificCastedInferred and
                // InverseCastedInferred are the only getters that read the cast field.
                return m_Inferred;
            }

            set
            {
                m_CastedInferred = value;
            }
        }

        /// <summary>
        /// Gets or sets the specific casted inferred.
        /// </summary>
        /// <value>
        /// The specific casted inferred.
        /// </value>
        public string SpecificCastedInferred
        {
            get
            {
                //Use casted version, except for Image.Name
                if (m_CastedInferred.Contains("ImageName"))
                {
                    return m_Inferred;
                }
                else
                {
                    return m_CastedInferred;
                }
            }
            set
            {
                m_CastedInferred = value;
            }
        }

        /// <summary>
        /// Gets or sets the inverse casted inferred.
        /// </summary>
        /// <value>
        /// The inverse casted inferred.
        /// </value>
        public string InverseCastedInferred
        {
            get
            {
                // This is the reverse of SpecificCastedInferred: the cast form is returned only
                // when it contains "ImageName", and the plain name otherwise.
                if (m_CastedInferred.Contains("ImageName"))
                {
                    return m_CastedInferred;
                }
                else
                {
                    return m_Inferred;
                }
            }
            set
            {
                m_CastedInferred = value;
            }
        }
    }
}
