/*
 * Accepts an IPropertiesVisitor together with a Type.
 */
using System;
namespace Jalnora.Common.Properties
{
	public interface IVisitable
	{
		void Accept(IPropertiesVisitor visitor, Type type);
	}
}
