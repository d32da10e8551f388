/*
 * Converts structured data types (SDT) and transactions dragged onto a code editor into
 * data-provider source text, either as plain text or as a code snippet with editable placeholders.
 * GetDragDropOptions offers two extra options when the target accepts text or snippets. The
 * three-argument PerformDrop picks one of them, checking SDTs before transactions, and delegates
 * to the option-specific overload. That overload walks each dropped object's structure with the
 * recursive Append…Level writers, which share one StringBuilder. When exactly one object is
 * dropped, it may become the current DataProvider's output. Dropped transactions that are not
 * business components are then flagged or saved.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Language;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Common.Exceptions;

namespace Jalnora.TextEditor.RulesLanguage
{
	/// <summary>
	/// Extends the variables-aware base manager with SDT-to-DataProvider and
	/// Business-Component-to-DataProvider drops; any other option or data falls through to the base
	/// class.
	/// </summary>
	public class DataProviderDragDropManager : BaseDragDropManagerPlusVariables
	{
		/// <summary>
		/// Yields the base options first, then adds SDTToDP and/or BCToDP. Both can be offered at
		/// once if the drag data holds both kinds of object.
		/// </summary>
		public override IEnumerable<DragDropOption> GetDragDropOptions(DragEventArgs e, string[] supportedTypes)
		{
			foreach (DragDropOption item in base.GetDragDropOptions(e, supportedTypes))
			{
				yield return item;
			}
			// The extra options make sense only when the drop target accepts text or snippets,
			// since that is all these drops produce.
			if (DragDropTypes.IsAnySuppported(new string[]
			{
				DragDropTypes.Text,
				DragDropTypes.Snippet
			}, supportedTypes))
			{
				if (UIServices.DragAndDrop.HasObjects<SDT>(e.Data))
				{
					yield return DragDropOptions.SDTToDP;
				}
				if (UIServices.DragAndDrop.HasObjects<Transaction>(e.Data))
				{
					yield return DragDropOptions.BCToDP;
				}
			}
		}

		/// <summary>
		/// Default drop without a chosen option: SDT data takes precedence over transactions, so
		/// mixed data is handled as an SDT drop.
		/// </summary>
		public override DropResult PerformDrop(DragEventArgs e, string[] supportedTypes, ICodeDocument document)
		{
			if (DragDropTypes.IsAnySuppported(new string[]
			{
				DragDropTypes.Text,
				DragDropTypes.Snippet
			}, supportedTypes))
			{
				if (UIServices.DragAndDrop.HasObjects<SDT>(e.Data))
				{
					return this.PerformDrop(e, supportedTypes, document, DragDropOptions.SDTToDP);
				}
				if (UIServices.DragAndDrop.HasObjects<Transaction>(e.Data))
				{
					return this.PerformDrop(e, supportedTypes, document, DragDropOptions.BCToDP);
				}
			}
			return base.PerformDrop(e, supportedTypes, document);
		}

		/// <summary>
		/// Option-specific drop. Each branch rechecks the data and the supported types, so an
		/// option that does not apply reaches the base call at the end rather than producing empty
		/// text.
		/// </summary>
		public override DropResult PerformDrop(DragEventArgs e, string[] supportedTypes, ICodeDocument document, DragDropOption option)
		{
			if (DragDropOptions.SDTToDP.Equals(option))
			{
				if (UIServices.DragAndDrop.HasObjects<SDT>(e.Data))
				{
					if (DragDropTypes.IsAnySuppported(new string[]
					{
						DragDropTypes.Text,
						DragDropTypes.Snippet
					}, supportedTypes))
					{
						// sdtIndex numbers the dropped SDTs from 1 and becomes part of each
						// placeholder name, keeping placeholders from different SDTs distinct.
						int sdtIndex = 1;
						StringBuilder builder = new StringBuilder();
						SDT outputSdt = null;
						if (DragDropTypes.IsSuppported(DragDropTypes.Snippet, supportedTypes))
						{
							DragDropTypes.CodeSnippetDefinition snippetDefinition = new DragDropTypes.CodeSnippetDefinition();
							foreach (SDT sdt in UIServices.DragAndDrop.GetObjects<SDT>(e.Data))
							{
								// outputSdt survives only for a single dropped SDT. For SDTs A
								// then B, A sets it and B clears it, and nothing sets it again.
								// Two blank lines separate consecutive SDT blocks.
								if (sdtIndex != 1)
								{
									builder.AppendLine();
									builder.AppendLine();
									outputSdt = null;
								}
								else
								{
									outputSdt = sdt;
								}
								// The writer is a lazy iterator that appends to builder while it
								// is enumerated, so this loop must run to completion before
								// builder.ToString() is read. sdtIndex++ passes the current number
								// and then advances it.
								foreach (DragDropTypes.CodeSnippetDefinition.Declaration declaration in DataProviderDragDropManager.AppendSDTLevelToDPSnippet(builder, sdt.SDTStructure.Root, sdtIndex++, 0))
								{
									snippetDefinition.Declarations.Add(declaration);
								}
							}
							snippetDefinition.CodeText = builder.ToString();
							DropResult result = new DropResult(snippetDefinition, DragDropTypes.Snippet);
							if (outputSdt != null)
							{
								DataProviderDragDropManager.SetDataProviderOutput(document, new KBObjectReference(outputSdt));
							}
							return result;
						}
						// Plain-text path, used when snippets are not supported. Here the index is
						// only compared, so the increment happens inside the condition.
						foreach (SDT sdt in UIServices.DragAndDrop.GetObjects<SDT>(e.Data))
						{
							if (sdtIndex++ != 1)
							{
								builder.AppendLine();
								builder.AppendLine();
								outputSdt = null;
							}
							else
							{
								outputSdt = sdt;
							}
							DataProviderDragDropManager.AppendSDTLevelToDPText(builder, sdt.SDTStructure.Root, 0);
						}
						DropResult textResult = new DropResult(builder.ToString(), DragDropTypes.Text);
						if (outputSdt != null)
						{
							DataProviderDragDropManager.SetDataProviderOutput(document, new KBObjectReference(outputSdt));
						}
						return textResult;
					}
				}
			}
			else if (DragDropOptions.BCToDP.Equals(option) && UIServices.DragAndDrop.HasObjects<Transaction>(e.Data) && DragDropTypes.IsAnySuppported(new string[]
			{
				DragDropTypes.Text,
				DragDropTypes.Snippet
			}, supportedTypes))
			{
				int bcIndex = 1;
				StringBuilder bcBuilder = new StringBuilder();
				Transaction outputTransaction = null;
				// Collects dropped transactions that are not yet business components, to be
				// handled after the text is built.
				List<Transaction> list = new List<Transaction>();
				if (DragDropTypes.IsSuppported(DragDropTypes.Snippet, supportedTypes))
				{
					DragDropTypes.CodeSnippetDefinition bcSnippetDefinition = new DragDropTypes.CodeSnippetDefinition();
					foreach (Transaction transaction in UIServices.DragAndDrop.GetObjects<Transaction>(e.Data))
					{
						if (!transaction.IsBusinessComponent)
						{
							list.Add(transaction);
						}
						if (bcIndex != 1)
						{
							bcBuilder.AppendLine();
							bcBuilder.AppendLine();
							outputTransaction = null;
						}
						else
						{
							outputTransaction = transaction;
						}
						foreach (DragDropTypes.CodeSnippetDefinition.Declaration declaration in DataProviderDragDropManager.AppendBCLevelToDPSnippet(bcBuilder, transaction.Structure.Root, bcIndex++, 0))
						{
							bcSnippetDefinition.Declarations.Add(declaration);
						}
					}
					bcSnippetDefinition.CodeText = bcBuilder.ToString();
					DropResult snippetResult = new DropResult(bcSnippetDefinition, DragDropTypes.Snippet);
					if (outputTransaction != null)
					{
						DataProviderDragDropManager.SetDataProviderOutput(document, new KBObjectReference(outputTransaction));
					}
					// A pending transaction that is open in an editor gets the property set on the
					// editor's copy and is marked dirty, leaving the save to the user. One that is
					// not open is saved directly. A save failure goes to ExceptionManager, so one
					// bad save does not stop the others or the drop.
					foreach (Transaction pending in list)
					{
						IGxDocument gxDocument;
						if (UIServices.DocumentManager.IsOpenDocument(pending, out gxDocument))
						{
							Transaction openTransaction = gxDocument.Object as Transaction;
							if (openTransaction != null)
							{
								openTransaction.SetPropertyValue("idISBUSINESSCOMPONENT", true);
								gxDocument.Dirty = true;
							}
						}
						else
						{
							try
							{
								UIServices.Objects.Save(pending);
							}
							catch (Exception ex)
							{
								ExceptionManager.HandleException(ex);
							}
						}
					}
					return snippetResult;
				}
				// Text counterpart of the snippet loop above, with the same separator,
				// single-output and pending-list rules.
				foreach (Transaction transaction in UIServices.DragAndDrop.GetObjects<Transaction>(e.Data))
				{
					if (!transaction.IsBusinessComponent)
					{
						list.Add(transaction);
					}
					if (bcIndex++ != 1)
					{
						bcBuilder.AppendLine();
						bcBuilder.AppendLine();
						outputTransaction = null;
					}
					else
					{
						outputTransaction = transaction;
					}
					DataProviderDragDropManager.AppendBCLevelToDPText(bcBuilder, transaction.Structure.Root, 0);
				}
				DropResult bcTextResult = new DropResult(bcBuilder.ToString(), DragDropTypes.Text);
				if (outputTransaction != null)
				{
					DataProviderDragDropManager.SetDataProviderOutput(document, new KBObjectReference(outputTransaction));
				}
				foreach (Transaction pending in list)
				{
					IGxDocument openDocument;
					if (UIServices.DocumentManager.IsOpenDocument(pending, out openDocument))
					{
						Transaction openTransaction = openDocument.Object as Transaction;
						if (openTransaction != null)
						{
							openTransaction.SetPropertyValue("idISBUSINESSCOMPONENT", true);
							openDocument.Dirty = true;
						}
					}
					else
					{
						try
						{
							UIServices.Objects.Save(pending);
						}
						catch (Exception saveException)
						{
							ExceptionManager.HandleException(saveException);
						}
					}
				}
				return bcTextResult;
			}
			// Reached for options this class does not own, or when the data or target types do not
			// fit.
			return base.PerformDrop(e, supportedTypes, document, option);
		}

		/// <summary>
		/// Sets OutputSDT only when the document exposes an ICurrentObjectProvider whose object is
		/// a DataProvider, and only while that property still has its default, so a value the user
		/// chose is never overwritten.
		/// </summary>
		private static void SetDataProviderOutput(ICodeDocument document, KBObjectReference output)
		{
			ICurrentObjectProvider infoProvider = document.GetInfoProvider<ICurrentObjectProvider>();
			if (infoProvider != null)
			{
				DataProvider dataProvider = infoProvider.Object as DataProvider;
				if (dataProvider != null && dataProvider.IsPropertyDefault("OutputSDT"))
				{
					dataProvider.SetPropertyValue("OutputSDT", new DataProviderOutputReference(output));
				}
			}
		}

		/// <summary>
		/// Writes one SDT level as a brace block and yields one snippet declaration per item.
		/// Indentation rule: the name and its opening brace share an indent, and the contents go
		/// one tab deeper via the post-increment. For a non-collection root "Customer" at indent 0,
		/// it writes "Customer", "{", the items at one tab, then "}".
		/// </summary>
		private static IEnumerable<DragDropTypes.CodeSnippetDefinition.Declaration> AppendSDTLevelToDPSnippet(StringBuilder builder, SDTLevel level, int sdtIndex, int indentAmount)
		{
			builder.Append('\t', indentAmount);
			builder.AppendLine(level.Name);
			builder.Append('\t', indentAmount++);
			builder.AppendLine("{");
			// A collection level gets an extra inner block named by CollectionItemName, or "Item"
			// when that is empty, so its members appear per element.
			if (level.IsCollection)
			{
				builder.Append('\t', indentAmount);
				builder.AppendLine(string.IsNullOrEmpty(level.CollectionItemName) ? "Item" : level.CollectionItemName);
				builder.Append('\t', indentAmount++);
				builder.AppendLine("{");
			}
			for (int i = 0; i < level.Items.Count; i++)
			{
				SDTItem sdtItem = level.Items[i] as SDTItem;
				if (sdtItem != null)
				{
					if (sdtItem.IsCollection)
					{
						builder.Append('\t', indentAmount);
						builder.AppendLine(sdtItem.Name);
						builder.Append('\t', indentAmount++);
						builder.AppendLine("{");
					}
					// The placeholder id combines the SDT number and the item's FullName. With
					// index 2 and FullName "Name" it is "SDT2Name", written as "Name =
					// $SDT2Name$".
					string text = string.Format("SDT{0}{1}", sdtIndex, sdtItem.FullName);
					builder.Append('\t', indentAmount);
					builder.AppendLine(string.Format("{0} = ${1}$", sdtItem.IsCollection ? (string.IsNullOrEmpty(sdtItem.CollectionItemName) ? "Item" : sdtItem.CollectionItemName) : sdtItem.Name, text));
					// The declaration's default text is a comment built from the item's
					// description. Its tooltip says "for each" when the item is a collection.
					yield return new DragDropTypes.CodeSnippetDefinition.Declaration(text, string.Format("/*{0} value*/", sdtItem.Description), string.Format("The expression used as output value for{1} {0}.", sdtItem.Name, sdtItem.IsCollection ? " each" : string.Empty));
					if (sdtItem.IsCollection)
					{
						// Closes the per-item collection block, undoing the extra indent opened
						// above.
						builder.Append('\t', indentAmount = indentAmount - 1);
						builder.AppendLine("}");
					}
				}
				else
				{
					// Items that are neither SDTItem nor SDTLevel are skipped.
					SDTLevel childLevel = level.Items[i] as SDTLevel;
					if (childLevel != null)
					{
						// A nested level is written at the current depth, and its declarations are
						// passed up so the caller sees one flat sequence.
						foreach (DragDropTypes.CodeSnippetDefinition.Declaration declaration in DataProviderDragDropManager.AppendSDTLevelToDPSnippet(builder, childLevel, sdtIndex, indentAmount))
						{
							yield return declaration;
						}
					}
				}
			}
			if (level.IsCollection)
			{
				builder.Append('\t', indentAmount = indentAmount - 1);
				builder.AppendLine("}");
			}
			builder.Append('\t', indentAmount = indentAmount - 1);
			builder.Append("}");
			// Back at indent 0, the outermost brace gets no trailing newline. The caller's blank
			// lines then separate objects without leaving a dangling line at the end.
			if (indentAmount != 0)
			{
				builder.AppendLine();
			}
		}

		/// <summary>
		/// Same layout as the snippet writer, but each assignment is left empty ("Name = ") for the
		/// user to fill in, and no declarations are produced.
		/// </summary>
		private static void AppendSDTLevelToDPText(StringBuilder builder, SDTLevel level, int indentAmount)
		{
			builder.Append('\t', indentAmount);
			builder.AppendLine(level.Name);
			builder.Append('\t', indentAmount++);
			builder.AppendLine("{");
			if (level.IsCollection)
			{
				builder.Append('\t', indentAmount);
				builder.AppendLine(string.IsNullOrEmpty(level.CollectionItemName) ? "Item" : level.CollectionItemName);
				builder.Append('\t', indentAmount++);
				builder.AppendLine("{");
			}
			for (int i = 0; i < level.Items.Count; i++)
			{
				SDTItem sdtItem = level.Items[i] as SDTItem;
				if (sdtItem != null)
				{
					if (sdtItem.IsCollection)
					{
						builder.Append('\t', indentAmount);
						builder.AppendLine(sdtItem.Name);
						builder.Append('\t', indentAmount++);
						builder.AppendLine("{");
					}
					builder.Append('\t', indentAmount);
					builder.AppendLine(string.Format("{0} = ", sdtItem.IsCollection ? (string.IsNullOrEmpty(sdtItem.CollectionItemName) ? "Item" : sdtItem.CollectionItemName) : sdtItem.Name));
					if (sdtItem.IsCollection)
					{
						builder.Append('\t', indentAmount = indentAmount - 1);
						builder.AppendLine("}");
					}
				}
				else
				{
					SDTLevel childLevel = level.Items[i] as SDTLevel;
					if (childLevel != null)
					{
						DataProviderDragDropManager.AppendSDTLevelToDPText(builder, childLevel, indentAmount);
					}
				}
			}
			if (level.IsCollection)
			{
				builder.Append('\t', indentAmount = indentAmount - 1);
				builder.AppendLine("}");
			}
			builder.Append('\t', indentAmount = indentAmount - 1);
			builder.Append("}");
			if (indentAmount != 0)
			{
				builder.AppendLine();
			}
		}

		/// <summary>
		/// Writes a transaction level like the SDT writer, without collection wrappers. Attributes
		/// that are inferred, or that have a formula, are omitted, so only attributes that can take
		/// a value get assignments.
		/// </summary>
		private static IEnumerable<DragDropTypes.CodeSnippetDefinition.Declaration> AppendBCLevelToDPSnippet(StringBuilder builder, TransactionLevel level, int bcIndex, int indentAmount)
		{
			builder.Append('\t', indentAmount);
			builder.AppendLine(level.Name);
			builder.Append('\t', indentAmount++);
			builder.AppendLine("{");
			for (int i = 0; i < level.Items.Count; i++)
			{
				TransactionAttribute transactionAttribute = level.Items[i] as TransactionAttribute;
				if (transactionAttribute != null)
				{
					if (!transactionAttribute.IsInferred && transactionAttribute.Attribute.Formula == null)
					{
						// For example, the first dropped transaction with attribute CustomerId
						// gives the placeholder "BC1CustomerId", and its default text is the
						// attribute name.
						string text = "BC" + bcIndex + transactionAttribute.Name;
						builder.Append('\t', indentAmount);
						builder.AppendLine(string.Format("{0} = ${1}$", transactionAttribute.Name, text));
						yield return new DragDropTypes.CodeSnippetDefinition.Declaration(text, transactionAttribute.Name, string.Format("The expression used as output value for {0}.", transactionAttribute.Name));
					}
				}
				else
				{
					TransactionLevel transactionLevel = level.Items[i] as TransactionLevel;
					if (transactionLevel != null)
					{
						foreach (DragDropTypes.CodeSnippetDefinition.Declaration declaration in DataProviderDragDropManager.AppendBCLevelToDPSnippet(builder, transactionLevel, bcIndex, indentAmount))
						{
							yield return declaration;
						}
					}
				}
			}
			builder.Append('\t', indentAmount = indentAmount - 1);
			builder.Append("}");
			if (indentAmount != 0)
			{
				builder.AppendLine();
			}
		}

		/// <summary>
		/// Plain-text form, which assigns each attribute to itself ("CustomerId = CustomerId"). It
		/// uses the same attribute filter and indentation as the snippet writer.
		/// </summary>
		private static void AppendBCLevelToDPText(StringBuilder builder, TransactionLevel level, int indentAmount)
		{
			builder.Append('\t', indentAmount);
			builder.AppendLine(level.Name);
			builder.Append('\t', indentAmount++);
			builder.AppendLine("{");
			for (int i = 0; i < level.Items.Count; i++)
			{
				TransactionAttribute transactionAttribute = level.Items[i] as TransactionAttribute;
				if (transactionAttribute != null)
				{
					if (!transactionAttribute.IsInferred && transactionAttribute.Attribute.Formula == null)
					{
						builder.Append('\t', indentAmount);
						builder.AppendLine(string.Format("{0} = {0}", transactionAttribute.Name));
					}
				}
				else
				{
					TransactionLevel transactionLevel = level.Items[i] as TransactionLevel;
					if (transactionLevel != null)
					{
						DataProviderDragDropManager.AppendBCLevelToDPText(builder, transactionLevel, indentAmount);
					}
				}
			}
			builder.Append('\t', indentAmount = indentAmount - 1);
			builder.Append("}");
			if (indentAmount != 0)
			{
				builder.AppendLine();
			}
		}

		/// <summary>
		/// Holds the two option instances. PerformDrop compares a requested option against them
		/// with Equals.
		/// </summary>
		public abstract class DragDropOptions : BaseDragDropManager.DragDropOptions
		{
			public static DragDropOption SDTToDP
			{
				get
				{
					return DataProviderDragDropManager.DragDropOptions.m_SDTToDP;
				}
			}

			public static DragDropOption BCToDP
			{
				get
				{
					return DataProviderDragDropManager.DragDropOptions.m_BCToDP;
				}
			}

			/// <summary>
			/// Each option is built from a fixed Guid and a display name.
			/// </summary>
			protected static DragDropOption m_SDTToDP = new DragDropOption(new Guid("937fbec3-11cd-45c3-a960-e0c1c1f6595b"), "SDT to DataProvider code");

			protected static DragDropOption m_BCToDP = new DragDropOption(new Guid("C6B904EB-12AC-48e7-BD2C-932F0582041B"), "Business Component to DataProvider code");
		}
	}
}
