/*
 * Extends the base drag-and-drop manager so that dropping attributes where text or snippets are
 * accepted produces a New ... EndNew block assigning each attribute. In that case the option list
 * gains a "New" option, and a plain drop picks it automatically. The option-specific drop builds
 * either a snippet with one placeholder per attribute or plain text with empty assignments. Every
 * other case goes to the base class.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;

using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Language;
using Jalnora.Architecture.Language;

using Attribute = Jalnora.Elderen.Common.Objects.Attribute;

namespace Jalnora.TextEditor.RulesLanguage
{
  public class ProcedureDragDropManager : BaseDragDropManagerPlusVariablesAndForEach
  {
    #region Options
    public abstract class DragDropOptions : BaseDragDropManagerPlusVariablesAndForEach.DragDropOptions
    {
      /// <summary>
      /// A single shared instance with a fixed Guid; PerformDrop matches options against it with
      /// Equals.
      /// </summary>
      protected static DragDropOption m_New = new DragDropOption(new Guid("50E137E6-37E7-4b94-8AA8-672032E4167B"), "New");

      protected DragDropOptions() { }

      public static DragDropOption New { get { return m_New; } }
    }
    #endregion

    public override IEnumerable<DragDropOption> GetDragDropOptions(DragEventArgs e, string[] supportedTypes)
    {
      foreach (DragDropOption option in base.GetDragDropOptions(e, supportedTypes))
      {
        yield return option;
      }
      // The New option comes after all base options, and only when text or snippet is supported
      // and the drag data holds attributes.
      if (DragDropTypes.IsAnySuppported(new string[] { 
                                          DragDropTypes.Text,
                                          DragDropTypes.Snippet}, 
                                          supportedTypes))
      {
        if (UIServices.DragAndDrop.HasObjects<Attribute>(e.Data))
        {
          yield return DragDropOptions.New;
        }
      }
    }

    public override DropResult PerformDrop(DragEventArgs e, string[] supportedTypes, ICodeDocument document)
    {
      if (DragDropTypes.IsAnySuppported(new string[] { 
                                          DragDropTypes.Text,
                                          DragDropTypes.Snippet}, 
                                          supportedTypes))
      {
        // Attribute drops skip the option choice and go straight to the New block; anything else
        // falls to the base drop.
        if (UIServices.DragAndDrop.HasObjects<Attribute>(e.Data))
        {
          return PerformDrop(e, supportedTypes, document, DragDropOptions.New);
        }
      }
      return base.PerformDrop(e, supportedTypes, document);
    }

    public override DropResult PerformDrop(DragEventArgs e, string[] supportedTypes, ICodeDocument document, DragDropOption option)
    {
      // All three conditions are checked again because this overload can be called directly with
      // any option.
      if (
          DragDropOptions.New.Equals(option) && (
            UIServices.DragAndDrop.HasObjects<Attribute>(e.Data)
          )
          && DragDropTypes.IsAnySuppported(new string[] {
                                          DragDropTypes.Text,
                                          DragDropTypes.Snippet}, 
                                          supportedTypes))
      {

        IEnumerable<Attribute> attributes = UIServices.DragAndDrop.GetObjects<Attribute>(e.Data);
        StringBuilder builder = new StringBuilder();

        // Snippet output is preferred over text when both are supported.
        if (DragDropTypes.IsSuppported(DragDropTypes.Snippet, supportedTypes))
        {
          DragDropTypes.CodeSnippetDefinition definition = new DragDropTypes.CodeSnippetDefinition();
          // AppendNewSnippet is lazy, so the builder only gets its text while this loop enumerates
          // it; reading builder before the loop would give an empty string.
          foreach (DragDropTypes.CodeSnippetDefinition.Declaration declaration in AppendNewSnippet(builder, attributes))
          {
            definition.Declarations.Add(declaration);
          }
          definition.CodeText = builder.ToString();
          return new DropResult(definition, DragDropTypes.Snippet);
        }
        else
        {
          AppendNewText(builder, attributes);
          return new DropResult(builder.ToString(), DragDropTypes.Text);
        }
      }
      return base.PerformDrop(e, supportedTypes, document, option);
    }

    private static IEnumerable<DragDropTypes.CodeSnippetDefinition.Declaration> AppendNewSnippet(StringBuilder builder, IEnumerable<Attribute> attributes)
    {
      builder.AppendLine("New");
      int currentSnippet = 1;
      foreach (Attribute attribute in attributes)
      {
        // Placeholders are numbered from 1 in drag order. Attributes A and B give "\tA = $Att1$"
        // and "\tB = $Att2$", each with a declaration whose default is the attribute description
        // inside a comment.
        string itemName = string.Format("Att{0}", currentSnippet++);
        builder.AppendLine(
          string.Format("\t{0} = ${1}$",
            attribute.Name,
            itemName)
        );
        yield return new DragDropTypes.CodeSnippetDefinition.Declaration(
                                                    itemName,
                                                    string.Format("/*{0} value*/", attribute.Description),
                                                    "The expression assigned can be: an Attribute, a Variable, a Constant, a Function and an Arithmetic Expression." );
      }
      // The closing line gets no trailing line break.
      builder.Append("EndNew");
    }

    private static void AppendNewText(StringBuilder builder, IEnumerable<Attribute> attributes)
    {
      builder.AppendLine("New");
      foreach (Attribute attribute in attributes)
      {
        // Each attribute gets a tab-indented "Name = " line for the user to complete.
        builder.AppendLine(
          string.Format("\t{0} = ",
            attribute.Name)
        );
      }
      builder.Append("EndNew");
    }
  }
}
