/*
 * Declares the workflow settings entity kind and names the resolver type that loads its property
 * definitions. The only constructor is private and sets only the name, without a fixed guid, so no
 * code outside the class can create an instance with new.
 */
using System;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;

namespace Jalnora.Aldanix.Common.Entities
{
  [KBEntityDescriptor("WorkflowSettings")]
  [Guid("FB07CB6D-2E50-441e-B01D-034B62500886")]
  [ObjectPropertyDefinitionAttribute("WorkflowSettings", DefinitionLoader = "Jalnora.Genexus.Resolvers.WorkflowSettingsDefinitionLoader, Jalnora.Aldanix.Resolvers")]
  public class WorkflowSettings : Entity
  {
    WorkflowSettings(KBModel model)
      : base(model, typeof(WorkflowSettings).GUID)
    {
      this.Name = "WorkflowSettings";
    }
  }
}
