/*
 * Shows a per-line blame for a tree-structured part: each node of the blamed part is given the
 * revision where it last changed, with that revision's number, author, colour and tooltip.
 * CreateFrame builds the two panes and stores the starting revision. AddRevisionToBlame then
 * compares each further revision with the blamed part, and lines found changed are credited to the
 * revision handled just before it. AllRevisionsLoaded gives every remaining line to the last
 * revision handled. SetBlamedRevision clears the shared maps and replays the stored revisions from
 * a chosen start, and the pane callbacks read those maps to paint, label and tooltip each line.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Comparer;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.FrameworkDE.Comparer.Controls;
using Jalnora.Architecture.UI.Framework.Services.Comparer;
using System.Drawing;
using Jalnora.Architecture.UI.Framework.Services;
using System.Windows.Forms;
using Jalnora.FrameworkDE.Resources;

namespace Jalnora.FrameworkDE.Comparer
{
	public class StructBlameView : BlameView
	{
		#region HelperClasses
		//Keeps track of the data we need for each revision we blame
		internal class StructBlameRevisionData
		{
			public string Tooltip { get; private set; }
			public string RevisionColumnLabel { get; private set; }
			public string AuthorColumnLabel { get; private set; }
            public Brush Brush { get; private set; }
			public BlameRevisionInfo Info { get; private set; }
            public KBObjectPart Part { get; private set; }
            public DiffViewLines StructAsLeft { get; set; }
            public DiffViewLines StructAsRight { get; set; }

            /// <summary>
            /// Computes the display strings and a solid brush from the revision colour once, so
            /// painting and tooltips read them from m_RevisionData without rebuilding them per
            /// line.
            /// </summary>
            public StructBlameRevisionData(BlameRevisionInfo info, KBObjectPart part)
            {
                Info = info;
                Part = part;
                Tooltip = BlameRevisionTextHelper.GetToolTipStructEditor(info);
                AuthorColumnLabel = BlameRevisionTextHelper.getUserNameOnly(info);
                RevisionColumnLabel = info.RevisionId.ToString();
                Brush = new SolidBrush(info.Color);
            }
        }
        #endregion

        /// <summary>
        /// The part whose nodes form the lines being blamed; SetBlamedRevision replaces it with a
        /// stored revision's part.
        /// </summary>
        private KBObjectPart m_BlamedPart;
		private BlameControl<StructBlamePane> m_BlameControl;
		private IStructDiffHelper m_DiffHelper;

		/// <summary>
		/// Running 1-based preorder counter over the blamed part's nodes during one UpdateBlameView
		/// pass; it is shared across the recursive UpdatePanesFromNodes calls so nested nodes get
		/// consecutive numbers.
		/// </summary>
		private int m_LineNumber;
		/// <summary>
		/// Upper bound of the lines AllRevisionsLoaded checks, taken from the root node
		/// collection's Size in LoadFrame.
		/// </summary>
		private int m_TotalNodes;
        /// <summary>
        /// Revision that changed lines are credited to; while a revision is compared it still holds
        /// the one handled before, so a difference found against an older revision goes to its
        /// newer successor.
        /// </summary>
        private int m_PreviousProcessedRevisionId;
        private int m_CurrentlyProcessingRevisionId;

        /// <summary>
        /// Cached data per revision id; UpdatePanesFromNodes, AllRevisionsLoaded and the providers
        /// index it directly, so the id in m_PreviousProcessedRevisionId must already be stored.
        /// </summary>
        private readonly Dictionary<int, StructBlameRevisionData> m_RevisionData;
        /// <summary>
        /// Line number to the revision compared against and that line's older content, read by
        /// PreviousLineContent and CustomDetailLineNumberProvider.
        /// </summary>
        private readonly Dictionary<int, KeyValuePair<int, DiffViewLine>> m_PreviousLine = new Dictionary<int, KeyValuePair<int, DiffViewLine>>();
        /// <summary>
        /// Line number to credited revision id; a key here means the line is settled and later
        /// comparisons skip it.
        /// </summary>
        private readonly Dictionary<int, int> m_LineRevisionMapping;
		
		#region Constructors
		/// <summary>
		/// Blames a single part by passing it as both sides.
		/// </summary>
		public StructBlameView(KBObjectPart doc, IStructDiffHelper diffHelper, string name) : this(doc, doc, diffHelper, name)
		{
		}

		/// <summary>
		/// Only right becomes the blamed part; highlighted and marked revisions start at -1,
		/// meaning none.
		/// </summary>
		public StructBlameView(KBObjectPart left, KBObjectPart right, IStructDiffHelper diffHelper, string name)
			: base(name)
		{
			m_BlamedPart = right;
            m_DiffHelper = diffHelper;
            m_RevisionData = new Dictionary<int, StructBlameRevisionData>();
			m_LineRevisionMapping = new Dictionary<int, int>();
            m_HighlightBrush = new SolidBrush(Color.LightBlue);
            m_MarkedBrush = new SolidBrush(Color.SkyBlue);
            m_HighlightedRevision = -1;
            m_MarkedRevision = -1;
            m_CurrentlyProcessingRevisionId = -1;
        }		
		#endregion

		#region Implementation of BlameView
		public override System.Windows.Forms.Control Control
		{
			get { return m_BlameControl; }
		}

		/// <summary>
		/// Compares before storing this revision and before advancing
		/// m_PreviousProcessedRevisionId, so changes are credited to the previously handled
		/// revision, whose data is already stored. Adding the same revision id twice makes
		/// Dictionary.Add throw.
		/// </summary>
		public override bool AddRevisionToBlame(IGxDocumentPart newPart, Jalnora.Architecture.UI.Framework.Services.Comparer.BlameRevisionInfo revisionInfo)
		{
            StructBlameRevisionData structBlameRevisionData = new StructBlameRevisionData(revisionInfo, newPart.Part);
            m_CurrentlyProcessingRevisionId = revisionInfo.RevisionId;
			UpdateBlameView(newPart.Part);
            m_RevisionData.Add(revisionInfo.RevisionId, structBlameRevisionData);
			m_PreviousProcessedRevisionId = revisionInfo.RevisionId;
			return true;
		}

		#region SetRevisionMethods
		/// <summary>
		/// After CompareStructNodes, the blamed part's nodes are walked beside the given part's
		/// nodes; the arguments are crossed, so the first sequence walked is the blamed part.
		/// Resetting m_LineNumber restarts numbering at 1 for every revision.
		/// </summary>
		private bool UpdateBlameView(KBObjectPart part)
		{
			StructNodes blamedNodes = m_DiffHelper.GetNodes(part);
			StructNodes previousNodes = m_DiffHelper.GetNodes(m_BlamedPart);

			UIServices.Comparer.CompareStructNodes(blamedNodes, previousNodes);

			m_LineNumber = 0;
			DiffViewLines modifiedLines = new DiffViewLines(DiffViewPart.Left);
			UpdatePanesFromNodes(previousNodes, blamedNodes, m_BlameControl.LeftPane, modifiedLines);
			m_BlameControl.LeftPane.Invalidate();
			m_BlameControl.RightPane.Invalidate();
			return true;
		}

		public override void SetBlamedRevision(int revisionId)
		{
			m_PreviousProcessedRevisionId = revisionId;

			// The locals are swapped against the control's panes and LoadFrame below receives them
			// crossed again, so the control's left pane still gets the placeholder lines and its
			// right pane the real nodes.
			StructBlamePane leftPane = m_BlameControl.RightPane;
			StructBlamePane rightPane = m_BlameControl.LeftPane;

			leftPane.Clear();
			rightPane.Clear();
			m_PreviousLine.Clear();
			m_LineRevisionMapping.Clear();
			Action action = () => m_BlameControl.Overview.UpdateAll();
			UIServices.Environment.Invoke(action);
			StructBlameRevisionData revisionToBlame;
			// An unknown revisionId leaves m_BlamedPart as it was and the panes cleared; the
			// replay below still runs.
			if (m_RevisionData.TryGetValue(revisionId, out revisionToBlame))
			{
				m_BlamedPart = revisionToBlame.Part;
				LoadFrame(rightPane, leftPane);
			}

			m_BlameControl.Clear();
			// Newest first, so each revision is compared right after its successor. Example:
			// stored 2, 4, 5 with revisionId 5 replays 4 then 2; differences against 4 go to 5,
			// those against 2 go to 4, and AllRevisionsLoaded gives the rest to 2.
			IEnumerable<int> previousRevisions = m_RevisionData.Keys.OrderByDescending(num => num);
			StructBlameRevisionData revisionData;
			foreach (int previousRevision in previousRevisions)
			{
				if (previousRevision < revisionId && m_RevisionData.TryGetValue(previousRevision, out revisionData))
				{
                    m_CurrentlyProcessingRevisionId = revisionData.Info.RevisionId;
					UpdateBlameView(revisionData.Part);
					m_PreviousProcessedRevisionId = revisionData.Info.RevisionId;
				}
			}
			AllRevisionsLoaded();
		}

		/// <summary>
		/// Credits every line still unattributed to m_PreviousProcessedRevisionId, which after a
		/// full pass is the last revision handled, and labels those lines in the left pane.
		/// </summary>
		public override void AllRevisionsLoaded()
		{
			List<int> lineNumbersAsList = new List<int>();
			for (int lineNum = 1; lineNum <= m_TotalNodes; lineNum++)
			{
				if (!LineAlreadyProcessed(lineNum))
				{
					lineNumbersAsList.Add(lineNum);
					m_LineRevisionMapping.Add(lineNum, m_PreviousProcessedRevisionId);
				}
			}

			BlameRevisionInfo revisionInfo = m_RevisionData[m_PreviousProcessedRevisionId].Info;
			string[] args = new[] { revisionInfo.RevisionId.ToString(), BlameRevisionTextHelper.getUserNameOnly(revisionInfo) };
			m_BlameControl.LeftPane.UpdateNodesData(lineNumbersAsList, args);
			m_BlameControl.RightPane.Invalidate();
			m_BlameControl.Overview.UpdateAll();
		}

		/// <summary>
		/// Must run before AddRevisionToBlame and SetBlamedRevision, since it creates
		/// m_BlameControl, which they use, and stores the starting revision under the current
		/// m_BlamedPart so the first comparison can look it up.
		/// </summary>
		public override void CreateFrame(BlameRevisionInfo revisionInfo)
		{
			m_PreviousProcessedRevisionId = revisionInfo.RevisionId;
			StructBlameRevisionData revisionData = new StructBlameRevisionData(revisionInfo, m_BlamedPart);
			m_RevisionData.Add(revisionInfo.RevisionId, revisionData);

			DiffColumn[] columns = new DiffColumn[2] { 
                new DiffColumn("#", 25),
                new DiffColumn(Messages.BlameAuthor, 100) };

			// Only the left pane gets tooltips and the highlight callback; the right pane shows
			// the helper's own columns.
			StructBlamePane leftPane = new StructBlamePane(DiffViewPart.Left, columns, m_DiffHelper.ShowColumnsHeader, true, BrushProvider, ToolTipProvider, UpdateHighlight);
			StructBlamePane rightPane = new StructBlamePane(DiffViewPart.Right, m_DiffHelper.Columns, m_DiffHelper.ShowColumnsHeader, false, BrushProvider, null, null);

			LoadFrame(leftPane, rightPane);

			m_BlameControl = new BlameControl<StructBlamePane>(leftPane, rightPane, ColorProvider, true, PreviousLineContent, CustomDetailLineNumberProvider);
			m_BlameControl.Dock = DockStyle.Fill;
			m_BlameControl.ResumeLayout(false);
		}

		/// <summary>
		/// Receives a 0-based index and shifts it to the 1-based line keys. The current line shows
		/// its credited revision, otherwise the revision it was compared against; index 2 with
		/// mapping 3→5 gives "# 5". Unknown lines get a single space.
		/// </summary>
		private string CustomDetailLineNumberProvider(int lineNumber, bool currentLine)
		{
			lineNumber++;
			if (currentLine)
			{
				if (m_LineRevisionMapping.ContainsKey(lineNumber))
				{
					return "# " + m_LineRevisionMapping[lineNumber].ToString();
				}
			}
			else
			{
				if (m_PreviousLine.ContainsKey(lineNumber))
				{
					return "# " + m_PreviousLine[lineNumber].Key.ToString();
				}
			}

			return " ";
		}

		/// <summary>
		/// Returns the saved older content for the line, or a blank Added placeholder when none was
		/// saved, as for added lines with no counterpart in the older revision.
		/// </summary>
		private DiffViewLine PreviousLineContent(int lineNumber)
		{
			lineNumber++;
			if (m_PreviousLine.ContainsKey(lineNumber))
			{
				return m_PreviousLine[lineNumber].Value;
			}

			return new DiffViewLine(new DiffViewLines(DiffViewPart.Left), "  ", 99, NodeType.Added);
		}

        /// <summary>
        /// Revision ids, -1 meaning none; highlighted follows hovering, marked is toggled when
        /// persistMarking is set.
        /// </summary>
        private int m_HighlightedRevision;
        private int m_MarkedRevision;
		private Brush m_HighlightBrush;
		private Brush m_MarkedBrush;

		/// <summary>
		/// Returns false only when hovering a line whose revision is already highlighted or marked.
		/// With persistMarking, choosing the marked revision again unmarks it. A line with no
		/// credited revision clears the highlight but keeps the mark.
		/// </summary>
		private bool UpdateHighlight(int revisionLine, bool persistMarking)
		{
            int revisionIndex;
            if (m_LineRevisionMapping.TryGetValue(revisionLine, out revisionIndex))
            {
                if (persistMarking)
                {
                    if (revisionIndex == m_MarkedRevision)
                    {
                        m_MarkedRevision = -1;
                    }
                    else
                    {
                        m_MarkedRevision = revisionIndex;
                    }
                }
                else
                {
                    if (revisionIndex == m_MarkedRevision ||
                       revisionIndex == m_HighlightedRevision)
                    {
                        return false;
                    }

                    m_HighlightedRevision = revisionIndex;
                }
            }
            else
            {
                m_HighlightedRevision = -1;
            }

			return true;
		}

		/// <summary>
		/// Rebuilds both panes from m_BlamedPart's nodes and records their count for
		/// AllRevisionsLoaded.
		/// </summary>
		private void LoadFrame(StructBlamePane leftPane, StructBlamePane rightPane)
		{
			StructNodes nodes = m_DiffHelper.GetNodes(m_BlamedPart);
			m_TotalNodes = nodes.Size;
			LoadPanesFromNodes(nodes, leftPane, rightPane);

			leftPane.ExpandAll();
			rightPane.ExpandAll();
		}

		/// <summary>
		/// Walks the blamed part's nodes paired by position with the older part's. An Added or
		/// Modified line not yet settled is credited to m_PreviousProcessedRevisionId and its older
		/// content saved under m_CurrentlyProcessingRevisionId; Added saves the older node's text,
		/// Modified a blank.
		/// </summary>
		private void UpdatePanesFromNodes(IEnumerable<StructNode> nodes, IEnumerable<StructNode> previousNodes, StructBlamePane leftPane, DiffViewLines modifiedLines)
		{
			List<int> lineNumbersAsList = new List<int>();
			// We compare the node with its previous entry
			using (IEnumerator<StructNode> previousEnumerator = previousNodes.GetEnumerator())
			using (IEnumerator<StructNode> enumerator = nodes.GetEnumerator())
			{
				StructNode node = MoveNext(enumerator);
				StructNode previousNode = MoveNext(previousEnumerator);
				while (node != null)
				{
					// We count the lines to be able to show "#" and "Author" info in detail mode
					m_LineNumber++;
					if (node.NodeType == NodeType.Added || node.NodeType == NodeType.Modified)
					{
						if (!LineAlreadyProcessed(m_LineNumber))
						{
							lineNumbersAsList.Add(m_LineNumber);
							if (node.NodeType == NodeType.Added)
							{
								if (previousNode != null)
								{
									// Extended info is used only when the blamed node asks for it;
									// otherwise the older node's key.
									var info = node.ShowExtendedInfo ? previousNode.ExtendedInfo : new StringInfo(previousNode.Key);
									m_PreviousLine.Add(m_LineNumber, new KeyValuePair<int, DiffViewLine>(m_CurrentlyProcessingRevisionId, new DiffViewLine(modifiedLines, info.ToString(), m_LineNumber, NodeType.Added)));
								}
							}
							else
							{
								m_PreviousLine.Add(m_LineNumber, new KeyValuePair<int, DiffViewLine>(m_CurrentlyProcessingRevisionId, new DiffViewLine(modifiedLines, " ", m_LineNumber, NodeType.Modified)));
							}
							modifiedLines.AddLine(new StringInfo(node.Key), m_LineNumber, NodeType.Added);
							m_LineRevisionMapping.Add(m_LineNumber, m_PreviousProcessedRevisionId);
						}
						else
						{
							modifiedLines.AddLine(new StringInfo(node.Key), m_LineNumber, NodeType.Unchanged);
						}
					}
					else
					{
						// We must add these lines to the lines object so that the line numbers are kept in sync.
						// Otherwise when we try to access previous lines it gets all numbers wrong
						modifiedLines.AddLine(new StringInfo(node.Key), m_LineNumber, NodeType.Unchanged);
					}

					// Children are paired only when both nodes have Size greater than one;
					// otherwise the blamed node's children are walked alone.
					if (node.Size > 1 && previousNode != null && previousNode.Size > 1)
					{
						UpdatePanesFromNodes(node.Nodes, previousNode.Nodes, leftPane, modifiedLines);
					}
					else if (node.Size > 1)
					{
						UpdatePanesFromNodes(node.Nodes, leftPane, modifiedLines);
					}

					// Both enumerators advance together, so pairing stays positional; once the
					// older sequence ends, previousNode stays null.
					node = MoveNext(enumerator);
					previousNode = MoveNext(previousEnumerator);
				}
			}

			// We update our revisions line for each node in our pane
			BlameRevisionInfo revisionInfo = m_RevisionData[m_PreviousProcessedRevisionId].Info;
			string[] args = new[] { revisionInfo.RevisionId.ToString(), BlameRevisionTextHelper.getUserNameOnly(revisionInfo) };
			// Each recursion level labels its own newly credited lines with the revision number
			// and author, then refreshes the overview.
			leftPane.UpdateNodesData(lineNumbersAsList, args);
			m_BlameControl.Overview.UpdateAll();
		}

		/// <summary>
		/// Same walk with no older counterpart: each unsettled Added or Modified line is credited
		/// to m_PreviousProcessedRevisionId and gets a blank Modified entry in m_PreviousLine keyed
		/// by that same revision.
		/// </summary>
		private void UpdatePanesFromNodes(IEnumerable<StructNode> nodes, StructBlamePane leftPane, DiffViewLines modifiedLines)
		{
			List<int> lineNumbersAsList = new List<int>();
			using (IEnumerator<StructNode> enumerator = nodes.GetEnumerator())
			{
				StructNode node = MoveNext(enumerator);
				while (node != null)
				{
					// We count the lines to be able to show "#" and "Author" info in detail mode
					m_LineNumber++;
					if (node.NodeType == NodeType.Added || node.NodeType == NodeType.Modified)
					{
						if (!LineAlreadyProcessed(m_LineNumber))
						{
							lineNumbersAsList.Add(m_LineNumber);
								m_PreviousLine.Add(m_LineNumber, new KeyValuePair<int, DiffViewLine>(m_PreviousProcessedRevisionId, new DiffViewLine(modifiedLines, " ", m_LineNumber, NodeType.Modified)));
							modifiedLines.AddLine(new StringInfo(node.Key), m_LineNumber, NodeType.Added);
							m_LineRevisionMapping.Add(m_LineNumber, m_PreviousProcessedRevisionId);
						}
						else
						{
							modifiedLines.AddLine(new StringInfo(node.Key), m_LineNumber, NodeType.Unchanged);
						}
					}
					else
					{
						// We must add these lines to the lines object so that the line numbers are kept in sync.
						// Otherwise when we try to access previous lines it gets all numbers wrong
						modifiedLines.AddLine(new StringInfo(node.Key), m_LineNumber, NodeType.Unchanged);
					}

					if (node.Size > 1)
					{
						UpdatePanesFromNodes(node.Nodes, leftPane, modifiedLines);
					}

					node = MoveNext(enumerator);
				}
			}

			// We update our revisions line for each node in our pane
			BlameRevisionInfo revisionInfo = m_RevisionData[m_PreviousProcessedRevisionId].Info;
			string[] args = new[] { revisionInfo.RevisionId.ToString(), BlameRevisionTextHelper.getUserNameOnly(revisionInfo) };
			leftPane.UpdateNodesData(lineNumbersAsList, args);
			m_BlameControl.Overview.UpdateAll();
		}

		/// <summary>
		/// Adds lines in the same preorder as the blame walk, so pane line n matches m_LineNumber
		/// n. The left pane gets a placeholder with the node's name and base key but empty text;
		/// only the right pane opens a level for children, closed in finally even if loading
		/// throws.
		/// </summary>
		private void LoadPanesFromNodes(IEnumerable<StructNode> nodes, StructBlamePane leftPane, StructBlamePane rightPane)
		{
			using (IEnumerator<StructNode> enumerator = nodes.GetEnumerator())
			{
				StructNode node = MoveNext(enumerator);
				while (node != null)
				{
					StructNode dummyInfo = new StructNode(node.Name, node.BaseKey, "", "");
					leftPane.AddLine(dummyInfo);
					rightPane.AddLine(node);
					if (node.Size > 1)
					{
						rightPane.AddLevel();
						try
						{
							LoadPanesFromNodes(node.Nodes, leftPane, rightPane);
						}
						finally
						{
							rightPane.EndLevel();
						}
					}
					node = MoveNext(enumerator);
				}
			}
		}

		/// <summary>
		/// Returns null at the end of the sequence, which the loops use as their stop condition.
		/// </summary>
		private static StructNode MoveNext(IEnumerator<StructNode> enumerator)
		{
			if (!enumerator.MoveNext())
			{
				return null;
			}
			return enumerator.Current;
		}

		//Checks whether we already made a blame on the specified line
		private bool LineAlreadyProcessed(int lineNumber)
		{
			return m_LineRevisionMapping.ContainsKey(lineNumber);
		}
		#endregion

		/// <summary>
		/// Returns at once after the first release, so repeated calls do nothing.
		/// </summary>
		public override void Release()
		{
			if (m_BlameControl == null)
				return;
			m_BlameControl.Release();
			m_BlameControl.Dispose();
			m_BlameControl = null;
			m_DiffHelper = null;
		}

		public override void OnColorChanged()
		{
			if (m_BlameControl != null)
			{
				m_BlameControl.OnColorChanged();
			}
		}

		#endregion

		/// <summary>
		/// Uses the credited revision's colour, else the colour of the back brush for the line's
		/// edit type.
		/// </summary>
		private Color ColorProvider(DiffViewLine dLine)
		{
			if (m_LineRevisionMapping.ContainsKey(dLine.Number))
			{
				int revisionIndex = m_LineRevisionMapping[dLine.Number];
				return m_RevisionData[revisionIndex].Info.Color;
			}

			Brush brush = UIServices.Comparer.ColorOptions.GetBackBrushForEditType(dLine.LineType);
			return (brush as SolidBrush).Color;
		}

		/// <summary>
		/// For credited lines, with getHighlightBrush the highlighted revision wins over the marked
		/// one and others get the Unchanged brush; without it the revision's own brush is returned.
		/// Other lines use the edit-type brush.
		/// </summary>
		private Brush BrushProvider(DiffViewLine dLine, bool getHighlightBrush)
		{
			if (m_LineRevisionMapping.ContainsKey(dLine.Number))
			{
				int revisionIndex = m_LineRevisionMapping[dLine.Number];
				if (getHighlightBrush)
				{
					if (revisionIndex == m_HighlightedRevision)
					{
						return m_HighlightBrush;
					}
					else if (revisionIndex == m_MarkedRevision)
					{
						return m_MarkedBrush;
					}
					else
					{
						return UIServices.Comparer.ColorOptions.GetBackBrushForEditType(NodeType.Unchanged);
					}
				}
				else
				{
					return m_RevisionData[revisionIndex].Brush;
				}
			}

			Brush brush = UIServices.Comparer.ColorOptions.GetBackBrushForEditType(dLine.LineType);
			return brush;
		}

		/// <summary>
		/// Shifts the 0-based index like the other line callbacks and returns the credited
		/// revision's tooltip, or an empty string.
		/// </summary>
		private string ToolTipProvider(int lineNumber)
		{
            if (m_LineRevisionMapping.ContainsKey(lineNumber + 1))
            {
                int revisionIndex = m_LineRevisionMapping[lineNumber + 1];
                return m_RevisionData[revisionIndex].Tooltip;
            }
            return string.Empty;
		}
    }
}
