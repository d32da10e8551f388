/*
 * Decides whether a control's margins and pin constraints can be expressed directly or need a
 * wrapping table, and builds that table. NeedTable asks NeedNewColumns and NeedNewRows, which rest
 * on the pin and fixed-size predicates and, for fixed-size controls, on ForceNewColumn and
 * ForceNewRow. WrapInTable then calls AddRows and AddColumns: unpinned margins become percentage
 * spacer tracks split in proportion to each other, pinned margins are added to the control's own
 * pixel track, and the returned indices give the control's cell.
 */
using DesignFileReader.Visitors;
using DesignFileReader.Visitors.ElderenModel;
using LayoutEngines;
using System;
using System.Collections.Generic;

namespace DesignToGxml.Models.ElderenModel.Utils
{
  public static class AlignUtils
  {
    /// <summary>
    /// True when either axis needs spacer tracks; a control with a null Margin never needs them.
    /// </summary>
    internal static bool NeedTable(IRectangle control)
    {
      return NeedNewColumns(control) || NeedNewRows(control);
    }

    /// <summary>
    /// A fixed-width 200px control with margins 10 and 60, pinned on neither side, not forced and
    /// with tolerance below 50, is off-centre and returns true; margins 30 and 32 with tolerance 2
    /// count as centred and return false. Without a Width constraint, columns are needed unless
    /// both sides are pinned.
    /// </summary>
    internal static bool NeedNewColumns(IRectangle control)
    {
      //If full width, no constraints required
      if (control.Width.UnitType == UnitType.Percent && control.Width.Value == 100)
        return false;

      //Control has no margins
      if (control.Margin == null)
        return false;

      if (IsFixedWidth(control))
      {
        if (ForceNewColumn(control))
          return true;

        //Pin left + fixed width = no xonstraint required
        if (IsPinLeft(control))
          return false;
        //Pin right + fixed width = no constraint required
        if (IsPinRight(control))
          return false;
        //Margins on both sides = no constraints required
        if (Math.Abs(control.Margin.Left - control.Margin.Right) <= control.Tolerance)
          return false;
      }
      //Unless pinned on both sides, constraints required
      return !(IsPinLeft(control) && IsPinRight(control));
    }

    /// <summary>
    /// Vertical counterpart of NeedNewColumns, using Height, top and bottom pins, Margin.Top/Bottom
    /// and ForceNewRow.
    /// </summary>
    internal static bool NeedNewRows(IRectangle control)
    {
      // If full height, no constraints required
      if (control.Height.UnitType == UnitType.Percent && control.Height.Value == 100)
        return false;

      // Control has no margins
      if (control.Margin == null)
        return false;

      if (IsFixedHeight(control))
      {
        if (ForceNewRow(control))
          return true;
        // Pin top + fixed Height = no constraint required
        if (IsPinTop(control))
          return false;
        // Pin bottom + fixed Height = no constraint required
        if (IsPinBottom(control))
          return false;
        // Margins on both sides = no constraints required
        if (Math.Abs(control.Margin.Top - control.Margin.Bottom) <= control.Tolerance)
          return false;
      }
      // Unless pinned on both sides, constraints required
      return !(IsPinTop(control) && IsPinBottom(control));
    }

    /// <summary>
    /// Cases where a fixed-height control needs spacer rows even when pinned. A Text aligned to its
    /// pinned edge with a margin there is forced only if the opposite margin also exceeds
    /// tolerance; a middle-aligned Text is forced by any unpinned margin. Other controls must sit
    /// in a parent Table and not already fill their row.
    /// </summary>
    private static bool ForceNewRow(IRectangle control)
    {
      if (control == null || control.ID == null)
        return false;
      if (control is Text txt)
      {
        if (txt.VerticalAlignment == VerticalAlignment.Bottom && IsPinBottom(txt) && txt.Margin.Bottom > txt.Tolerance)
          return txt.Margin.Top > txt.Tolerance;
        if (txt.VerticalAlignment == VerticalAlignment.Top && IsPinTop(txt) && txt.Margin.Top > txt.Tolerance)
          return txt.Margin.Bottom > txt.Tolerance;
        if (txt.VerticalAlignment == VerticalAlignment.Middle)
        {
          if (!IsPinTop(txt) && txt.Margin.Top > txt.Tolerance)
            return true;
          else if (!IsPinBottom(txt) && txt.Margin.Bottom > txt.Tolerance)
            return true;
        }
      }
      else if (control is Control ctrl)
      {
        Table row;
        if ((row = (control.Parent as Table)) != null)
        {
          if (control.Margin.Top <= control.Tolerance && control.Margin.Bottom <= control.Tolerance)
            return false;

          // FindPosition's first item is the row index; a control not found in the table gives -1
          // and no forcing.
          int iindex = row.FindPosition(control as Control)?.Item1 ?? -1;
          if (iindex < 0)
            return false;

          // Percentage rows never force, except for stencil references, whose row size is
          // converted to pixels below.
          if (row.RowStyle[iindex].UnitType == UnitType.Percent && !(control is StencilReference))
            return false;

          double colwidth = row.RowStyle[iindex].Value;
          if (row.RowStyle[iindex].UnitType == UnitType.Percent)
          {
            // Percent of the table's design frame height: 25% of 400 gives 100; a Tag that is not
            // an IDesignFileObject gives 0.
            colwidth = colwidth * (row.Tag as DesignFileReader.Interfaces.IDesignFileObject)?.FrameHeight / 100 ?? 0;
          }

          // Height plus pinned margins: 80 plus a pinned top margin of 10 is 90, below 98 for a
          // 100px row at tolerance 1, so the checks continue.
          int controlWidthuence = control.Height.Value + (IsPinTop(control) ? control.Margin.Top : 0) + (IsPinBottom(control) ? control.Margin.Bottom : 0);
          if (controlWidthuence >= colwidth - 2 * control.Tolerance)
          {
            return false;
          }

          // Only images, or stencil references whose master is an image or a non-empty canvas
          // without fixed height, are forced.
          if (control is GxImage)
            return true;
          if (control is StencilReference stencil)
          {
            var stencilModel = stencil.StencilProvider.GetStencilModelObject(stencil.StencilMaster);
            if (stencilModel is GxImage)
              return true;
            if (stencilModel is Canvas canvas && canvas.Controls.Count > 0 && !IsFixedHeight(canvas))
              return true;
          }
        }
      }
      return false;
    }

    /// <summary>
    /// Horizontal mirror of ForceNewRow, using Left/Center/Right alignment, FindPosition's second
    /// item as column index, ColumnStyle and FrameWidth; unlike rows, a percentage column is
    /// converted for every control type.
    /// </summary>
    private static bool ForceNewColumn(IRectangle control)
    {
      if (control == null || control.ID == null)
        return false;
      if (control is Text txt)
      {
        if (txt.HorizontalAlignment == HorizontalAlignment.Right && IsPinRight(txt) && txt.Margin.Right > txt.Tolerance)
          return txt.Margin.Left > txt.Tolerance;
        if (txt.HorizontalAlignment == HorizontalAlignment.Left && IsPinLeft(txt) && txt.Margin.Left > txt.Tolerance)
          return txt.Margin.Right > txt.Tolerance;
        if (txt.HorizontalAlignment == HorizontalAlignment.Center)
        {
          if (!IsPinLeft(txt) && txt.Margin.Left > txt.Tolerance)
            return true;
          else if (!IsPinRight(txt) && txt.Margin.Right > txt.Tolerance)
            return true;
        }
      }
      else if (control is Control ctrl)
      {
        Table row;
        if ((row = (control.Parent as Table)) != null)
        {
          if (control.Margin.Left <= control.Tolerance && control.Margin.Right <= control.Tolerance)
            return false;

          int iindex = row.FindPosition(control as Control)?.Item2 ?? -1;
          if (iindex < 0)
            return false;

          double colWidth = row.ColumnStyle[iindex].Value;
          if (row.ColumnStyle[iindex].UnitType == UnitType.Percent)
          {
            colWidth = colWidth * (row.Tag as DesignFileReader.Interfaces.IDesignFileObject)?.FrameWidth / 100 ?? 0;
          }

          int controlWidthuence = control.Width.Value + (IsPinLeft(control) ? control.Margin.Left : 0) + (IsPinRight(control) ? control.Margin.Right : 0);
          if (controlWidthuence >= colWidth - 2 * control.Tolerance)
          {
            return false;
          }

          if (control is GxImage)
            return true;
          if (control is StencilReference stencil)
          {
            var stencilModel = stencil.StencilProvider.GetStencilModelObject(stencil.StencilMaster);
            if (stencilModel is GxImage)
              return true;
            if (stencilModel is Canvas canvas && canvas.Controls.Count > 0 && !IsFixedWidth(canvas))
              return true;
          }
        }
      }
      return false;
    }

    /// <summary>
    /// A side counts as pinned if its constraint bit is set, or if its margin is within tolerance
    /// while the size on that axis is not constrained; with a null Margin the lifted comparison is
    /// false, so only the bit counts.
    /// </summary>
    internal static bool IsPinRight(IRectangle control)
    {
      return control != null && ((control.Constraints & Constraints.Right) == Constraints.Right || (control.Margin?.Right <= control.Tolerance &&
        (control.Constraints & Constraints.Width) != Constraints.Width));
    }

    internal static bool IsPinTop(IRectangle control)
    {
      return control != null && ((control.Constraints & Constraints.Top) == Constraints.Top || (control.Margin?.Top <= control.Tolerance &&
        (control.Constraints & Constraints.Height) != Constraints.Height));
    }

    internal static bool IsPinBottom(IRectangle control)
    {
      return control != null && ((control.Constraints & Constraints.Bottom) == Constraints.Bottom || (control.Margin?.Bottom <= control.Tolerance &&
        (control.Constraints & Constraints.Height) != Constraints.Height));
    }

    internal static bool IsPinLeft(IRectangle control)
    {
      return control != null && ((control.Constraints & Constraints.Left) == Constraints.Left || (control.Margin?.Left <= control.Tolerance &&
        (control.Constraints & Constraints.Width) != Constraints.Width));
    }

    /// <summary>
    /// A size constraint counts as fixed only when the control is not also pinned on both sides of
    /// that axis.
    /// </summary>
    internal static bool IsFixedWidth(IRectangle control)
    {
      return control != null && (control.Constraints & Constraints.Width) == Constraints.Width &&
        !(IsPinLeft(control) && IsPinRight(control));
    }

    internal static bool IsFixedHeight(IRectangle control)
    {
      return control != null && (control.Constraints & Constraints.Height) == Constraints.Height &&
        !(IsPinTop(control) && IsPinBottom(control));
    }

    internal static Table WrapInTable(IRectangle control, IRectangleContainer parent, string name)
    {
      Constraints conConstraint, rowConstraint;
      // Inside a canvas whose ID is a registered stencil the pin bits are added, so the
      // margin-adding steps below are skipped and the table keeps the control's own size.
      if (!(parent is Canvas parentCanvas && (parentCanvas.StencilProvider?.HasStencil(parentCanvas.ID ?? string.Empty) ?? false)))
      {
        conConstraint = Constraints.Width;
        rowConstraint = Constraints.Height;
      }
      else
      {
        conConstraint = Constraints.Width | Constraints.Left | Constraints.Right;
        rowConstraint = Constraints.Height | Constraints.Top | Constraints.Bottom;
      }
      // The control's Tag is copied because ForceNewRow and ForceNewColumn read the parent table's
      // Tag to turn percentage tracks into pixels of that design frame.
      var result = new Table(control.X, control.Y, LayoutUnit.Percentage(100d), LayoutUnit.Percentage(100d), null, parent, null)
      {
        Name = "Wrap_" + name,
        ThemeClass = BaseStyle.ExternalDesignTable.ToString(),
        Constraints = Constraints.Left | Constraints.Right | Constraints.Top | Constraints.Bottom,
        Margin = Spacing.Zero(),
        Tag = (control as Control).Tag
      };
      var row = AddRows(result, control);
      var col = AddColumns(result, control);
      // The indices from AddRows and AddColumns locate the control among any spacer tracks placed
      // before it.
      result[row, col] = control;
      result.VerticalAlignment = ControlFactory.GetCellVerticalAlignment(control as Control);
      // With one row and a fixed height the table shrinks to the control: 40px pinned top with
      // margin 8 gives 48px, and non-Text controls take the table's vertical alignment.
      if (result.Rows == 1 && IsFixedHeight(control))
      {
        result.Height = new LayoutUnit(control.Height.UnitType, control.Height.Value);
        if (rowConstraint == Constraints.Height)
        {
          result.Height.Value += IsPinTop(control) ? control.Margin?.Top ?? 0 : 0;
          result.Height.Value += IsPinBottom(control) ? control.Margin?.Bottom ?? 0 : 0;
          if (!(control is Text))
            control.VerticalAlignment = result.VerticalAlignment;
        }
      }

      result.HorizontalAlignment = ControlFactory.GetCellHorizontalAlignment(control as Control);
      if (result.Cols == 1 && IsFixedWidth(control))
      {
        result.Width = new LayoutUnit(control.Width.UnitType, control.Width.Value);
        if (conConstraint == Constraints.Width)
        {
          result.Width.Value += IsPinLeft(control) ? control.Margin?.Left ?? 0 : 0;
          result.Width.Value += IsPinRight(control) ? control.Margin?.Right ?? 0 : 0;
          if (!(control is Text))
            control.HorizontalAlignment = result.HorizontalAlignment;
        }
      }
      return result;
    }

    /// <summary>
    /// Returns the control's row index. Unpinned margins share what a percent height leaves: 50px
    /// high with unpinned margins 30 and 10 gives rows 75%, 50px, 25% and index 1; 40% high with
    /// the same margins gives 45%, 40%, 15%.
    /// </summary>
    internal static int AddRows(Table table, IRectangle control)
    {
      if (!NeedNewRows(control))
      {
        // This branch appends to the existing RowStyle, whereas the other branch replaces it.
        table.RowStyle.Add(LayoutUnit.Percentage(100d));
        table.Rows = 1;
        return 0;
      }
      int i = 0;
      bool topFix = IsPinTop(control);
      bool bottomFix = IsPinBottom(control);
      //If the control has a fixed position and has a margin for that position the control has to be placed in the second row
      int topFixMargin = topFix ? 0 : control.Margin.Top;
      int bottomFixMargin = bottomFix ? 0 : control.Margin.Bottom;
      //If control has vertical size defined in percent we only need to fill the remaining height handling the proportion between top and bottom rows
      double resto = 100 - (control.Height.UnitType == UnitType.Percent ? control.Height.Value : 0);

      table.RowStyle = new List<IUnit>();
      if (topFixMargin > 0)
      {
        // The share is zero or negative only for a percent height of 100 or more, and then no
        // spacer row is added.
        double perc = topFixMargin + bottomFixMargin > 0 ? (topFixMargin * 100d) / (topFixMargin + bottomFixMargin) * resto / 100 : 0;
        if (perc > 0)
        {
          table.RowStyle.Add(LayoutUnit.Percentage(perc));
          i++;
        }
      }
      // A pixel height absorbs pinned margins: 50px pinned top with margin 8 and an unpinned
      // bottom margin of 20 gives rows 58px and 100%, index 0; a percent height is left as is.
      LayoutUnit controlHeight = new LayoutUnit(control.Height.UnitType, control.Height.Value);
      if (controlHeight.UnitType == UnitType.Pixel)
      {
        controlHeight.Value += topFix ? control.Margin.Top : 0;
        controlHeight.Value += bottomFix ? control.Margin.Bottom : 0;
      }
      table.RowStyle.Add(controlHeight);
      // Records the control's index, then counts its row.
      int result = i++;
      if (bottomFixMargin > 0)
      {
        double perc = topFixMargin + bottomFixMargin > 0 ? (bottomFixMargin * 100d) / (topFixMargin + bottomFixMargin) * resto / 100 : 0;
        if (perc > 0)
        {
          table.RowStyle.Add(LayoutUnit.Percentage(perc));
          i++;
        }
      }
      table.Rows = i;
      return result;
    }

    /// <summary>
    /// Column mirror of AddRows using left/right pins, Width, ColumnStyle and Cols: 120px wide with
    /// unpinned margins 10 and 30 gives 25%, 120px, 75% and index 1.
    /// </summary>
    private static int AddColumns(Table table, IRectangle control)
    {
      if (!NeedNewColumns(control))
      {
        table.ColumnStyle.Add(LayoutUnit.Percentage(100d));
        table.Cols = 1;
        return 0;
      }
      int i = 0;
      bool leftFix = IsPinLeft(control);
      bool rightFix = IsPinRight(control);
      //If the control has a fixed position and has a margin for that position the control has to be placed in the second column
      int leftFixMargin = leftFix ? 0 : control.Margin.Left;
      int rightFixMargin = rightFix ? 0 : control.Margin.Right;
      //If control has horizontal size defined in percent we only need to fill the remaining width handling the proportion between left and right columns
      double resto = 100 - (control.Width.UnitType == UnitType.Percent ? control.Width.Value : 0);

      table.ColumnStyle = new List<IUnit>();
      if (leftFixMargin > 0)
      {
        double perc = leftFixMargin + rightFixMargin > 0 ? (leftFixMargin * 100d) / (leftFixMargin + rightFixMargin) * resto / 100 : 0;
        if (perc > 0)
        {
          table.ColumnStyle.Add(LayoutUnit.Percentage(perc));
          i++;
        }
      }
      LayoutUnit controlWidth = new LayoutUnit(control.Width.UnitType, control.Width.Value);
      if (controlWidth.UnitType == UnitType.Pixel)
      {
        controlWidth.Value += leftFix ? control.Margin.Left : 0;
        controlWidth.Value += rightFix ? control.Margin.Right : 0;
      }
      table.ColumnStyle.Add(controlWidth);
      int result = i++;
      if (rightFixMargin > 0)
      {
        double perc = leftFixMargin + rightFixMargin > 0 ? (rightFixMargin * 100d) / (leftFixMargin + rightFixMargin) * resto / 100 : 0;
        if (perc > 0)
        {
          table.ColumnStyle.Add(LayoutUnit.Percentage(perc));
          i++;
        }
      }
      table.Cols = i;
      return result;
    }
  }
}
