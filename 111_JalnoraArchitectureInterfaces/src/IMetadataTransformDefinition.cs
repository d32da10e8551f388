/*
 * Pairs a transform's name and rules text with a System.Type.
 */
using System;

namespace Jalnora.Architecture.Interfaces
{
	public interface IMetadataTransformDefinition
	{
		Type Type { get; }
		string Rules { get; }
		string Name { get; }
	}
}
