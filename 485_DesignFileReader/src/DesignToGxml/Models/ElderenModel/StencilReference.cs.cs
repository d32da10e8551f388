/*
 * A placed stencil instance that renders by resolving its master through StencilProvider. A canvas
 * master yields a <stencil> element carrying this instance's expanded override values; a
 * single-control master is rendered directly after taking this instance's name, size and
 * constraints; a master with no model that is exported as an image becomes an image. Before that,
 * AlignUtils may wrap the instance in a layout table when its margins and pins require one.
 */
using System.Collections.Generic;
using DesignFileReader;
using DesignFileReader.Visitors.ElderenModel;
using System.Text;
using System.Linq;
using System.Runtime.CompilerServices;
using DesignFileReader.Interfaces;
using DesignToGxml.DesignProviders;
using DesignToGxml.Models.ElderenModel.Utils;

namespace DesignToGxml.Models.ElderenModel
{
  public class StencilReference : Canvas, IStencil
  {
    public StencilReference(string name)
    {
      Name = name;
    }
    /// <summary>
    /// Yields this instance first, then a renamed copy of each master control carrying a Tag:
    /// instance "Card" with ID "5" and master control "Title" with ID "12" give "Card_Title" and
    /// "5/12". The master is looked up only when enumeration passes the first item.
    /// </summary>
    public override IEnumerable<Control> OverrideableControls()
    {
      yield return this;
      var stencilObject = StencilProvider.GetStencilModelObject(StencilMaster);
      if (stencilObject is Canvas master)
      {
        foreach (var ctrl in master.OverrideableControls())
        {
          if (ctrl.Tag != null)
          {
            var control = ControlFactory.Create(ctrl.Name, ctrl.Tag, master) as Control;
            control.Name = Name + "_" + ctrl.Name;
            control.ID = ID + "/" + ctrl.ID;
            yield return control;
          }
        }
      }
    }

    public override string ToGxml(bool outputForWeb, Dictionary<string, object> overrides)
    {
      // CreatingMargins stays true while the wrapping table renders and is reset in finally, so
      // this branch is not taken again for the same instance during that rendering, even if it
      // throws.
      if (!CreatingMargins && AlignUtils.NeedTable(this))
      {
        var theTable = AlignUtils.WrapInTable(this, this.Parent, this.Name);
        try
        {
          CreatingMargins = true;
          return theTable.ToGxml(outputForWeb, overrides);
        }
        finally
        {
          CreatingMargins = false;
        }
      }
      var stencilObject = StencilProvider.GetStencilModelObject(StencilMaster);
      if (stencilObject is Canvas stencilCanvas)
      {
        // Adopts the master canvas's override dictionary before expanding override values.
        OverrideDictionary = stencilCanvas.OverrideDictionary;
        string expandedOverrideValues = ExpandOverrideValues(Canvas.ExpandOverrideValuesConfig.All);
        //Il "class" viene rimesso di default perche anche lo stencil potrebbe avere override di tipo class
        string classTheme = !string.IsNullOrEmpty(ThemeClass) ? $"class='{ThemeClass}'" : string.Empty;
        StringBuilder stencil = new StringBuilder();
        stencil.Append("<stencil");
        stencil.Append(" isStencil='True'");
        stencil.Append($" controlName='{Name}'");
        stencil.Append($" stencilRef='{ControlFactory.GxStencilPrefix}{GetStencilRef(StencilProvider)}'");
        stencil.Append($" stencilId='{StencilMaster}'");
        // With no theme class this is a lone space that TrimEnd drops, so no empty attribute is
        // written.
        stencil.Append($@" {classTheme}".TrimEnd());
        stencil.Append(">");
        stencil.Append(expandedOverrideValues);
        stencil.Append("</stencil>");
        return stencil.ToString();
      }
      else if (stencilObject is Control sc)
      {
        // The resolved master control itself receives this instance's name, size, constraints and
        // stencil id before rendering.
        sc.Name = Name;
        sc.Width = Width;
        sc.Height = Height;
        sc.Constraints = Constraints;
        sc.StencilMaster = StencilMaster;

        if (sc is Button scb)
        {
          //Se el boton posee override sobre la caption, aseguro que no quede un valor pattern
          var caption = OverridesValues.FirstOrDefault(ov => ov.OverrideName.EndsWith("_stringValue"))?.Value ?? scb.Caption;
          scb.Caption = DesignFileReader.Visitors.ElderenModel.Text.FormatPattern.Replace(caption, string.Empty);
        }
        else if (sc is GxImage scimg)
        {
          //Si la imagen posee un ThemeClass, el stencil debe tener prioridad sobre la implementacion original del mismo
          scimg.ThemeClass = ThemeClass ?? scimg.ThemeClass;
        }
        return sc.ToGxml(outputForWeb);
      }
      else
      {
        // Reached when the master resolves to no control; anything not exported as an image
        // renders as an empty string.
        IDesignFileContainer designStencil = StencilProvider.GetStencilDesignFileObject(StencilMaster);
        if (designStencil != null && designStencil.IsExportedAsImage())
        {
          GxImage stencilImage = ControlFactory.CreateImage(Name, designStencil);
          stencilImage.Module = Module;
          return stencilImage.ToGxml(outputForWeb);
        }
      }
      return string.Empty;
    }
  }
}
