using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Descriptors
{
	/// <summary>
	/// A model descriptor that stands for the models whose properties hold the given values (for
	/// instance ModelType = Version).
	/// </summary>
	public class KBModelDerivedDescriptor : KBModelDescriptor
	{
		private readonly Dictionary<string, object> m_Properties = new Dictionary<string, object>();

		public IDictionary<string, object> Properties
		{
			get { return m_Properties; }
		}

		/// <summary>
		/// True when every property of the descriptor has the same value in the model.
		/// </summary>
		public bool IsModel(KBModel model)
		{
			return m_Properties.All(entry => Equals(model.GetPropertyValue(entry.Key), entry.Value));
		}
	}
}
