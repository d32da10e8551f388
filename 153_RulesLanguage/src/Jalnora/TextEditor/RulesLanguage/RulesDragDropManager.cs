/*
 * Turns objects or variables dropped into the rules editor into text for insertion. It is used
 * only for the object-name drop option when plain text is a supported format. Every other case,
 * and any case these branches do not resolve, falls back to the base manager.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;

using Jalnora.Architecture.UI.Framework.Language;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common;

namespace Jalnora.TextEditor.RulesLanguage
{
	public class RulesDragDropManager : BaseDragDropManagerPlusVariables
	{
		public override DropResult PerformDrop(DragEventArgs e, string[] supportedTypes, ICodeDocument document, DragDropOption option)
		{
			if (DragDropOptions.ObjectName.Equals(option))
			{
				if (DragDropTypes.IsSuppported(DragDropTypes.Text, supportedTypes))
				{
					// Dropped object names are joined with ", ", e.g. objects A and B become "A,
					// B"; an empty object list yields null instead of falling back.
					if (UIServices.DragAndDrop.HasObjects(e.Data))
					{
						using (IEnumerator<KBObject> enumerator = UIServices.DragAndDrop.GetObjects(e.Data).GetEnumerator())
						{
							if (!enumerator.MoveNext())
								return null;

							StringBuilder sb = new StringBuilder(enumerator.Current.Name);
							while (enumerator.MoveNext())
							{
								sb.AppendFormat(", {0}", enumerator.Current.Name);
							}

							return new DropResult(sb.ToString(), DragDropTypes.Text);
						}
					}
					else if (e.Data.GetDataPresent(typeof(Variable)) || e.Data.GetDataPresent(typeof(ICollection<Variable>)))
					{
						Variable variable = e.Data.GetData(typeof(Variable)) as Variable;
						if (variable != null)
						{
							return new DropResult(string.Format("&{0}", variable.Name), DragDropTypes.Text);
						}
						ICollection<Variable> variables = e.Data.GetData(typeof(ICollection<Variable>)) as ICollection<Variable>;
						if (variables != null && variables.Count > 0)
						{
							using (IEnumerator<Variable> enumerator = variables.GetEnumerator())
							{
								if (!enumerator.MoveNext())
									return null;

								StringBuilder sb = new StringBuilder(string.Format("&{0}", enumerator.Current.Name));
								while (enumerator.MoveNext())
								{
									sb.AppendFormat(", &{0}", enumerator.Current.Name);
								}

								return new DropResult(sb.ToString(), DragDropTypes.Text);
							}
						}
					}
				}
			}
			// Also reached when variable data is present but yields no single variable and no
			// non-empty collection.
			return base.PerformDrop(e, supportedTypes, document, option);
		}
	}
}
