/*
 * Exposes a type string, a description and a read-only flag.
 */
using System;
namespace Jalnora.Common.Properties
{
	public interface IDescriptive
	{
		string Type { get; }
		string Description { get; }
		bool IsReadOnly { get; }
	}
}
