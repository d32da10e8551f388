using System;

namespace Jalnora.Architecture.Common.Descriptors
{
	/// <summary>
	/// Written from its callers (493's SecurityCommandAttribute and SecurityCommandFactoryAttribute):
	/// an assembly attribute declaring the types it carries, read back through Types.
	/// </summary>
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
	public abstract class BaseDeclarationAttribute : Attribute
	{
		protected BaseDeclarationAttribute(params Type[] types)
		{
			Types = types;
		}

		public Type[] Types { get; private set; }
	}
}
