using System;
using System.ComponentModel;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Common.Collections;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Parts.ExternalObject
{
	/// <summary>
	/// A method of an external object, with its parameters in order.
	/// </summary>
	[KmwElement(Name = "ExternalMethod")]
	[ObjectPropertyDefinition("EXOMETH", DefinitionLoader = "Jalnora.Elderen.Resolvers.EXOMETHDefinitionLoader, Jalnora.Elderen.Resolvers")]
	public class ExternalObjectMethod : ExternalObjectItem
	{
		readonly EXOStructurePart m_Structure;
		readonly BaseCollection<ExternalObjectParameter> m_Parameters = new BaseCollection<ExternalObjectParameter>();

		public ExternalObjectMethod(EXOStructurePart structure)
		{
			m_Structure = structure;
		}

		[Browsable(false)]
		public override EXOStructurePart Structure
		{
			get { return m_Structure; }
		}

		[Browsable(false)]
		public IBaseCollection<ExternalObjectParameter> Parameters
		{
			get { return m_Parameters; }
		}

		[Browsable(false)]
		public int ParametersCount
		{
			get { return m_Parameters.Count; }
		}

		public void AddParameter(ExternalObjectParameter parameter)
		{
			m_Parameters.Add(parameter);
		}
	}
}
