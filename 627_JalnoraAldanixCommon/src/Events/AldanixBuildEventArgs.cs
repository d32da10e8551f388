/*
 * Carries the platform descriptor and the target model for a build event. Both start null and stay
 * null until they are assigned through their setters.
 */
using System;
using Jalnora.Common.Helpers;
using Microsoft.Practices.CompositeUI.EventBroker;
using Jalnora.Aldanix.Common.Services;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Aldanix.Common.Events
{
  public class AldanixBuildEventArgs : EventArgs
  {
    PlatformDescriptor m_PlatformDescriptor;

    public PlatformDescriptor PlatformDescriptor
    {
      get { return m_PlatformDescriptor; }
      set { m_PlatformDescriptor = value; }
    }

    KBModel m_TargetModel = null;

    public KBModel TargetModel
    {
      get { return m_TargetModel; }
      set { m_TargetModel = value; }
    }
  }
}
