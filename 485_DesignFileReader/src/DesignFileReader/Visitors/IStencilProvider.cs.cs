/*
 * Resolves stencil masters by id as text, design-file container or model control, builds controls
 * for symbol instances, and exposes the theme style factory.
 */
using DesignFileReader.Interfaces;
using DesignFileReader.Visitors.ElderenModel;

namespace DesignFileReader.Visitors
{
  public interface IStencilProvider
  {
    bool HasStencil(string id);
    Control CreateStencil(IDesignFileSymbolInstance symbol);
    string GetStencil(string stencilMaster);
    IDesignFileContainer GetStencilDesignFileObject(string stencilMaster);
    Control GetStencilModelObject(string stencilMaster);
    ThemeStyleFactory GetThemeStyleFactory();
  }
}
