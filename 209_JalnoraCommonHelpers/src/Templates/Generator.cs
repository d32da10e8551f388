using System.Collections.Generic;

namespace Jalnora.Common.Helpers.Templates
{
	/// <summary>
	/// The template generator. Holds the parameters a template runs with.
	/// </summary>
	public class Generator
	{
		/// <summary>
		/// The named values a template reads; the entry source of a default is one of them.
		/// </summary>
		public class GeneratorParameters
		{
			public const string ParameterSource = "Source";

			public IDictionary<string, object> Properties { get; } = new Dictionary<string, object>();

			public void SetParameterValue(string name, object value)
			{
				Properties[name] = value;
			}
		}
	}
}
