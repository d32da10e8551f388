/*
 * External method definition that reports itself as an event. It reuses the whole
 * ExternalMethodDefinition construction and behaviour, and overrides only PEMType so that
 * type-filtered member queries list it among events.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Language.Datatypes.External;
using Jalnora.Common.Language.Datatypes.Serialization;

namespace Jalnora.Common.Language.Datatypes
{
	internal class ExternalEventDefinition : ExternalMethodDefinition
	{
		public ExternalEventDefinition(KBModel model, IClassDefinition parent, ExternalMethodData data)
			: base(model, parent, data)
		{
		}

		public override PEMType PEMType
		{
			get { return PEMType.Event; }
		}
	}
}
