using System;
using System.ComponentModel;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Parts.ExternalObject
{
	/// <summary>
	/// A parameter of an external object's method or event.
	/// </summary>
	[KmwElement(Name = "Parameter")]
	[ObjectPropertyDefinition("EXOPARAM", DefinitionLoader = "Jalnora.Elderen.Resolvers.EXOPARAMDefinitionLoader, Jalnora.Elderen.Resolvers")]
	public class ExternalObjectParameter : ExternalObjectItem
	{
		readonly ExternalObjectMethod m_Method;

		public ExternalObjectParameter(ExternalObjectMethod method)
		{
			m_Method = method;
		}

		[Browsable(false)]
		public ExternalObjectMethod Method
		{
			get { return m_Method; }
		}

		[Browsable(false)]
		public override EXOStructurePart Structure
		{
			get { return m_Method.Structure; }
		}

		/// <summary>
		/// The access mode kept as text ("in", "inout", "out") in ExoParamAccessType, as an enum.
		/// </summary>
		public ParameterInOut InOut
		{
			get { return (ParameterInOut)Enum.Parse(typeof(ParameterInOut), GetPropertyValue<string>("ExoParamAccessType"), true); }
		}
	}
}
