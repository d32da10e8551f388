/*
 * Adapts one deserialized ExternalModifierData to IModifierDefinition, passing Name and Values
 * straight through from the wrapped data.
 */
using System.Xml.Serialization;

using Jalnora.Common.Language.Datatypes.Serialization;
using Jalnora.Architecture.Language.Datatypes;
using Jalnora.Architecture.Language.Datatypes.External;
using Jalnora.Architecture.Datatypes;

namespace Jalnora.Common.Language.Datatypes
{
	internal class ExternalModifierDefinition : IModifierDefinition
	{
		private ExternalModifierData m_Data;

		public ExternalModifierDefinition(ExternalModifierData data)
		{
			Data = data;
		}

		private ExternalModifierData Data { get { return m_Data; } set { m_Data = value; } }

		#region IModifierDefinition Members

		public string Name
		{
			get
			{
				return Data.Name;
			}
		}

		public string Namespace
		{
			get
			{
				// Always null; a modifier carries no namespace of its own.
				return null;
			}
		}

		public string FullName
		{
			get
			{
				// Computed on each access by BaseInfo.FullName.
				return BaseInfo.FullName(this);
			}
		}

		public string[] Values
		{
			get
			{
				return Data.Values;
			}
		}

		#endregion
	}
}
