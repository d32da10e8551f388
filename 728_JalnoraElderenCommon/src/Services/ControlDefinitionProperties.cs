/*
 * Serializable data carrying property overrides for a control, a column and a web generator. Each
 * Data names a definition, a class and a resolver factory, and holds a list of Override entries.
 */
namespace Jalnora.Elderen.Common.Services
{
	using System;
	using System.Collections.Generic;

    using Jalnora.Common.Resources;
    using Jalnora.Architecture.Common.Objects;
	using Jalnora.Architecture.Language.Services;
	using Jalnora.Common.Controls;
    using Jalnora.Common.Properties;

	using System.Xml.Serialization;

	[Serializable]
	public class ControlDefinitionProperties
	{

		[Serializable]
		public class Override
		{
			public string Id { get; set; }
			public string Value { get; set; }
			/// <summary>
			/// Defaults to true, so an override without an explicit Visible value leaves the
			/// property shown.
			/// </summary>
			public bool Visible { get; set; } = true;
		}

		[Serializable]
		public class Data
		{
			public string Definition { get; set; }
			public string ObjClass { get; set; }
			public string ResolverFactory { get; set; }
			/// <summary>
			/// Serialized as a list whose items are named Property.
			/// </summary>
			[XmlArrayItem(ElementName = "Property")]
			public List<Override> Overrides { get; set; } = new List<Override>();
		}
		public Data Control { get; set; }
		public Data Column { get; set; }
		public Data WebGenerator { get; set; }
	}
}
