using System;

namespace Jalnora.Common.Properties
{
    /// <summary>
    /// Atributo para ser utilizado por la clase PropertyManager, para marcar propiedades
    /// que implementen PropertySpec
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class FlagedAttribute : Attribute
    {
        private readonly string m_Flag;

        public FlagedAttribute(string flagName)
        {
            m_Flag = flagName;
        }

        public string Flag => m_Flag;

        /// <summary>
        /// Every FlagedAttribute equals every other one whatever its flag, so attribute filtering
        /// matches on the type only. The hash is kept consistent with that.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is FlagedAttribute;
        }

        public override int GetHashCode()
        {
            return GetType().GetHashCode();
        }
    }
}
