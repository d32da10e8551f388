using System.CodeDom.Compiler;


namespace Jalnora.Elderen.Common.Resources
{

	[GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.5.0.0")]
	public static class Images
	{
		private static Jalnora.Common.Localization.CachingResourceManager resourceMan;

		private static System.Globalization.CultureInfo resourceCulture;

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(resourceMan, null))
				{
					resourceMan = new Jalnora.Common.Localization.CachingResourceManager("Jalnora.Elderen.Common.Resources.Images", typeof(Images).Assembly);
				}
				return resourceMan;
			}
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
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

		public static System.Drawing.Icon Attribute
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("Attribute", resourceCulture);
			}
		}

		public static System.Drawing.Icon Control
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("Control", resourceCulture);
			}
		}

		public static System.Drawing.Icon Environments
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("Environments", resourceCulture);
			}
		}

		public static System.Drawing.Icon Function
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("Function", resourceCulture);
			}
		}

		public static System.Drawing.Icon ConditionsPart
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("ConditionsPart", resourceCulture);
			}
		}

		public static System.Drawing.Icon CSharp
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("CSharp", resourceCulture);
			}
		}

		public static System.Drawing.Icon DataProvider
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("DataProvider", resourceCulture);
			}
		}

		public static System.Drawing.Icon DataProviderSourcePart
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("DataProviderSourcePart", resourceCulture);
			}
		}

		public static System.Drawing.Icon DataSelector
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("DataSelector", resourceCulture);
			}
		}

		public static System.Drawing.Icon DataSelectorStructurePart
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("DataSelectorStructurePart", resourceCulture);
			}
		}

		public static System.Drawing.Icon DataStores
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("DataStores", resourceCulture);
			}
		}

		public static System.Drawing.Icon DataView
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("DataView", resourceCulture);
			}
		}

		public static System.Drawing.Icon DataViewIndexesPart
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("DataViewIndexesPart", resourceCulture);
			}
		}

		public static System.Drawing.Icon DataViewStructurePart
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("DataViewStructurePart", resourceCulture);
			}
		}

		public static System.Drawing.Icon DocumentationPart
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("DocumentationPart", resourceCulture);
			}
		}

		public static System.Drawing.Icon Domain
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("Domain", resourceCulture);
			}
		}

		public static System.Drawing.Icon Generators
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("Generators", resourceCulture);
			}
		}

		public static System.Drawing.Icon EventsPart
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("EventsPart", resourceCulture);
			}
		}

		public static System.Drawing.Icon EXOStructurePart
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("EXOStructurePart", resourceCulture);
			}
		}

		public static System.Drawing.Icon ExternalObject
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("ExternalObject", resourceCulture);
			}
		}

		public static System.Drawing.Icon Files
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("Files", resourceCulture);
			}
		}

		public static System.Drawing.Icon File
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("File", resourceCulture);
			}
		}

		public static System.Drawing.Icon ActionDelete
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("ActionDelete", resourceCulture);
			}
		}

		public static System.Drawing.Icon Group
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("Group", resourceCulture);
			}
		}

		public static System.Drawing.Icon GroupStructurePart
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("GroupStructurePart", resourceCulture);
			}
		}

		public static System.Drawing.Icon HelpPart
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("HelpPart", resourceCulture);
			}
		}

		public static System.Drawing.Icon Image
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("Image", resourceCulture);
			}
		}

		public static System.Drawing.Icon Index
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("Index", resourceCulture);
			}
		}

		public static System.Drawing.Icon java
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("java", resourceCulture);
			}
		}

		public static System.Drawing.Icon rpg
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("rpg", resourceCulture);
			}
		}

		public static System.Drawing.Icon Language
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("Language", resourceCulture);
			}
		}

		public static System.Drawing.Icon LayoutPart
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("LayoutPart", resourceCulture);
			}
		}

		public static System.Drawing.Icon LNGStructurePart
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("LNGStructurePart", resourceCulture);
			}
		}

		public static System.Drawing.Icon LocalizableImagePart
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("LocalizableImagePart", resourceCulture);
			}
		}

		public static System.Drawing.Icon MasterPage
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("MasterPage", resourceCulture);
			}
		}

		public static System.Drawing.Bitmap NoImageError
		{
			get
			{
				object obj = ResourceManager.GetObject("NoImageError", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		public static System.Drawing.Icon oracle
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("oracle", resourceCulture);
			}
		}

		public static System.Drawing.Icon Procedure
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("Procedure", resourceCulture);
			}
		}

		public static System.Drawing.Icon ProcedurePart
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("ProcedurePart", resourceCulture);
			}
		}

		public static System.Drawing.Icon Report
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("Report", resourceCulture);
			}
		}

		public static System.Drawing.Icon Ruby
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("Ruby", resourceCulture);
			}
		}

		public static System.Drawing.Icon RulesPart
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("RulesPart", resourceCulture);
			}
		}

		public static System.Drawing.Icon SDT
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("SDT", resourceCulture);
			}
		}

		public static System.Drawing.Icon SDTStructurePart
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("SDTStructurePart", resourceCulture);
			}
		}

		public static System.Drawing.Icon sqlserver
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("sqlserver", resourceCulture);
			}
		}

		public static System.Drawing.Icon StatusEqual
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("StatusEqual", resourceCulture);
			}
		}

		public static System.Drawing.Icon StatusEqualWarning
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("StatusEqualWarning", resourceCulture);
			}
		}

		public static System.Drawing.Icon StatusError
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("StatusError", resourceCulture);
			}
		}

		public static System.Drawing.Icon StatusOk
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("StatusOk", resourceCulture);
			}
		}

		public static System.Drawing.Icon StatusWarning
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("StatusWarning", resourceCulture);
			}
		}

		public static System.Drawing.Icon StructurePart
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("StructurePart", resourceCulture);
			}
		}

		public static System.Drawing.Icon Table
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("Table", resourceCulture);
			}
		}

		public static System.Drawing.Icon TableIndexesPart
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("TableIndexesPart", resourceCulture);
			}
		}

		public static System.Drawing.Icon TableStructurePart
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("TableStructurePart", resourceCulture);
			}
		}

		public static System.Drawing.Icon Theme
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("Theme", resourceCulture);
			}
		}

		public static System.Drawing.Icon ThemeStylesPart
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("ThemeStylesPart", resourceCulture);
			}
		}

		public static System.Drawing.Icon ToBeDefined
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("ToBeDefined", resourceCulture);
			}
		}

		public static System.Drawing.Icon Transaction
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("Transaction", resourceCulture);
			}
		}

		public static System.Drawing.Icon Documentation
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("Documentation", resourceCulture);
			}
		}

		public static System.Drawing.Icon UserControl
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("UserControl", resourceCulture);
			}
		}

		public static System.Drawing.Icon VariablesPart
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("VariablesPart", resourceCulture);
			}
		}

		public static System.Drawing.Icon WebComponent
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("WebComponent", resourceCulture);
			}
		}

		public static System.Drawing.Icon WebFormPart
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("WebFormPart", resourceCulture);
			}
		}

		public static System.Drawing.Icon WebPanel
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("WebPanel", resourceCulture);
			}
		}

		public static System.Drawing.Icon WinFormPart
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("WinFormPart", resourceCulture);
			}
		}

		public static System.Drawing.Icon WorkPanel
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("WorkPanel", resourceCulture);
			}
		}

		public static System.Drawing.Icon cobol
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("cobol", resourceCulture);
			}
		}

		public static System.Drawing.Icon sqlite
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("sqlite", resourceCulture);
			}
		}

		public static System.Drawing.Icon service
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("service", resourceCulture);
			}
		}

		public static System.Drawing.Icon mysql
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("mysql", resourceCulture);
			}
		}

		public static System.Drawing.Icon hana
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("hana", resourceCulture);
			}
		}

		public static System.Drawing.Icon as400
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("as400", resourceCulture);
			}
		}

		public static System.Drawing.Icon db2400
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("db2400", resourceCulture);
			}
		}

		public static System.Drawing.Icon db2common
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("db2common", resourceCulture);
			}
		}

		public static System.Drawing.Icon informix
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("informix", resourceCulture);
			}
		}

		public static System.Drawing.Icon postgresql
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("postgresql", resourceCulture);
			}
		}

		public static System.Drawing.Icon Menu
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("Menu", resourceCulture);
			}
		}

		public static System.Drawing.Icon Menubar
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("Menubar", resourceCulture);
			}
		}

		public static System.Drawing.Icon vfp
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("vfp", resourceCulture);
			}
		}

		public static System.Drawing.Icon ReorgGenIco
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("ReorgGenIco", resourceCulture);
			}
		}

		public static System.Drawing.Icon Diagram
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("Diagram", resourceCulture);
			}
		}

		public static System.Drawing.Icon vallevan
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("vallevan", resourceCulture);
			}
		}

		public static System.Drawing.Icon StatusNotFound
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("StatusNotFound", resourceCulture);
			}
		}

		public static System.Drawing.Icon MenubarPart
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("MenubarPart", resourceCulture);
			}
		}

		public static System.Drawing.Icon MenuPart
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("MenuPart", resourceCulture);
			}
		}

		public static System.Drawing.Icon SmartDevices
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("SmartDevices", resourceCulture);
			}
		}

		public static System.Drawing.Icon ThemeSD
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("ThemeSD", resourceCulture);
			}
		}

		public static System.Drawing.Icon PanelSD
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("PanelSD", resourceCulture);
			}
		}

		public static System.Drawing.Icon Stencil
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("Stencil", resourceCulture);
			}
		}

		public static System.Drawing.Icon Android
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("Android", resourceCulture);
			}
		}

		public static System.Drawing.Icon ObjectiveC
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("ObjectiveC", resourceCulture);
			}
		}

		public static System.Drawing.Icon SynchronizerVirtualSourcePart
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("SynchronizerVirtualSourcePart", resourceCulture);
			}
		}

		public static System.Drawing.Icon OfflineDatabase
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("OfflineDatabase", resourceCulture);
			}
		}

		public static System.Drawing.Icon JS
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("JS", resourceCulture);
			}
		}

		public static System.Drawing.Icon ThemeColorsPart
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("ThemeColorsPart", resourceCulture);
			}
		}

		public static System.Drawing.Icon DataStoreCategory
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("DataStoreCategory", resourceCulture);
			}
		}

		public static System.Drawing.Icon GeneratorCategory
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("GeneratorCategory", resourceCulture);
			}
		}

		public static System.Drawing.Icon Swift
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("Swift", resourceCulture);
			}
		}

		public static System.Drawing.Bitmap Form_Mobile_Type
		{
			get
			{
				object obj = ResourceManager.GetObject("Form_Mobile_Type", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		public static System.Drawing.Bitmap Form_Text_Type
		{
			get
			{
				object obj = ResourceManager.GetObject("Form_Text_Type", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		public static System.Drawing.Bitmap Form_Win_Type
		{
			get
			{
				object obj = ResourceManager.GetObject("Form_Win_Type", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		public static System.Drawing.Icon ColorPalette
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("ColorPalette", resourceCulture);
			}
		}

		public static System.Drawing.Icon ThemeColorsVirtualPart
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("ThemeColorsVirtualPart", resourceCulture);
			}
		}

		public static System.Drawing.Icon DeploymentUnitCategory
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("DeploymentUnitCategory", resourceCulture);
			}
		}

		public static System.Drawing.Icon ThemeWeb
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("ThemeWeb", resourceCulture);
			}
		}

		public static System.Drawing.Icon NetCore
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("NetCore", resourceCulture);
			}
		}

		public static System.Drawing.Icon SmartTable
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("SmartTable", resourceCulture);
			}
		}

		public static System.Drawing.Icon API
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("API", resourceCulture);
			}
		}

		public static System.Drawing.Icon MasterPanel
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("MasterPanel", resourceCulture);
			}
		}

		public static System.Drawing.Icon URLRewrite
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("URLRewrite", resourceCulture);
			}
		}

		public static System.Drawing.Icon DesignSystem
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("DesignSystem", resourceCulture);
			}
		}

		public static System.Drawing.Icon MiniApp
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("MiniApp", resourceCulture);
			}
		}

		public static System.Drawing.Icon SuperApp
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("SuperApp", resourceCulture);
			}
		}

		public static System.Drawing.Icon Dameng
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("Dameng", resourceCulture);
			}
		}
	}
}
