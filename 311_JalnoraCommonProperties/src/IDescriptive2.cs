/*
 * Answers whether the content property behind a given PropertyDescriptor is read-only.
 */
using System.ComponentModel;
using Jalnora.Common.Diagnostics;
namespace Jalnora.Common.Properties
{
	public interface IDescriptive2
	{
		bool IsContentPropertyReadOnly(PropertyDescriptor pd);
	}
}
