/*
 * Shared generators for bitmap-based actions: the bitmap variable definition with its tooltip, its
 * initialization from the action's image, and the enable and disable statements. Type chooses
 * whether enabling works through a link or through the Enabled property. Generated statements are
 * joined with Environment.NewLine.
 */
using System.Collections.Generic;
using System.Text;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Patterns.WorkWith.Helpers
{
	internal static class ImageAction
	{
		public enum Type
		{
			Link,
			Event
		}

		public static string DefineBitmapVariable(ActionElement action, VariablesWrapper variables)
		{
			Dictionary<string, object> properties = new Dictionary<string, object>();
			properties["TooltipText"] = action.Tooltip;
			return variables.Basic(action.Name, null, eDBType.BITMAP, null, null, null, properties);
		}

		public static string InitializeBitmapVariable(ActionElement action)
		{
			StringBuilder builder = new StringBuilder();
			builder.Append(LoadBitmap(action, action.Image));
			builder.Append(System.Environment.NewLine);
			// Produces, for example, Ctl.TooltipText = "Edit" on the line after the image load.
			builder.AppendFormat("{0}.TooltipText = \"{1}\"", action.ControlName(), action.Tooltip);
			return builder.ToString();
		}

		public static string EnableCode(ActionElement action, Type type)
		{
			StringBuilder builder = new StringBuilder();

			if (type == Type.Link)
				builder.Append(LinkAction.EnableLink(action));
			else
				builder.Append(EventAction.EnableControl(action));

			// The normal image or class is restored only when the action has a non-empty condition
			// and has a disabled image or class, which DisableCode may have applied.
			if (action.Condition != string.Empty)
			{
				if (action.DisabledImage != null || action.DisabledClass != null)
				{
					if (action.DisabledImage != null)
					{
						if (builder.Length > 0)
							builder.Append(System.Environment.NewLine);
						// Reloads the normal image, replacing the disabled image.
						builder.Append(LoadBitmap(action, action.Image));
					}

					// The class is restored only when an in-grid class exists to restore.
					if (action.DisabledClass != null && action.InGridClass != null)
					{
						if (builder.Length > 0)
							builder.Append(System.Environment.NewLine);
						builder.Append(SetClass(action, action.InGridClass));
					}
				}
			}
			return builder.ToString();
		}

		public static string DisableCode(ActionElement action, Type type)
		{
			StringBuilder builder = new StringBuilder();

			if (type == Type.Link)
				builder.Append(LinkAction.DisableLink(action));
			else
				builder.Append(EventAction.DisableControl(action));

			// The disabled image and class are added only when configured, each on its own line
			// after the link or Enabled statement.
			if (action.DisabledImage != null)
			{
				if (builder.Length > 0)
					builder.Append(System.Environment.NewLine);
				builder.Append(LoadBitmap(action, action.DisabledImage));
			}

			if (action.DisabledClass != null)
			{
				if (builder.Length > 0)
					builder.Append(System.Environment.NewLine);
				builder.Append(SetClass(action, action.DisabledClass));
			}
			return builder.ToString();
		}

		/// <summary>
		/// Produces, for example, "Ctl.FromImage(ImgName)", with the image name left unquoted.
		/// </summary>
		public static string LoadBitmap(ActionElement action, Image image)
		{
			return string.Format("{0}.FromImage({1})", action.ControlName(), image.Name);
		}

		/// <summary>
		/// A null or empty class name clears the class to ""; any other name is written after the
		/// ThemeClass: prefix.
		/// </summary>
		public static string SetClass(ActionElement action, string className)
		{
			if (string.IsNullOrEmpty(className))
				return string.Format("{0}.Class = \"\"", action.ControlName());
			else
				return string.Format("{0}.Class = ThemeClass:{1}", action.ControlName(), className);
		}
	}
}
