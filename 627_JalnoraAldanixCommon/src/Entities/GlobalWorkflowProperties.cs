/*
 * Keeps model-wide workflow properties in one entity that has a fixed instance guid. GetInstance
 * loads the stored entity into a new object, or creates and saves one when none exists, so it
 * never returns null. Type always returns an empty string, and IsReadOnly always returns false.
 */
using System;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using Jalnora.Common.Helpers;

namespace Jalnora.Aldanix.Common.Entities
{
  [KBEntityDescriptor("GlobalWorkflowProperties")]  
  [Guid("DDE84E55-3EA8-4dbd-A173-D3B5E9E354D1")]  
  public class GlobalWorkflowProperties : Entity, IDescriptive
  {
    public GlobalWorkflowProperties(KBModel model)
      : base(model, typeof(GlobalWorkflowProperties).GUID)
    {
      this.Name = "GlobalWorkflowProperties";
      // Because every instance shares this guid, GetInstance can look up the single stored entity
      // with it.
      this.Guid = s_InstanceGuid;
    }

    private static readonly Guid s_InstanceGuid = new Guid("D03D7617-DF79-458a-8507-5037929076D7");

    public static GlobalWorkflowProperties GetInstance(KBModel model)
    {
      GlobalWorkflowProperties gwp = null;
      Entity entity = model.Objects.GetEntity(s_InstanceGuid);
      if (entity != null)
      {
        gwp = new GlobalWorkflowProperties(model);
        LoadFrom(gwp, entity);
      }
      if (gwp == null)
      {
        gwp = new GlobalWorkflowProperties(model);
        // A newly created instance is saved at once, so later lookups by the fixed guid can find
        // it.
        gwp.Save();
      }
      return gwp;
    }

    public string Type
    {
      get 
      {
        return string.Empty;
      }
    }

    public bool IsReadOnly
    {
      get 
      {
        return false;
      }
    }
  }
}
