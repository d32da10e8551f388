/*
 * Contract for a control bound to a stencil master, exposing its overrideable controls.
 */
using DesignFileReader.Visitors.ElderenModel;
using System.Collections.Generic;

namespace DesignToGxml.Models.ElderenModel
{
  public interface IStencil
  {
    string StencilMaster { get; }
    IEnumerable<Control> OverrideableControls();
  }
}
