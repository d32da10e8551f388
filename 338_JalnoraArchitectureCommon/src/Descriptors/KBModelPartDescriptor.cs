using System;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Descriptors
{
	public class KBModelPartDescriptor : BaseDescriptor
	{
		/// <summary>
		/// Builds the part of the class this descriptor names (ClassName) for the model.
		/// </summary>
		public KBModelPart CreateInstance(KBModel model)
		{
			return (KBModelPart)Activator.CreateInstance(Type.GetType(ClassName, true), model);
		}
	}
}
