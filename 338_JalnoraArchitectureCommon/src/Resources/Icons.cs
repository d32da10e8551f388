using System;
using System.Drawing;

namespace Jalnora.Architecture.Common.Resources
{
	/// <summary>
	/// The resource class that the descriptors' icon strings ("Jalnora.Architecture.Common.Resources.Icons, Name")
	/// name; its images are not part of the source tree, so the ones the model tree shows are drawn.
	/// </summary>
	public static class Icons
	{
		public static Icon Category
		{
			get { return Draw(g => g.FillPolygon(Brushes.SeaGreen, new[] { new Point(1, 4), new Point(9, 4), new Point(14, 8), new Point(9, 12), new Point(1, 12) })); }
		}

		public static Icon Folder
		{
			get { return Draw(g => { g.FillRectangle(Brushes.Goldenrod, 1, 3, 6, 2); g.FillRectangle(Brushes.Goldenrod, 1, 5, 14, 9); }); }
		}

		public static Icon FolderOpen
		{
			get { return Draw(g => { g.FillRectangle(Brushes.Goldenrod, 1, 3, 6, 11); g.FillPolygon(Brushes.Gold, new[] { new Point(4, 7), new Point(15, 7), new Point(12, 14), new Point(1, 14) }); }); }
		}

		public static Icon Version
		{
			get { return Draw(g => g.FillEllipse(Brushes.SteelBlue, 2, 2, 12, 12)); }
		}

		public static Icon FrozenVersion
		{
			get { return Draw(g => { g.FillEllipse(Brushes.SteelBlue, 2, 2, 12, 12); g.FillRectangle(Brushes.White, 5, 7, 6, 2); }); }
		}

		public static Icon FolderKB
		{
			get { return Draw(g => { g.FillRectangle(Brushes.Goldenrod, 1, 3, 6, 2); g.FillRectangle(Brushes.Goldenrod, 1, 5, 14, 9); g.FillEllipse(Brushes.SteelBlue, 6, 7, 6, 6); }); }
		}

		public static Icon FolderCategories
		{
			get { return Draw(g => { g.FillRectangle(Brushes.Goldenrod, 1, 3, 6, 2); g.FillRectangle(Brushes.Goldenrod, 1, 5, 14, 9); g.FillPolygon(Brushes.SeaGreen, new[] { new Point(5, 7), new Point(10, 7), new Point(13, 10), new Point(10, 13), new Point(5, 13) }); }); }
		}

		public static Icon AddCategory
		{
			get { return Draw(g => { g.FillPolygon(Brushes.SeaGreen, new[] { new Point(1, 4), new Point(9, 4), new Point(14, 8), new Point(9, 12), new Point(1, 12) }); g.FillRectangle(Brushes.White, 3, 7, 6, 2); g.FillRectangle(Brushes.White, 5, 5, 2, 6); }); }
		}

		public static Icon DeleteCategory
		{
			get { return Draw(g => { g.FillPolygon(Brushes.SeaGreen, new[] { new Point(1, 4), new Point(9, 4), new Point(14, 8), new Point(9, 12), new Point(1, 12) }); g.FillRectangle(Brushes.White, 3, 7, 6, 2); }); }
		}

		public static Icon SetRootCategory
		{
			get { return Draw(g => { g.FillPolygon(Brushes.SeaGreen, new[] { new Point(1, 4), new Point(9, 4), new Point(14, 8), new Point(9, 12), new Point(1, 12) }); g.FillRectangle(Brushes.Goldenrod, 1, 13, 14, 2); }); }
		}

		public static Icon Environment
		{
			get { return Draw(g => { g.FillRectangle(Brushes.SlateGray, 1, 2, 14, 10); g.FillRectangle(Brushes.White, 3, 4, 10, 6); g.FillRectangle(Brushes.SlateGray, 5, 13, 6, 2); }); }
		}

		// 279's model tree folders of generators (a grey wheel) and deployment units (a green box with an arrow up).
		public static Icon Generators
		{
			get { return Draw(g => { g.FillEllipse(Brushes.DimGray, 2, 2, 12, 12); g.FillEllipse(Brushes.White, 6, 6, 4, 4); }); }
		}

		public static Icon DeploymentUnits
		{
			get { return Draw(g => { g.FillRectangle(Brushes.SeaGreen, 2, 7, 12, 7); g.FillPolygon(Brushes.DarkGreen, new[] { new Point(8, 1), new Point(12, 6), new Point(4, 6) }); }); }
		}

		// 279's module nodes: a module (a blue box), open (a lighter box with its lid up), and the folder of referenced modules (a folder with a blue box on it).
		public static Icon Module
		{
			get { return Draw(g => { g.FillRectangle(Brushes.RoyalBlue, 2, 4, 12, 10); g.FillRectangle(Brushes.LightSteelBlue, 2, 4, 12, 2); }); }
		}

		public static Icon ModuleOpen
		{
			get { return Draw(g => { g.FillRectangle(Brushes.CornflowerBlue, 2, 6, 12, 8); g.FillPolygon(Brushes.LightSteelBlue, new[] { new Point(2, 6), new Point(5, 1), new Point(14, 1), new Point(14, 6) }); }); }
		}

		public static Icon FolderReferences
		{
			get { return Draw(g => { g.FillRectangle(Brushes.Goldenrod, 1, 3, 6, 2); g.FillRectangle(Brushes.Goldenrod, 1, 5, 14, 9); g.FillRectangle(Brushes.RoyalBlue, 6, 7, 7, 6); }); }
		}

		private static Icon Draw(Action<Graphics> paint)
		{
			using (Bitmap bitmap = new Bitmap(16, 16))
			{
				using (Graphics g = Graphics.FromImage(bitmap))
				{
					paint(g);
				}
				return Icon.FromHandle(bitmap.GetHicon());
			}
		}
	}
}
