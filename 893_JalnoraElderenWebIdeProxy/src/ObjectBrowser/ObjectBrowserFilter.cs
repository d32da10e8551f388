/*
 * Holds the criteria the object browser uses to select KB objects, and tests single objects
 * against them. GxKBObjectEnumerator reads the category, folder, module, type, namespace and
 * pattern settings to choose what to enumerate, then calls MatchFilter on each candidate.
 * MatchFilter checks pattern, types, namespaces, folders, modules, date and user name in turn and
 * rejects an object at the first check it fails. Empty lists, a blank pattern, an empty user name
 * and DateFilter.None impose no restriction, and categories affect only the enumeration.
 */
using System;
using System.Collections.Generic;

using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Elderen.WebIdeProxy.Objects;

namespace Jalnora.Elderen.WebIdeProxy.ObjectBrowser
{
    public class ObjectBrowserFilter
    {

        #region Datos

        private string m_Pattern = string.Empty;
        private List<string> m_Namespaces = new List<string>();
        private List<GxKBObjectDescriptor> m_ObjectTypes = new List<GxKBObjectDescriptor>();
        private List<GxCategory> m_Categories = new List<GxCategory>();
        private List<GxFolder> m_Folders = new List<GxFolder>();
        private List<GxModule> m_Modules = new List<GxModule>();
        /// <summary>
        /// Chooses whether module matching uses the object's full module path or only its direct
        /// module.
        /// </summary>
        private bool m_IncludeSubmodules;
        /// <summary>
        /// Holds one of the DateFilter codes; MatchFilter compares it with codes 1, 2 and 3.
        /// </summary>
        private int m_DateFilter = Jalnora.Elderen.WebIdeProxy.ObjectBrowser.DateFilter.None;
        /// <summary>
        /// Reference moment for DateFilter.AfterDate, compared with the object's last update
        /// converted to local time.
        /// </summary>
        private DateTime m_DateTime = DateTime.Now;
        private string m_UserName = string.Empty;
        private string m_Search = string.Empty;

        #endregion //Datos        

        #region Filter Propiedades

        public string Pattern
        {
            get { return m_Pattern; }
            set { m_Pattern = value; }
        }

        public List<string> Namespaces
        {
            get { return m_Namespaces; }
        }

        public List<GxKBObjectDescriptor> Types
        {
            get { return m_ObjectTypes; }
        }

        public List<GxCategory> Categories
        {
            get { return m_Categories; }
        }

        public List<GxFolder> Folders
        {
            get { return m_Folders; }
        }

        public List<GxModule> Modules
        {
            get { return m_Modules; }
        }

        public bool IncludeSubmodules
        {
            get { return m_IncludeSubmodules; }
            set { m_IncludeSubmodules = value; }
        }

        public int DateFilter
        {
            get { return m_DateFilter; }
            set { m_DateFilter = value; }
        }

        public DateTime DateTime
        {
            get { return m_DateTime; }
            set { m_DateTime = value; }
        }

        public string UserName
        {
            get { return m_UserName; }
            set { m_UserName = value; }
        }

        public string Search
        {
            get { return m_Search; }
            set { m_Search = value; }
        }
        #endregion //Filter Propiedades    

        /// <summary>
        /// Names of the object properties read for the AfterSpecification and AfterConsolidation
        /// date checks.
        /// </summary>
        internal const string PROPERTY_SPECIFIED_DATE = "Specified Date";
        internal const string PROPERTY_IMPORT_DATE = "Date Imported";
		
        #region MatchFilter

        internal bool MatchFilter(KBObject kbObject)
        {
            // Both the object's name and its description are passed to StringPatternHelper with
            // the pattern.
            if (Pattern.Trim().Length > 0)
            {
                if (!StringPatternHelper.MatchPattern(kbObject.Name, kbObject.Description, Pattern))
                {
                    return false;
                }
            }

            // Exact comparison of type GUIDs; the later Types check asks each descriptor whether
            // it recognises the object.
            if (Types.Count > 0)
            {
                if (!ContainsType(kbObject.Type))
                {
                    return false;
                }
            }

            if (Namespaces.Count > 0)
            {
                if (!Namespaces.Contains(kbObject.TypeDescriptor.Namespace))
                {
                    return false;
                }
            }

            if (Folders.Count > 0)
            {
                // Objects without a parent key pass this check; otherwise the parent must be one
                // of the selected folders.
                if ((kbObject.ParentKey != null))
                {
                    if (Folders.Find(f => (f.Key.InnerEntityKey == kbObject.ParentKey)) == null)
                    {                        
                        return false;
                    }
                }
            }

            if (Modules.Count > 0)
            {
                if (IncludeSubmodules)
                {
                    // An object passes if any selected module appears anywhere in its module path,
                    // so one nested two levels below a selected module still matches; an empty
                    // path passes.
                    if (((Jalnora.Architecture.Common.Objects.IKBObject)kbObject).ModulePath.Count > 0)
                    {
                        if (Modules.Find(m => ((Jalnora.Architecture.Common.Objects.IKBObject)kbObject).ModulePath.Contains(m.Key.InnerEntityKey)) == null)
                        {
                            return false;
                        }
                    }
                }
                else
                {
                    // Only the direct module key is compared here, and an object with no module
                    // key passes.
                    if (((Jalnora.Architecture.Common.Objects.IKBObject)kbObject).ModuleKey != null)
                    {
                        if (Modules.Find(m => m.Key.InnerEntityKey == ((Jalnora.Architecture.Common.Objects.IKBObject)kbObject).ModuleKey) == null)
                        {
                            return false;
                        }
                    }
                }
            }

            if (Types.Count > 0)
            {
                if (!Types.Exists(delegate(GxKBObjectDescriptor descriptor)
                {
                    return descriptor.InnerDescriptor.IsObject(kbObject);
                }))
                {
                    return false;
                }
            }

            if (this.DateFilter == Jalnora.Elderen.WebIdeProxy.ObjectBrowser.DateFilter.AfterDate)
            {
                // Keeps only objects updated strictly after DateTime: with DateTime at 10:00 and a
                // local last update of 10:00, the object is rejected.
                if (DateTime >= kbObject.LastUpdate.ToLocalTime())
                {
                    return false;
                }
            }

            if (UserName.Length > 0)
            {
                // Case-insensitive substring test: UserName 'dev' accepts an object whose user
                // name is 'BuildDev'.
                if (!kbObject.UserName.ToLower().Contains(UserName.ToLower()))
                {
                    return false;
                }
            }

            if (this.DateFilter == Jalnora.Elderen.WebIdeProxy.ObjectBrowser.DateFilter.AfterSpecification)
            {
                // Unlike AfterDate, this compares the stored date with LastUpdate directly, with
                // no local-time conversion.
                DateTime specifiedDate = kbObject.GetPropertyValue<DateTime>(PROPERTY_SPECIFIED_DATE);
                if (specifiedDate >= kbObject.LastUpdate)
                {
                    return false;
                }
            }

            if (this.DateFilter == Jalnora.Elderen.WebIdeProxy.ObjectBrowser.DateFilter.AfterConsolidation)
            {
                // The object is kept only when it was updated after its import date.
                DateTime importDate = kbObject.GetPropertyValue<DateTime>(PROPERTY_IMPORT_DATE);
                if (importDate == DateTime.MinValue || importDate >= kbObject.LastUpdate) //asumimos que si importdate es minimo es porque no se publico nunca y no lo debemos mostrar.
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Parses each descriptor's TypeId as a Guid for the comparison; the Guid constructor
        /// throws FormatException on a malformed string.
        /// </summary>
        private bool ContainsType(Guid type)
        {
            foreach (GxKBObjectDescriptor d in Types)
            {
                if (new Guid(d.TypeId) == type)
                    return true;
            }
            return false;
        }

        #endregion //MatchFilter
    }
}
