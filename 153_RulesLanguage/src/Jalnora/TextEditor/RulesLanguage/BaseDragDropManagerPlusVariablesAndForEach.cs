/*
 * Extends a drag-and-drop manager for the rules editor with two drop options that turn dragged
 * objects into loop code. These options apply only when the target accepts plain text or snippets.
 * Dragged attributes give a single "For each" block that lists their names, and dragged data
 * selectors give one "For each using" block per selector. Option listing yields the base options
 * first and then the new ones. A drop with no chosen option prefers attributes over data selectors
 * and otherwise falls back to the base class. A drop with a chosen option builds an editable
 * snippet with placeholders when snippets are supported, and plain text otherwise.
 */
using Jalnora.Architecture.Language;
using Jalnora.Architecture.UI.Framework.Language;
using static Jalnora.Architecture.UI.Framework.Language.BaseDragDropManager;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Udm.Framework;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace Jalnora.TextEditor.RulesLanguage
{
  public class BaseDragDropManagerPlusVariablesAndForEach : BaseDragDropManagerPlusVariables
  {
    /// <summary>
    /// Both added options can be offered together when the dragged data holds attributes and data
    /// selectors at once.
    /// </summary>
    public override IEnumerable<DragDropOption> GetDragDropOptions(
      DragEventArgs e,
      string[] supportedTypes)
    {
      foreach (DragDropOption t in (IEnumerable<DragDropOption>) base.GetDragDropOptions(e, supportedTypes))
        yield return t;
      if (DragDropTypes.IsAnySuppported(new string[2]
      {
        DragDropTypes.Text,
        DragDropTypes.Snippet
      }, supportedTypes))
      {
        if (UIServices.DragAndDrop.HasObjects<Jalnora.Elderen.Common.Objects.Attribute>(e.Data))
          yield return (DragDropOption) BaseDragDropManagerPlusVariablesAndForEach.DragDropOptions.ForEach;
        if (UIServices.DragAndDrop.HasObjects<DataSelector>(e.Data))
          yield return (DragDropOption) BaseDragDropManagerPlusVariablesAndForEach.DragDropOptions.ForEachUsing;
      }
    }

    /// <summary>
    /// With no option chosen, attributes take priority over data selectors. If neither is present,
    /// or the target takes neither text nor snippets, the base class handles the drop.
    /// </summary>
    public override DropResult PerformDrop(
      DragEventArgs e,
      string[] supportedTypes,
      ICodeDocument document)
    {
      if (DragDropTypes.IsAnySuppported(new string[2]
      {
        DragDropTypes.Text,
        DragDropTypes.Snippet
      }, supportedTypes))
      {
        if (UIServices.DragAndDrop.HasObjects<Jalnora.Elderen.Common.Objects.Attribute>(e.Data))
          return this.PerformDrop(e, supportedTypes, document, (DragDropOption) BaseDragDropManagerPlusVariablesAndForEach.DragDropOptions.ForEach);
        if (UIServices.DragAndDrop.HasObjects<DataSelector>(e.Data))
          return this.PerformDrop(e, supportedTypes, document, (DragDropOption) BaseDragDropManagerPlusVariablesAndForEach.DragDropOptions.ForEachUsing);
      }
      return base.PerformDrop(e, supportedTypes, document);
    }

    public override DropResult PerformDrop(
      DragEventArgs e,
      string[] supportedTypes,
      ICodeDocument document,
      DragDropOption option)
    {
      // When the ForEach option matches but its inner checks fail, the else-if is skipped and
      // control reaches the base call at the end.
      if (BaseDragDropManagerPlusVariablesAndForEach.DragDropOptions.ForEach.Equals((object) option))
      {
        if (UIServices.DragAndDrop.HasObjects<Jalnora.Elderen.Common.Objects.Attribute>(e.Data) && DragDropTypes.IsAnySuppported(new string[2]
        {
          DragDropTypes.Text,
          DragDropTypes.Snippet
        }, supportedTypes))
        {
          IEnumerator<Jalnora.Elderen.Common.Objects.Attribute> enumerator = UIServices.DragAndDrop.GetObjects<Jalnora.Elderen.Common.Objects.Attribute>(e.Data).GetEnumerator();
          // An empty attribute set returns null here instead of deferring to the base class.
          if (!enumerator.MoveNext())
            return (DropResult) null;
          // The first name seeds the builder and each later one is prefixed with ", ", so
          // attributes A, B and C give "A, B, C".
          StringBuilder stringBuilder = new StringBuilder(((Entity) enumerator.Current).Name);
          while (enumerator.MoveNext())
            stringBuilder.AppendFormat(", {0}", (object) ((Entity) enumerator.Current).Name);
          // A snippet is preferred whenever the target supports one, even if it also supports
          // text.
          if (DragDropTypes.IsSuppported(DragDropTypes.Snippet, supportedTypes))
            return new DropResult((object) new DragDropTypes.CodeSnippetDefinition(string.Format("For each\n\t{0}\n\t$ForeachCode$\nEndfor", (object) stringBuilder.ToString()))
            {
              // The declaration name must match the $ForeachCode$ token in the snippet text for
              // the placeholder to be tied to it.
              Declarations = {
                                new DragDropTypes.CodeSnippetDefinition.Declaration("ForeachCode", "/*For each Code*/", "A succession of valid language commands.")
                            }
            }, DragDropTypes.Snippet);
          // The text form has no placeholder, so two attributes A and B give "For each\n\tA,
          // B\nEndfor".
          return new DropResult((object) string.Format("For each\n\t{0}\nEndfor", (object) stringBuilder.ToString()), DragDropTypes.Text);
        }
      }
      else if (BaseDragDropManagerPlusVariablesAndForEach.DragDropOptions.ForEachUsing.Equals((object) option) && UIServices.DragAndDrop.HasObjects<DataSelector>(e.Data) && DragDropTypes.IsAnySuppported(new string[2]
      {
        DragDropTypes.Text,
        DragDropTypes.Snippet
      }, supportedTypes))
      {
        // Selectors are numbered from 1. The number decides which blocks need a separator, and in
        // the snippet path it also keeps placeholder names unique for each selector.
        int dsIndex = 1;
        StringBuilder builder = new StringBuilder();
        if (DragDropTypes.IsSuppported(DragDropTypes.Snippet, supportedTypes))
        {
          DragDropTypes.CodeSnippetDefinition codeSnippetDefinition = new DragDropTypes.CodeSnippetDefinition();
          foreach (DataSelector objects in UIServices.DragAndDrop.GetObjects<DataSelector>(e.Data))
          {
            // Each earlier block ends with "EndFor" and no newline, so two line breaks end that
            // line and leave one blank line between blocks.
            if (dsIndex != 1)
            {
              builder.AppendLine();
              builder.AppendLine();
            }
            // AppendDataSelectorSnippet is an iterator, so its writes to the builder happen only
            // while this loop enumerates it. The post-increment gives the first selector 1 and the
            // second 2.
            foreach (DragDropTypes.CodeSnippetDefinition.Declaration snippetSnippet in this.AppendDataSelectorSnippet(builder, objects, dsIndex++))
              codeSnippetDefinition.Declarations.Add(snippetSnippet);
          }
          // The code text is read only after every selector's block and declarations are complete.
          codeSnippetDefinition.CodeText = builder.ToString();
          return new DropResult((object) codeSnippetDefinition, DragDropTypes.Snippet);
        }
        foreach (DataSelector objects in UIServices.DragAndDrop.GetObjects<DataSelector>(e.Data))
        {
          // Here the increment sits inside the comparison, so only the first selector skips the
          // separator.
          if (dsIndex++ != 1)
          {
            builder.AppendLine();
            builder.AppendLine();
          }
          this.AppendDataSelectorText(builder, objects);
        }
        return new DropResult((object) builder.ToString(), DragDropTypes.Text);
      }
      return base.PerformDrop(e, supportedTypes, document, option);
    }

    /// <summary>
    /// Writes one selector's snippet block into the builder and yields its placeholder
    /// declarations, interleaving both as it is enumerated. Only a full enumeration appends the
    /// trailing "EndFor". For a selector S with two parameters at index 2, it writes "For each
    /// using S($ds2Param1$, $ds2Param2$)", a tab-indented "$ForeachCode2$" line and "EndFor", and
    /// yields declarations ds2Param1, ds2Param2 and ForeachCode2.
    /// </summary>
    private IEnumerable<DragDropTypes.CodeSnippetDefinition.Declaration> AppendDataSelectorSnippet(
      StringBuilder builder,
      DataSelector ds,
      int dsIndex)
    {
      builder.AppendFormat("For each using {0}(", (object) ((Entity) ds).Name);
      int paramIndex = 1;
      foreach (DataSelectorParameter parameter in ds.DataSelectorStructure.Parameters)
      {
        string paramName = string.Format("ds{0}Param{1}", (object) dsIndex, (object) paramIndex);
        // Only the first parameter gets no leading ", ", and each placeholder's default text is
        // the parameter name inside a block comment.
        builder.AppendFormat("{0}${1}$", (object) (paramIndex++ == 1 ? string.Empty : ", "), (object) paramName);
        yield return new DragDropTypes.CodeSnippetDefinition.Declaration(paramName, string.Format("/*{0}*/", (object) parameter.Name), parameter.Description);
      }
      builder.AppendLine(")");
      string codeName = string.Format("ForeachCode{0}", (object) dsIndex);
      builder.AppendLine(string.Format("\t${0}$", (object) codeName));
      yield return new DragDropTypes.CodeSnippetDefinition.Declaration(codeName, "/*For each Code*/", "A succession of valid language commands.");
      builder.Append("EndFor");
    }

    /// <summary>
    /// The text form writes empty parentheses, with no parameters and no body line.
    /// </summary>
    private void AppendDataSelectorText(StringBuilder builder, DataSelector ds)
    {
      builder.AppendLine(string.Format("For each using {0}()", (object) ((Entity) ds).Name));
      builder.Append("EndFor");
    }

    /// <summary>
    /// Each option pairs a fixed GUID with a display label, and PerformDrop identifies the chosen
    /// option by Equals against these shared static instances.
    /// </summary>
    public abstract class DragDropOptions : BaseDragDropManager.DragDropOptions
    {
      protected static DragDropOption m_ForEach = new DragDropOption(new Guid("C517442D-62BF-4bad-B2C9-CDADF14A4105"), "For each");
      protected static DragDropOption m_ForEachUsing = new DragDropOption(new Guid("D267BDFE-F58F-4d24-AAEA-902330C27C92"), "For each using");

      public static DragDropOption ForEach
      {
        get
        {
          return BaseDragDropManagerPlusVariablesAndForEach.DragDropOptions.m_ForEach;
        }
      }

      public static DragDropOption ForEachUsing
      {
        get
        {
          return BaseDragDropManagerPlusVariablesAndForEach.DragDropOptions.m_ForEachUsing;
        }
      }
    }
  }
}
