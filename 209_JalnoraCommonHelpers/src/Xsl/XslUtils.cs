/*
 * Applies XSLT stylesheets loaded from files, compiling each file once and keeping it in a
 * process-wide cache keyed by lower-cased path. CacheTransformation puts the selected compiled
 * transform into shared static state, which both ApplyXsl overloads then use, so all callers share
 * that state and the argument list.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Xsl;
using System.Xml.XPath;


namespace Jalnora.Common.Helpers.Xsl
{
    public class XslUtils
    {
        static string m_CurrentTransformation = string.Empty;
        static XslCompiledTransform m_XslTransformation;
        /// <summary>
        /// Shared argument list passed to every navigator-based transform; parameters added through
        /// Arguments stay in place for later calls.
        /// </summary>
        static XsltArgumentList m_Arguments = new XsltArgumentList ( );
        static System.Collections.Hashtable m_Transformations=new System.Collections.Hashtable();
        
        public static XsltArgumentList Arguments
        {
            get
            {
                return m_Arguments;
            }
        }

        /// <summary>
        /// Example: after a.xsl, a call with A.XSL matches case-insensitively and keeps the current
        /// transform. A call with b.xsl is looked up under its lower-cased key and is compiled and
        /// added only on a miss.
        /// </summary>
        static void CacheTransformation(string transformationFile)
        {

            if (string.Compare(m_CurrentTransformation, transformationFile, true) !=0 )
            {
                XslCompiledTransform xsltTransform = m_Transformations[transformationFile.ToLower()] as XslCompiledTransform;
                if (xsltTransform == null)
                {
                    m_XslTransformation = new XslCompiledTransform();
                    m_XslTransformation.Load(transformationFile);
                    m_Transformations.Add(transformationFile.ToLower(), m_XslTransformation);
                }
                else
                {
                    m_XslTransformation = xsltTransform;
                }
            }
            m_CurrentTransformation = transformationFile;
        }
        
        /// <summary>
        /// A missing stylesheet file returns the node's string value untransformed; otherwise the
        /// transform's output is collected into a string.
        /// </summary>
        public static string ApplyXsl(string transformation, XPathNavigator nav)
        {
            if (!File.Exists ( transformation ))
            {
                return nav.Value;
            }

            CacheTransformation ( transformation );
            
            string result = null;
            
            using (StringWriter sw = new StringWriter() )
            {		
                m_XslTransformation.Transform ( nav, m_Arguments, sw );
                result = sw.ToString ( );
            }
            return result;
        }

        /// <summary>
        /// inputData is passed to Transform as the URI of the input document, not as XML text. A
        /// missing stylesheet or any exception gives false, and Arguments is not applied here.
        /// </summary>
        public static bool ApplyXsl ( string transformation, string inputData, XmlWriter output )
        {
            if (!File.Exists ( transformation ))
            {
                return false;
            }

            CacheTransformation ( transformation );

            try
            {
                m_XslTransformation.Transform ( inputData, output );
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
