/*
 * Builds a resolver factory that registers no per-property resolvers and sets only a context
 * resolver. That resolver reports the same fifteen dependency names as the FORMLINE factory's
 * nested class of the same name.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Handlers;
using Jalnora.Common.Helpers;

namespace Jalnora.Elderen.Resolvers
{
    #region Resolver Factory

    public sealed class FORMOBJPropertyResolverFactory : ResolverFactoryBase
    {
        public FORMOBJPropertyResolverFactory()
        {
			// This is the constructor's only assignment; the inherited resolver dictionaries are
			// left as ResolverFactoryBase sets them.
			m_ContextResolver = new FORMWNDContextResolver();
        }

        /// <summary>
        /// Context identifier resolver for FORM level things...
		/// </summary>
		private class FORMWNDContextResolver : ContextResolverBase
		{
			private string[] m_Dependencies = new string[] {"UserMode", "OBJ_TYPE", "OBJ_DATATYPE", "IsEnumerated", "AttCollection", "VarDimsProtected", "AttEditReadonly", "idATTISFORMULA", "GxObjClass", "IsAbstractLayoutControl", "idIsSDControl", "AttType", "BorderStyle", "ControlType", "AutoResize"};
			public override string[] GetDependencies() { return m_Dependencies; }
		}
    }

	#endregion
}
