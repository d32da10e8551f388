/*
 * Data shapes for API client groups and operations: a group has a base path and a list of
 * mappings, each naming a verb, path, path pattern, service method and key/value variable aliases,
 * while operation info holds tags, an id, a summary, parameters and untyped responses.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

namespace CommonGenerator.WebUIMetadataTransformers.MetadataTransforms.Expressions
{
	public class APIClientGrp
	{
		public string ObjectType { get; set; }
		public string Name { get; set; }
		public string BasePath { get; set; }
		public List<MappingsItem> Mappings { get; set; }
	}
	public class MappingsItem
	{
		public string Name { get; set; }
		public string Bodystyle { get; set; }
		public string ServiceMethod { get; set; }
		public string Implementation { get; set; }
		public string Verb { get; set; }
		public string PathRegexp { get; set; }
		public string Path { get; set; }
		/// <summary>
		/// Starts as an empty array, so enumerating aliases works on a new mapping without a null
		/// check unless something assigns null.
		/// </summary>
		public Item[] VariableAlias { get; set; } = Array.Empty<Item>();
	}
	public class Item
	{
		public string Key { get; set; }
		public string Value { get; set; }
	}
	public class InformationApi
	{
		public Array tags { get; set; }
		public string operationId { get; set; }
		public string summary { get; set; }
		public List<ParametersInfo> Parameters { get; set; }
		public Object responses { get; set; }
	}

	public class ParametersInfo
	{
		public string name { get; set; }
		public string inParameter { get; set; }
		public bool required { get; set; }
		public Object schema { get; set; }
	}
}
