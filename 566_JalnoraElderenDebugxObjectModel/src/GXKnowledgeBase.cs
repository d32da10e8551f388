/*
 * Keeps one process-wide list of GXObject entries and searches it linearly by name, number,
 * attribute number or variable name. The instance is created by the static constructor and
 * replaced wholesale by Invalidate, so code that cached Instance keeps the old list afterwards.
 */
using System;
using System.Collections.Generic;

namespace Jalnora.Elderen.Debugx.ObjectModel
{
    /// <summary>
    /// Singleton.
    /// </summary>
    public class GXKnowledgeBase
    {
        static GXKnowledgeBase()
        {
            m_instance = new GXKnowledgeBase();
        }

        private static GXKnowledgeBase m_instance;

        private GXKnowledgeBase()
        {
        }

        public static GXKnowledgeBase Instance
        {
            get
            {
                return m_instance;
            }
        }

        /// <summary>
        /// Discards all loaded objects by swapping in a fresh, empty instance rather than clearing
        /// the existing list.
        /// </summary>
        public static void Invalidate()
        {
            m_instance = new GXKnowledgeBase();
        }

        #region Propiedades
        private List<GXObject> m_objects = new List<GXObject>();

        public List<GXObject> Objects
        {
            get { return m_objects; }
            set { m_objects = value; }
        } 
        #endregion



        public GXObject GetObject(string objectName)
        {
            foreach (GXObject gxObject in m_objects)
            {
                // Compares case-insensitively via ToUpper. Objects with a null Name are skipped,
                // the first match wins, and a null objectName throws NullReferenceException.
                if (gxObject.Name != null && gxObject.Name.ToUpper() == objectName.ToUpper())
                {
                    return gxObject;
                }
            }

            return null;
        }

        public GXObject GetObject(int objectNumber)
        {
            foreach (GXObject gxObject in m_objects)
            {
                if (gxObject.Number == objectNumber)
                {
                    return gxObject;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the attribute from the first object, in list order, whose Attributes contain
        /// that number.
        /// </summary>
        public GXAttribute GetAttributes(int attributeNumber)
        {
            foreach (GXObject gxObject in m_objects)
            {
                if (gxObject.Attributes.ContainsKey(attributeNumber))
                {
                    return gxObject.Attributes[attributeNumber];
                }
            }
            return null;
        }
   
        public GXVariable GetVariable(string variableName, GXObject @object)
        {
            // The object itself has to be in the list; IndexOf finds the first equal entry, whose
            // Variables table is then searched by exact key.
            if (m_objects.Contains(@object) && m_objects[m_objects.IndexOf(@object)].Variables.ContainsKey(variableName))
            {
                return m_objects[m_objects.IndexOf(@object)].Variables[variableName];
            }
            return null;
        }
    }
}
