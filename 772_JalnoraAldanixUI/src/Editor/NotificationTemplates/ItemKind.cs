/*
 * Row kinds of the notification template tree: a Root kind whose only child kind is
 * NotificationTemplate. Both are created once in the static constructor, and the controls compare
 * them with ==, so callers must use these instances rather than new ones.
 */
using Jalnora.Common.Controls.Editors;

namespace Jalnora.Aldanix.UI.Editor.NotificationTemplates
{
	public static class ItemKind
	{
		private static readonly StructItemKind s_Root;
        private static readonly StructItemKind s_NotificationTemplate;

		static ItemKind()
		{
			s_Root = new StructItemKind("Root");
            s_NotificationTemplate = new StructItemKind("NotificationTemplate");

            // Allows template rows under the root.
            s_Root.Children.Add(s_NotificationTemplate);
		}

		public static StructItemKind Root
		{
			get
			{
				return s_Root;
			}
		}

        public static StructItemKind NotificationTemplate
		{
			get
			{
                return s_NotificationTemplate;
			}
		}
	}
}
