/*
 * Class-level attribute, repeatable, that names a property holding an application declaration,
 * together with that declaration's type and platform. Unless a type is given, the declaration type
 * defaults to Execution.
 */
using System;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple=true)]
    public class ApplicationDeclarationAttribute : Attribute
    {
        public ApplicationDeclarationAttribute()
        {
            Type = ApplicationDeclarationType.Execution;
        }

        public ApplicationDeclarationAttribute(string propertyName)
        {
            Type = ApplicationDeclarationType.Execution;
            PropertyName = propertyName;
        }

        public ApplicationDeclarationAttribute(string propertyName, ApplicationDeclarationType type)
            : this(propertyName)
        {
            Type = type;
        }

        /// <summary>
        /// Chains to the single-name constructor and then overwrites the Execution default with the
        /// given type; Platform is set only by this overload.
        /// </summary>
        public ApplicationDeclarationAttribute(string propertyName, ApplicationDeclarationType type, ApplicationDeclarationPlatform platform)
            : this(propertyName)
        {
            Type = type;
            Platform = platform;
        }

        public string PropertyName { get; set; }

        public ApplicationDeclarationType Type { get; set; }

        public ApplicationDeclarationPlatform Platform { get; set; }
    }
}
