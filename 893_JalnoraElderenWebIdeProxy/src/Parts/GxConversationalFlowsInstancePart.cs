using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Patterns.Objects;
using Elderen.Patterns.Conversational;

namespace Jalnora.Elderen.WebIdeProxy.Parts
{
	public class GxConversationalFlowsInstancePart : GxKBObjectPart
	{
#if SD_PANEL_WAITS // not compiled (issue 18): 382's ConversationalInstance is not built (issue 15), so no conversational flows instance exists here
		ConversationalInstance m_conversationalInstance;
#endif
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
#if SD_PANEL_WAITS
			m_conversationalInstance = ConversationalInstance.Load(m_instance, true);
#endif
		}

#if SD_PANEL_WAITS
		public string InstanceData
		{
			get
			{
				return m_conversationalInstance.ToJson(m_instance);
			}
		}
#endif
	}
}
