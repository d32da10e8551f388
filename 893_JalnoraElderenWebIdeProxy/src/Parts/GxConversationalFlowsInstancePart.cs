using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Patterns.Objects;
using Elderen.Patterns.Conversational;

namespace Jalnora.Elderen.WebIdeProxy.Parts
{
	public class GxConversationalFlowsInstancePart : GxKBObjectPart
	{
		ConversationalInstance m_conversationalInstance;
		PatternInstance m_instance;

		public GxConversationalFlowsInstancePart()
		{
		}

		/// <summary>
		/// The conversational data is loaded once at construction; InstanceData serializes that
		/// loaded state.
		/// </summary>
		internal GxConversationalFlowsInstancePart(PatternInstance instance) 
		{
			m_instance = instance;
			m_conversationalInstance = ConversationalInstance.Load(m_instance, true);
		}

		public string InstanceData
		{
			get
			{
				return m_conversationalInstance.ToJson(m_instance);
			}
		}
	}
}
