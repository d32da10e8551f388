/*
 * Pairs a stencil id with its control; ToString gives TypeName:Id and ToGxml delegates to that
 * control.
 */
using DesignFileReader.Visitors.ElderenModel;

namespace DesignToGxml.Models.ElderenModel
{
  public class StencilMaster
  {
    public Control InnerControl { get; set; }
    public string Id { get; set; }
    public StencilMaster(string id, Control ctrl)
    {
      Id = id;
      InnerControl = ctrl;
    }

    public override string ToString()
    {
      return InnerControl.GetType().Name + ":" + Id;
    }

    public string ToGxml(bool web)
    {
      return InnerControl.ToGxml(web);
    }
  }
}
