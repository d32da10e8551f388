/*
 * Lets procedure objects be dropped into the editor as text. DragEnter picks the copy or move
 * effect when text is supported and the data holds procedures, and defers to the base otherwise.
 * GetDragDropOptions makes sure an ObjectName option exists for such drops. When ObjectName is
 * chosen, PerformDrop turns the dropped objects into a mapping line followed by further call
 * lines. Every other case goes to the base.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Language;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common.Objects;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Text;

namespace GeneXus.TextEditor.APILanguage {
	using Procedure = Jalnora.Elderen.Common.Objects.Procedure;

	public class ServiceGroupDragDropManager: BaseDragDropManager
	{
		public override void DragEnter(DragEventArgs e, string[] supportedTypes)
		{
			if (DragDropTypes.IsSuppported(DragDropTypes.Text, supportedTypes) &&
				UIServices.DragAndDrop.HasData<Procedure>(e.Data))
			{
				// Copy is used when every bit of 17 is set in KeyState and copy is allowed.
				// Otherwise move is preferred over copy, with None if neither is allowed.
				if (((e.KeyState & 17) == 17) && (e.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy)
				{
					e.Effect = DragDropEffects.Copy;
				}
				else
				{
					if ((e.AllowedEffect & DragDropEffects.Move) == DragDropEffects.Move)
					{
						e.Effect = DragDropEffects.Move;
					}
					else if ((e.AllowedEffect & DragDropEffects.Copy) ==
						DragDropEffects.Copy)
					{
						e.Effect = DragDropEffects.Copy;
					}
					else
					{
						e.Effect = DragDropEffects.None;
					}
				}
			}
			else
			{
				base.DragEnter(e, supportedTypes);
			}
		}

		public override IEnumerable<DragDropOption> GetDragDropOptions(DragEventArgs e, string[] supportedTypes)
		{
			List<DragDropOption> options = new List<DragDropOption>(base.GetDragDropOptions(e, supportedTypes));
			if (!options.Contains(DragDropOptions.ObjectName) && DragDropTypes.IsSuppported(DragDropTypes.Text, supportedTypes) && UIServices.DragAndDrop.HasData<Procedure>(e.Data))
			{
				int idx = options.IndexOf(DragDropOptions.Text);
				// Only a Text option past index 0 is swapped out: [X, Text] becomes [X,
				// ObjectName]. A Text at index 0 stays, and ObjectName is appended: [Text] becomes
				// [Text, ObjectName].
				if (idx > 0)
				{
					options[idx] = DragDropOptions.ObjectName;
				}
				else
				{
					options.Add(DragDropOptions.ObjectName);
				}
			}
			// This is an iterator, so the base options are fetched only when the caller
			// enumerates.
			foreach (DragDropOption option in options)
				yield return option;
		}

		public override DropResult PerformDrop(DragEventArgs e, string[] supportedTypes, Jalnora.Architecture.Language.ICodeDocument document, DragDropOption option)
		{

			#region OBJECTNAME
			if (DragDropOptions.ObjectName.Equals(option) && DragDropTypes.IsSuppported(DragDropTypes.Text, supportedTypes) && UIServices.DragAndDrop.HasObjects(e.Data))
			{
				using (IEnumerator<KBObject> enumerator = UIServices.DragAndDrop.GetObjects(e.Data).GetEnumerator())
				{
					// A drop with no objects produces no text.
					if (!enumerator.MoveNext())
						return null;

					// Primera llamada
					string text = (string.IsNullOrEmpty(enumerator.Current.Module.Name) ? enumerator.Current.Module.DisplayName + "." + enumerator.Current.Name + "()" : enumerator.Current.Name + "()");
					// The first object becomes a line of the form "P() => P();", with the same
					// text on both sides of the arrow.
					StringBuilder sb = new StringBuilder("\n" + text + " => " + text + ";");

					while (enumerator.MoveNext())
					{   //más llamadas
						// Each further object adds a tab-indented line "M.Q;" using the display
						// name, without parentheses.
						sb.AppendFormat("\n\t{0}.{1};", enumerator.Current.Module.DisplayName, enumerator.Current.Name);
					}

					return new DropResult(sb.ToString(), DragDropTypes.Text);
				}
			}
			#endregion
			// Reached for other options, for unsupported text, or when the data holds no objects.
			return base.PerformDrop(e, supportedTypes, document, option);
		}
	}
}
