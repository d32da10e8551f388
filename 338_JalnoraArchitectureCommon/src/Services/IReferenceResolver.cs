using System;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Services
{
	/// <summary>
	/// Finds, while importing, the object that a reference names.
	/// </summary>
	public interface IReferenceResolver
	{
		KBObject GetKBObject(KBModel model, Module fromModule, Guid objType, string objName);
	}
}
