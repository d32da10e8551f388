/*
 * Hooks into value-changed notifications after a property is set or reset; both handlers have
 * empty bodies, so neither notification changes any state.
 */
using Jalnora.Common.Properties;
using System;
using Jalnora.Common.Framework.Commands;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Resolvers
{
    internal class ParentAfterSetHandler : IAfterSetValueHandler
    {
        static readonly Lazy<ParentAfterSetHandler> _instance = new Lazy<ParentAfterSetHandler>(() => null);

        /// <summary>
        /// The private constructor keeps instantiation inside the class; other code goes through
        /// Instance, whose Lazy factory runs once, on the first read.
        /// </summary>
        ParentAfterSetHandler() { }

        public static ParentAfterSetHandler Instance
        {
            get { return _instance.Value; }
        }


        public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
        {
        }

        public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
        {
        }
    }
}
