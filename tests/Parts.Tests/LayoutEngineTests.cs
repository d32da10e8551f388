using System.Collections.Generic;
using System.Linq;
using LayoutEngines;
using Xunit;

namespace Parts.Tests
{
    // 515_LayoutEngines: LayoutConverter turns freely placed rectangles into nested tables.
    public class LayoutEngineTests
    {
        class Box : IRectangle
        {
            public Box(string name, int x, int y, int w, int h, Constraints c = Constraints.None)
            {
                Name = name; X = LayoutUnit.Absolute(x); Y = LayoutUnit.Absolute(y);
                Width = LayoutUnit.Absolute(w); Height = LayoutUnit.Absolute(h); Constraints = c;
            }
            public string ID => Name;
            public string Name { get; }
            public int Tolerance => LayoutUnit.TOLERANCE;
            public int Rotation { get; set; }
            public IUnit X { get; set; }
            public IUnit Y { get; set; }
            public IUnit Width { get; set; }
            public IUnit Height { get; set; }
            public ISpacing Margin { get; set; }
            public ISpacing Padding { get; set; }
            public Constraints Constraints { get; set; }
            public VerticalAlignment VerticalAlignment { get; set; }
            public HorizontalAlignment HorizontalAlignment { get; set; }
            public IRectangleContainer Parent { get; set; }
        }

        class Canvas : Box, IRectangleContainer
        {
            public Canvas(string name, int x, int y, int w, int h, params IRectangle[] children) : base(name, x, y, w, h)
            {
                Rectangles = new List<IRectangle>(children);
                foreach (var c in children) c.Parent = this;
            }
            public int ComputedX => LayoutUnit.GetComputedMagnitude(X, Parent?.ComputedWidth ?? 0);
            public int ComputedY => LayoutUnit.GetComputedMagnitude(Y, Parent?.ComputedHeight ?? 0);
            public int ComputedWidth => LayoutUnit.GetComputedMagnitude(Width, Parent?.ComputedWidth ?? 0);
            public int ComputedHeight => LayoutUnit.GetComputedMagnitude(Height, Parent?.ComputedHeight ?? 0);
            public IList<IRectangle> Rectangles { get; }
            public virtual void SubstituteRectangle(IRectangle oldRectangle, IRectangle newRectangle)
            {
                Rectangles[Rectangles.IndexOf(oldRectangle)] = newRectangle;
            }
        }

        class Grid : Canvas, IRectangleTableContainer
        {
            readonly Dictionary<(int, int), IRectangle> cells = new Dictionary<(int, int), IRectangle>();
            public Grid(IRectangleContainer from) : base(from.Name, from.X.Value, from.Y.Value, from.Width.Value, from.Height.Value)
            {
                Parent = from.Parent; Constraints = from.Constraints;
            }
            public IList<IUnit> RowStyle { get; set; } = new List<IUnit>();
            public IList<IUnit> ColumnStyle { get; set; } = new List<IUnit>();
            public int Rows { get; set; }
            public int Cols { get; set; }
            public IRectangle this[int row, int col]
            {
                get => cells.TryGetValue((row, col), out var r) ? r : null;
                set { cells[(row, col)] = value; Rectangles.Add(value); value.Parent = this; }
            }
            public IList<IRectangle> RowItems(int row) => cells.Where(c => c.Key.Item1 == row).Select(c => c.Value).ToList();
            public IList<IRectangle> ColItems(int col) => cells.Where(c => c.Key.Item2 == col).Select(c => c.Value).ToList();
        }

        class Factory : IRectangleContainerFactory
        {
            public IRectangleTableContainer ConvertToTableContainer(IRectangleContainer from, IUnit x, IUnit y, IUnit width, IUnit height) => new Grid(from);
            public IRectangleContainer CreateContainer(IUnit x, IUnit y, IUnit width, IUnit height, IRectangleContainer parent, IList<IRectangle> rectangles)
                => new Canvas("wrap", x.Value, y.Value, width.Value, height.Value, rectangles.ToArray()) { Parent = parent };
            public bool ShouldSkipContainer(IRectangleContainer container) => false;
        }

        static IRectangleContainer Convert(Canvas root, bool mainTableToPercent = false)
            => new LayoutConverter(root, new Factory(), new LayoutConverter.Options { Tolerance = LayoutUnit.TOLERANCE }).Convert(mainTableToPercent);

        static string Units(IEnumerable<IUnit> units) => string.Join(" ", units.Select(u => u.ToString()));
        static string Margin(IRectangle r) => $"{r.Margin.Top},{r.Margin.Right},{r.Margin.Bottom},{r.Margin.Left}";

        [Fact]
        public void Convert_BuildsNestedTablesWithMarginsAndPercentSizes()
        {
            // Two boxes side by side above one full-width box, with a 20px gap between the rows.
            var a = new Box("A", 0, 0, 50, 40);
            var b = new Box("B", 50, 0, 50, 40);
            var c = new Box("C", 10, 60, 80, 40);
            var root = new Canvas("root", 0, 0, 100, 100, a, b, c);

            var table = Assert.IsAssignableFrom<IRectangleTableContainer>(Convert(root));

            // The row cut falls halfway in the gap; the rows then share 100%.
            Assert.Equal((2, 1), (table.Rows, table.Cols));
            Assert.Equal("50% 50%", Units(table.RowStyle));
            Assert.Equal("100%", Units(table.ColumnStyle));
            Assert.Same(c, table[1, 0]);
            Assert.Equal("10,10,0,10", Margin(c));
            Assert.Equal("80% 80%", c.Width + " " + c.Height);
            // A and B share the first cell, so they are wrapped in a container turned into its own table.
            var inner = Assert.IsAssignableFrom<IRectangleTableContainer>(table[0, 0]);
            Assert.Equal((1, 2), (inner.Rows, inner.Cols));
            Assert.Equal("50% 50%", Units(inner.ColumnStyle));
            Assert.Same(a, inner[0, 0]);
            Assert.Same(b, inner[0, 1]);
            Assert.Equal("0,0,0,0", Margin(table));
        }

        [Fact]
        public void Convert_RowCutSnapsToTheEdgeOfATopAnchoredRectangle()
        {
            var a = new Box("A", 0, 0, 100, 40);
            var b = new Box("B", 0, 60, 100, 40, Constraints.Top);
            var table = Assert.IsAssignableFrom<IRectangleTableContainer>(Convert(new Canvas("root", 0, 0, 100, 100, a, b)));

            // Cut at A's bottom (40), not halfway (50): B keeps the whole 20px gap as its top margin.
            Assert.Equal("40% 60%", Units(table.RowStyle));
            Assert.Equal(20, b.Margin.Top);
        }

        [Fact]
        public void Convert_FixedWidthColumnStaysAbsoluteAndOnlyTheOthersGoPercent()
        {
            var a = new Box("A", 0, 0, 100, 100);
            var b = new Box("B", 100, 0, 50, 100, Constraints.FixedWidth);
            var c = new Box("C", 150, 0, 50, 100);
            var table = Assert.IsAssignableFrom<IRectangleTableContainer>(Convert(new Canvas("root", 0, 0, 200, 100, a, b, c), true));

            Assert.Equal("67% 50 33%", Units(table.ColumnStyle));
            Assert.Equal("50", b.Width.ToString());
            // Not every column is absolute, so the main table stretches to its parent.
            Assert.Equal("100%", table.Width.ToString());
            Assert.Equal(Constraints.None, table.Constraints & Constraints.FixedWidth);
        }

        [Fact]
        public void Convert_ChildOutsideTheContainerKeepsTheCanvasWithZeroMargins()
        {
            var a = new Box("A", 0, 0, 50, 50);
            var b = new Box("B", 60, 0, 80, 50);
            var root = new Canvas("root", 0, 0, 100, 100, a, b);

            var result = Convert(root);

            Assert.Same(root, result);
            Assert.False(result is IRectangleTableContainer);
            Assert.Equal("0,0,0,0", Margin(b));
            // Positions and sizes become shares of the canvas.
            Assert.Equal("60% 80%", b.X + " " + b.Width);
        }

        [Fact]
        public void Convert_PercentSizedChildIsPlacedAtItsPixelExtent()
        {
            // A is half of a 200px canvas wide, so it ends at 100 where B begins.
            var a = new Box("A", 0, 0, 0, 100) { Width = LayoutUnit.Percentage(50) };
            var b = new Box("B", 100, 0, 100, 100);
            var table = Assert.IsAssignableFrom<IRectangleTableContainer>(Convert(new Canvas("root", 0, 0, 200, 100, a, b)));

            Assert.Equal("50% 50%", Units(table.ColumnStyle));
            Assert.Same(a, table[0, 0]);
            Assert.Same(b, table[0, 1]);
        }
    }
}
