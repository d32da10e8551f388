using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.UI.Framework.Services;

namespace Jalnora.Architecture.UI.Framework.Language
{
	/// <summary>
	/// The drag and drop manager the languages build on; its options are the ways a drop can go.
	/// It drops dragged text as it is, and dragged KB objects by their names, one a line.
	/// </summary>
	public class BaseDragDropManager : IDragDropManager
	{
		public virtual void DragEnter(DragEventArgs e, string[] supportedTypes)
		{
			e.Effect = GetDragDropOptions(e, supportedTypes).Any() ? DragDropEffects.Copy : DragDropEffects.None;
		}

		public virtual IEnumerable<DragDropOption> GetDragDropOptions(DragEventArgs e, string[] supportedTypes)
		{
			if (DragDropTypes.IsSuppported(DragDropTypes.Text, supportedTypes))
			{
				if (UIServices.DragAndDrop.HasObjects(e.Data))
					yield return DragDropOptions.ObjectName;
				if (e.Data.GetDataPresent(DataFormats.Text))
					yield return DragDropOptions.Text;
			}
		}

		/// <summary>
		/// Drops with the first option the data offers; null when it offers none.
		/// </summary>
		public virtual DropResult PerformDrop(DragEventArgs e, string[] supportedTypes, ICodeDocument document)
		{
			DragDropOption option = GetDragDropOptions(e, supportedTypes).FirstOrDefault();
			return option != null ? PerformDrop(e, supportedTypes, document, option) : null;
		}

		public virtual DropResult PerformDrop(DragEventArgs e, string[] supportedTypes, ICodeDocument document, DragDropOption option)
		{
			if (!DragDropTypes.IsSuppported(DragDropTypes.Text, supportedTypes))
				return null;
			if (DragDropOptions.ObjectName.Equals(option) && UIServices.DragAndDrop.HasObjects(e.Data))
				return new DropResult(string.Join("\n", UIServices.DragAndDrop.GetObjects(e.Data).Select(o => o.Name)), DragDropTypes.Text);
			if (DragDropOptions.Text.Equals(option) && e.Data.GetDataPresent(DataFormats.Text))
				return new DropResult(e.Data.GetData(DataFormats.Text), DragDropTypes.Text);
			return null;
		}

		public abstract class DragDropOptions
		{
			// Made for this build; nothing in the tree gives these options' ids.
			protected static DragDropOption m_ObjectName = new DragDropOption(new Guid("fae87bfc-6e73-4507-ab13-ccfb27854021"), "Object name");
			protected static DragDropOption m_Text = new DragDropOption(new Guid("5b0e53b9-0c8e-4d5a-9d43-3f3c1c0f6a21"), "Text");

			/// <summary>
			/// Drops the names of the dragged objects.
			/// </summary>
			public static DragDropOption ObjectName
			{
				get { return m_ObjectName; }
			}

			/// <summary>
			/// Drops the dragged text.
			/// </summary>
			public static DragDropOption Text
			{
				get { return m_Text; }
			}
		}

		/// <summary>
		/// The kinds of data a drop inserts: the host names those it takes (the text editor passes
		/// DataFormats.Text).
		/// </summary>
		public static class DragDropTypes
		{
			public const string Text = "Text";
			public const string Snippet = "Snippet";

			public static bool IsSuppported(string type, string[] supportedTypes)
			{
				return supportedTypes != null && Array.IndexOf(supportedTypes, type) >= 0;
			}

			public static bool IsAnySuppported(string[] types, string[] supportedTypes)
			{
				return types.Any(t => IsSuppported(t, supportedTypes));
			}

			/// <summary>
			/// A code snippet: its text, whose $id$ places are the declarations the user fills.
			/// </summary>
			public class CodeSnippetDefinition
			{
				public CodeSnippetDefinition()
				{
					Declarations = new List<Declaration>();
				}

				public CodeSnippetDefinition(string codeText) : this()
				{
					CodeText = codeText;
				}

				public string CodeText { get; set; }

				public IList<Declaration> Declarations { get; private set; }

				public class Declaration
				{
					public Declaration(string id, string defaultValue, string toolTip)
					{
						Id = id;
						Default = defaultValue;
						ToolTip = toolTip;
					}

					public string Id { get; private set; }

					public string Default { get; private set; }

					public string ToolTip { get; private set; }
				}
			}
		}
	}
}
