/*
 * Reads the informational version from the assembly named by the required Assembly item and
 * exposes it as the Build output item.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.Build.Framework;
using Microsoft.Build.Utilities;

namespace Aldanix.MSBuild.Tasks
{
    public class GetGXBuildTask : Microsoft.Build.Utilities.Task
    {
        private ITaskItem m_Build;

        [Required]
        public ITaskItem Assembly { get; set; }

        [Output]
        public ITaskItem Build { get { return m_Build; } }

        public override bool Execute()
        {
            // LoadFrom loads the assembly into the build process. If it has no
            // AssemblyInformationalVersionAttribute, GetAttribute returns null and reading
            // InformationalVersion throws NullReferenceException.
            string gxFullBuild = GetAttribute<AssemblyInformationalVersionAttribute>(System.Reflection.Assembly.LoadFrom(Assembly.ItemSpec)).InformationalVersion;
            m_Build = new TaskItem(gxFullBuild);

            return true;
        }
        /// <summary>
        /// Returns the first attribute of the requested type, inherited ones included, or null when
        /// there is none.
        /// </summary>
        private static AttributeType GetAttribute<AttributeType>(ICustomAttributeProvider obj) where AttributeType : Attribute
        {
            foreach (AttributeType attribute in GetAttributes<AttributeType>(obj))
            {
                return attribute;
            }
            return null;
        }

        private static IEnumerable<AttributeType> GetAttributes<AttributeType>(ICustomAttributeProvider obj) where AttributeType : Attribute
        {
            object[] attribs;
            // The true argument also searches inherited attributes. The loop casts each element
            // lazily as the caller enumerates.
            attribs = obj.GetCustomAttributes(typeof(AttributeType), true);
            foreach (AttributeType attrib in attribs)
            {
                yield return attrib;
            }
        }
    }
}
