/*
 * Wires a knowledge base into this layer: it sets the static factory and loader slots shared by
 * all knowledge bases, gives this one new object and model managers, and subscribes them to
 * events.
 */
using Jalnora.Layers.BL.Factories;
using Jalnora.Layers.BL.Loaders;
using Jalnora.Layers.BL.Managers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Events;

namespace Jalnora.Layers.BL
{
	public class BLLayer
	{
		public static void Connect(KnowledgeBase kb)
		{

			// Connect factories
			KBObject.Factory = new KBObjectFactory();
			KBObjectPart.Factory = new KBObjectPartFactory();
			KBModelPart.Factory = new KBModelPartFactory();

			// Connect managers
			kb.ObjectManager = new KBObjectManager(kb);
			kb.ModelManager = new KBModelManager();

			// Connect loaders
			KBObject.Loader = new KBObjectLoader();
			KBModel.Loader = new KBModelLoader();

			// Connect events
			EventsService.Events.Participate(kb);
			// The managers are assigned above first, so these calls subscribe the new instances.
			kb.Events.Participate(kb.ObjectManager);
			kb.Events.Participate(kb.ModelManager);

		}
		
	}
}
