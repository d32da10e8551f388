/*
 * Finds the design file's symbol masters during traversal and then turns each into a reusable
 * control. Each VisitEnter for a symbol master records it by SymbolID, and only symbol containers
 * return true among the overrides shown. DeterminesControls must run after that traversal, because
 * it reads the collected masters. For each master it picks a convention control, an exported image
 * or a stencil canvas, and stores the result as a StencilMaster. GetMaster, HasMaster and Masters
 * then serve those results to later stages.
 */
using DesignFileReader.Interfaces;
using DesignFileReader.Visitors.ElderenModel;
using DesignToGxml.Models.ElderenModel;
using System.Collections.Generic;
using System.Linq;

namespace DesignFileReader.Visitors
{
	public class MasterIdVisitor : BaseVisitor
	{
		/// <summary>
		/// Keyed by SymbolID; a later master with the same SymbolID replaces the earlier one.
		/// </summary>
		Dictionary<string, IDesignFileSymbolMaster> m_Containers = new Dictionary<string, IDesignFileSymbolMaster>();
		Dictionary<string, StencilMaster> m_MasterStencils = new Dictionary<string, StencilMaster>();
		private ThemeStyleFactory themeStyleFactory;
		/// <summary>
		/// Shared with the model and with stencil naming, so stencil names are generated against
		/// one common set.
		/// </summary>
		HashSet<string> m_UsedObjectNames = new HashSet<string>();

		public MasterIdVisitor(ThemeStyleFactory factory, IKBModelProxy model)
		{
			// Registers this visitor on the factory before any other setup.
			factory.MasterIdVisitor = this;
			themeStyleFactory = factory;
			model.AddReservedObjectNames(m_UsedObjectNames);
		}


		public IDesignFileSymbolMaster GetContainer(string id)
		{
			// Yields null when no master with this id has been recorded.
			m_Containers.TryGetValue(id, out var cont);
			return cont;
		}

		/// <summary>
		/// Returns containers unchanged and resolves a symbol instance through its recorded master.
		/// Any other object, or an instance with no recorded master, gives null.
		/// </summary>
		public IDesignFileContainer GetContainer(IDesignFileObject designFileObject)
		{
			if (designFileObject is IDesignFileContainer container)
				return container;
			if (designFileObject is IDesignFileSymbolInstance symbol)
				return GetContainer(symbol.SymbolID);
			return null;
		}

		public override bool VisitEnter(IDesignFileSymbolMaster symbolMaster)
		{
			m_Containers[symbolMaster.SymbolID] = symbolMaster;
			return false;
		}

		public IEnumerable<StencilMaster> Masters => m_MasterStencils.Values;

		/// <summary>
		/// Fails when the convention lookup fails or yields null, and also rejects a NavigationBar
		/// when importing for web. The rules it outputs are still used by the renderable check in
		/// DeterminesControls.
		/// </summary>
		bool GetMasterControlByConvention(IDesignFileObject obj, out Control control, out List<DesignToGxml.Rules.RuleDefinition> rules)
		{
			if (!ControlFactory.GetControlByConvention(obj, this, out control, out rules))
				return false;

			if (themeStyleFactory.ImportForWeb && control is NavigationBar)
				return false;

			return control != null;
		}

		public void DeterminesControls()
		{
			// Branches are tried in order: convention control, exported image, renderable stencil.
			// A symbol that matches none is skipped and gets no StencilMaster, so HasMaster is
			// false for it.
			foreach (var symbol in m_Containers.Values)
			{
				if (GetMasterControlByConvention(symbol, out var control, out var rules))
				{
					control.ThemeClass = themeStyleFactory.CreateAndAddByConvention(rules, symbol, null);
					AddLine($"Symbol {symbol.FullPath} -> Class -> {control.ThemeClass}");
				}
				else if (symbol.IsExportedAsImage())
				{
					StyleElement style = themeStyleFactory.CreateExportedBitmap(symbol);

					// Uses a fresh empty set, so image names are not checked against
					// m_UsedObjectNames.
					string qualifiedName = ContainerVisitor.GetNameFromStringAndHash(symbol.Name, new HashSet<string>(), ContainerVisitor.ObjectLayout.Image);
					GxImage image = ControlFactory.CreateImage(qualifiedName, symbol);
					image.Module = Module;

					image.X = LayoutEngines.LayoutUnit.Absolute(0);
					image.Y = LayoutEngines.LayoutUnit.Absolute(0);
					image.ThemeClass = themeStyleFactory.AddCompletedThemeAndReturnName(style, false);
					image.Tag = symbol;

					string previewPath = "";
					image.PreviewImage = LoadImage(previewPath);

					control = image;
					AddLine($"Symbol {symbol.FullPath} -> Image -> {qualifiedName}");
				}
				else if (ControlFactory.IsRenderable(rules, themeStyleFactory.ImportForWeb))
				{
					// For "Buttons/Primary Big", parts is ["Buttons", "Primary Big"]. The name is
					// built from "PrimaryBig", and Folders becomes ["Buttons"].
					string[] parts = symbol.Name.Split(new[] { '/' }, System.StringSplitOptions.RemoveEmptyEntries);
					string uniqueString = parts[parts.Length - 1];
					themeStyleFactory.CreateAndAdd(symbol);
					string qualifiedName = ContainerVisitor.GetNameFromStringAndHash(uniqueString.Replace(" ", ""), m_UsedObjectNames, ContainerVisitor.ObjectLayout.Stencil);
					var stencilPanel = new Canvas(qualifiedName)
					{
						ID = symbol.Id,
						Constraints = ControlFactory.ConvertToConstraints(symbol.ResizingConstraint),
						Width = LayoutEngines.LayoutUnit.Absolute(symbol.FrameWidth),
						Height = LayoutEngines.LayoutUnit.Absolute(symbol.FrameHeight),
						X = LayoutEngines.LayoutUnit.Absolute(symbol.FrameWidth),
						Y = LayoutEngines.LayoutUnit.Absolute(symbol.FrameHeight),
						Tag = symbol,
						StencilMaster = symbol.SymbolID,
						Module = Module
					};

					// A non-empty theme class on the symbol replaces whatever the canvas had.
					if (!string.IsNullOrEmpty(symbol.ThemeClass))
						stencilPanel.ThemeClass = symbol.ThemeClass;

					if (parts.Length > 1)
						stencilPanel.Folders = parts.Take(parts.Length - 1);

					control = stencilPanel;
					AddLine($"Symbol {symbol.FullPath} -> Stencil -> {stencilPanel.Name}");
				}
				else
				{
					AddLine($"Skipping {symbol.FullPath}");
					continue;
				}
				m_MasterStencils[symbol.SymbolID] = new StencilMaster(symbol.SymbolID, control);
			}
		}

		/// <summary>
		/// Returns null for a symbol that was skipped or never visited.
		/// </summary>
		internal StencilMaster GetMaster(string symbolID)
		{
			m_MasterStencils.TryGetValue(symbolID, out StencilMaster symbol);
			return symbol;
		}

		internal bool HasMaster(string symbolId) => m_MasterStencils.ContainsKey(symbolId);

		public override bool VisitEnter(IDesignFileSymbolContainer sc)
		{
			return true;
		}

		/// <summary>
		/// Groups, shape groups and artboards all return false, unlike symbol containers.
		/// </summary>
		public override bool VisitEnter(IDesignFileGroup group)
		{
			return false;
		}
		public override bool VisitEnter(IDesignFileShapeGroup shapeGroup)
		{
			return false;
		}
		public override bool VisitEnter(IDesignFileArtboard ab)
		{
			return false;
		}
	}
}
