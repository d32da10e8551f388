	/*
	 * Resolver for the EMBPAGE classref property with a null dependency list; its default comes
	 * from the ControlClassDefaultResolver that the factory registers separately.
	 */
	using Jalnora.Common.Properties;
	using Jalnora.Common.Helpers;
	using Jalnora.Elderen.Common;
	using Jalnora.Elderen.Common.Types;
	using Jalnora.Elderen.Common.CustomTypes;

	namespace Jalnora.Elderen.Resolvers
	{
		internal sealed class HTMLEMBPAGEclassrefResolver : HTMLEMBPAGEResourceResolverBase
		{
			#region IResolver Members

			public string[] GetDependencies()
			{
				return null;
			}

			#endregion
		}
	}
