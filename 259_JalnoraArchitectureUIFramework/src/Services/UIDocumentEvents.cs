/*
 * Holds the event names for opening, saving and closing documents as string constants; open and
 * save each have a Before and an After event, close only an After event.
 */
using Jalnora.Architecture.UI.Framework.Resources;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Objects ;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers.Structure;


namespace Jalnora.Architecture.UI.Framework.Services
{
	public static class UIDocumentEvents
	{
		public const string BeforeOpenDocument = "event://KnowledgeBase/BeforeOpenDocument";
		public const string AfterOpenDocument = "event://KnowledgeBase/AfterOpenDocument";
		public const string BeforeSaveDocument = "event://KnowledgeBase/BeforeSaveDocument";
		public const string AfterSaveDocument = "event://KnowledgeBase/AfterSaveDocument";
		public const string AfterCloseDocument = "event://KnowledgeBase/AfterCloseDocument";
	}
}
