/*
 * Builds stencil controls from design-file symbol masters and creates StencilReference controls
 * for symbol instances, acting as its own stencil provider. Entering a master resets the
 * control-name scope. A GxImage master records its image and stops there. A Canvas master is
 * pushed onto the table and outer-stencil stacks so that child visits fill it, and VisitLeave pops
 * it to finish it. Artboards are skipped.
 */
using System.Collections.Generic;
using DesignFileReader.Interfaces;
using DesignToGxml.Models.ElderenModel;
using DesignFileReader.Visitors.ElderenModel;
using LayoutEngines;
using static DesignFileReader.Visitors.ElderenModel.ControlFactory;
using DesignFileReader.Visitors.ElderenModel.Utils;
using Jalnora.Common.Helpers.Structure;
using System;

namespace DesignFileReader.Visitors
{
	public class StencilVisitor : ContainerVisitor, IStencilProvider
	{
		public Control CreateStencil(IDesignFileSymbolInstance symbol)
		{
			// Only the last '/' segment is kept. For example, "Icons/Primary Button" becomes
			// "Primary Button", and then "PrimaryButton" unless the master is exported as an
			// image.
			string[] names = symbol.Name.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
			string name = names[names.Length - 1];
			// The comparison with true treats a missing container as not exported, so spaces are
			// still stripped.
			if (StencilProvider.GetStencilDesignFileObject(symbol.SymbolID)?.IsExportedAsImage() != true)
			{
				name = name.Replace(" ", "");
			}
			name = GetControlNameFromString(name);
			StencilReference r = new StencilReference(name)
			{
				Constraints = symbol.ResizingConstraint.ConvertToConstraints(),
				Height = LayoutEngines.LayoutUnit.Absolute(symbol.FrameHeight),
				Width = LayoutEngines.LayoutUnit.Absolute(symbol.FrameWidth),
				X = LayoutEngines.LayoutUnit.Absolute(symbol.FrameX),
				Y = LayoutEngines.LayoutUnit.Absolute(symbol.FrameY),
				ZOrder = symbol.ZOrder,
				ID = symbol.Id,
				StencilProvider = this,
				StencilMaster = symbol.SymbolID,
				Tag = symbol,
				Overrides = (Dictionary<string, object>)symbol.GetOverrides(),
				OverridesValues = symbol.GetOverridesValues(),
				HasFixedPosition = symbol.HasFixedPosition
			};
			GenerateEvents(r, symbol);
			return r;
		}

		private void GenerateEvents(StencilReference refStencil, IDesignFileSymbolInstance symbol)
		{
			// Events are added only when the master is known and wraps a Button. The key is the
			// quoted name, matching the onClickEvent value Button writes, e.g. "'Save'" maps to
			// "msg('Save')".
			StencilMaster symbolMaster = MasterIdDictionary.GetMaster(symbol.SymbolID);
			if (symbolMaster == null)
				return;

			if (symbolMaster.InnerControl is Button)
			{
				string eventCall = "msg('" + refStencil.Name + "')";
				refStencil.Events["'" + refStencil.Name + "'"] = eventCall;
			}
		}

		public StencilVisitor(MasterIdVisitor masters, IKBModelProxy model, bool importForWeb, ThemeStyleFactory factory)
		{
			MasterIdDictionary = masters;
			StencilProvider = this;
			KBModelProxy = model;
			m_ImportForWeb = importForWeb;
			m_ThemeFactory = factory;
			// The visitor's used object names are registered with the model as reserved.
			model.AddReservedObjectNames(m_UsedObjectNames);
		}

		public bool HasStencil(string id)
		{
			return MasterIdDictionary.HasMaster(id);
		}

		public override bool VisitEnter(IDesignFileSymbolMaster symbolMaster)
		{
			// Names are cleared before the ignore check, so each master starts with a fresh name
			// scope, including ignored ones.
			m_UsedControlNames.Clear();
			if (IgnoreDesignFileObject(symbolMaster))
			{
				return false;
			}
			ReserveControlNames(m_UsedControlNames);
			StencilMaster m = MasterIdDictionary.GetMaster(symbolMaster.SymbolID);
			if (m != null)
			{
				if (m.InnerControl is GxImage image)
				{
					image.StencilProvider = this;
					UsedImages.Add(image.Image);
					return false;
				}
				if (m.InnerControl is Canvas canvas)
				{
					canvas.StencilProvider = this;
					// Returning true lets the master's children be visited into this canvas, which
					// becomes the outermost table.
					m_Tables.Push(canvas);
					m_OutermostTable = canvas;
					m_OuterStencils.Push(canvas);
					return true;
				}
			}
			return false;
		}

		public override void VisitLeave(IDesignFileSymbolMaster sm)
		{
			base.VisitLeave(sm);

			// Pops the canvas pushed by the matching VisitEnter.
			Canvas canvas = m_OuterStencils.Pop();
			BackgroundImageAsProperty(canvas);

			m_OutermostTable = null;
			// An empty canvas may get a placeholder image at the origin, with Height and Width
			// added to its constraints. A non-empty canvas receives the SDTs and data providers
			// gathered during the visit.
			if (canvas.Controls.Count == 0)
			{
				GxImage image = AddPlaceHolderIfNeeded(canvas, sm);
				if (image != null)
				{
					image.X = LayoutUnit.Absolute(0);
					image.Y = LayoutUnit.Absolute(0);
					canvas.Constraints = canvas.Constraints | Constraints.Height | Constraints.Width;
					return;
				}
			}
			else
			{
				canvas.SDTs = m_SDTs;
				canvas.DataProviders = m_DataProviders;
			}
		}

		public override bool VisitEnter(IDesignFileArtboard ab)
		{
			// Returning false keeps artboard contents out of this visitor.
			return false;
		}

		public string GetStencil(string stencilMaster)
		{
			// Returns null when no master has this ID.
			return MasterIdDictionary.GetMaster(stencilMaster)?.InnerControl.QualifiedName;
		}

		public IDesignFileContainer GetStencilDesignFileObject(string stencilMaster)
		{
			return MasterIdDictionary.GetContainer(stencilMaster);
		}

		public Control GetStencilModelObject(string stencilMaster)
		{
			return MasterIdDictionary.GetMaster(stencilMaster)?.InnerControl;
		}
	}
}
