using System;
using System.Collections.Generic;

namespace Microsoft.Practices.CompositeUI.Commands
{
    /// <summary>
    /// Knows which CommandAdapter serves which kind of invoker, and makes one for an invoker.
    /// </summary>
    public class CommandAdapterMapService
    {
        private readonly Dictionary<Type, Type> m_Map = new Dictionary<Type, Type>();

        /// <summary>
        /// Invokers of invokerType, or of a type derived from it, get an adapter of adapterType.
        /// </summary>
        public void Register(Type invokerType, Type adapterType)
        {
            if (!typeof(CommandAdapter).IsAssignableFrom(adapterType))
            {
                throw new AdapterMapServiceException(string.Format("{0} is not a CommandAdapter", adapterType.FullName));
            }
            m_Map[invokerType] = adapterType;
        }

        /// <summary>
        /// A new adapter for the invoker's type, taken from the nearest registered base type.
        /// </summary>
        public CommandAdapter CreateAdapter(Type invokerType)
        {
            for (Type type = invokerType; type != null; type = type.BaseType)
            {
                Type adapterType;
                if (m_Map.TryGetValue(type, out adapterType))
                {
                    return (CommandAdapter)Activator.CreateInstance(adapterType, true);
                }
            }
            throw new AdapterMapServiceException(string.Format("No command adapter is registered for {0}", invokerType.FullName));
        }
    }
}
