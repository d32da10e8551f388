namespace Jalnora.Editors.Common.Report
{
	public static class Resources
	{
		private static Jalnora.Common.Localization.CachingResourceManager resourceMan;

		private static global::System.Globalization.CultureInfo resourceCulture;

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
				{
					resourceMan = new Jalnora.Common.Localization.CachingResourceManager("Jalnora.Editors.Common.Report.Resources", typeof(Jalnora.Editors.Common.Report.Resources).Assembly);
				}
				return resourceMan;
			}
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture
		{
			get
			{
				return resourceCulture;
			}
			set
			{
				resourceCulture = value;
			}
		}

		public static string BandMoveDown
		{
			get
			{
				return ResourceManager.GetString("BandMoveDown", resourceCulture);
			}
		}

		public static string BandMoveUp
		{
			get
			{
				return ResourceManager.GetString("BandMoveUp", resourceCulture);
			}
		}

		public static string ConvertToGraphicMode
		{
			get
			{
				return ResourceManager.GetString("ConvertToGraphicMode", resourceCulture);
			}
		}

		public static string ConvertToTextMode
		{
			get
			{
				return ResourceManager.GetString("ConvertToTextMode", resourceCulture);
			}
		}

		public static string CreateAttOrVar
		{
			get
			{
				return ResourceManager.GetString("CreateAttOrVar", resourceCulture);
			}
		}

		public static string Grid
		{
			get
			{
				return ResourceManager.GetString("Grid", resourceCulture);
			}
		}

		public static string GridHeight
		{
			get
			{
				return ResourceManager.GetString("GridHeight", resourceCulture);
			}
		}

		public static string GridWidth
		{
			get
			{
				return ResourceManager.GetString("GridWidth", resourceCulture);
			}
		}

		public static string Height
		{
			get
			{
				return ResourceManager.GetString("Height", resourceCulture);
			}
		}

		public static string HideGrid
		{
			get
			{
				return ResourceManager.GetString("HideGrid", resourceCulture);
			}
		}

		public static string InsertAttOrVar
		{
			get
			{
				return ResourceManager.GetString("InsertAttOrVar", resourceCulture);
			}
		}

		public static string InsertPrintblock
		{
			get
			{
				return ResourceManager.GetString("InsertPrintblock", resourceCulture);
			}
		}

		public static string InvalidId
		{
			get
			{
				return ResourceManager.GetString("InvalidId", resourceCulture);
			}
		}

		public static string Layout
		{
			get
			{
				return ResourceManager.GetString("Layout", resourceCulture);
			}
		}

		public static string Width
		{
			get
			{
				return ResourceManager.GetString("Width", resourceCulture);
			}
		}

		public static string ShowGrid
		{
			get
			{
				return ResourceManager.GetString("ShowGrid", resourceCulture);
			}
		}
	}
}
