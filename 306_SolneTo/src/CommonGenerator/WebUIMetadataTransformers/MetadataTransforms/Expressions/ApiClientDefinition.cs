/*
 * Shapes for deserializing an API description: paths and schemas stay untyped objects, with
 * Components nesting the schema map.
 */
using System;

namespace CommonGenerator.WebUIMetadataTransformers.MetadataTransforms.Expressions
{
	public class APIClient
	{
		public Object paths { get; set; }
		public Components components { get; set; }
	}
	public class Components
	{
		public Object schemas { get; set; }
	}
	public class Schemas
	{
		public Object properties { get; set; }
	}
}
