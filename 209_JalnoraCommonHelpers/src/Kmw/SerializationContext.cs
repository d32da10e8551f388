/*
 * String-keyed bag of values plus an evaluation hint; Default returns a new empty context on every
 * read.
 */
namespace Jalnora.Common.Helpers.Kmw
{
	using System.Collections.Generic;
	using System.Diagnostics;

	[DebuggerDisplay("Count = {Count}")]
	public class SerializationContext : Dictionary<string, object>
	{
		public SerializationEvaluationHint EvaluationHint { get; set; }

		public static SerializationContext Default
		{
			get
			{
				return new SerializationContext();
			}
		}

		public bool TryGetValue<TProp>(string key, out TProp value)
		{
			object val;
			if (base.TryGetValue(key, out val))
			{
				// A stored value of another type throws InvalidCastException rather than returning
				// false.
				value = (TProp)val;
				return true;
			}

			value = default(TProp);
			return false;
		}
	}
}
