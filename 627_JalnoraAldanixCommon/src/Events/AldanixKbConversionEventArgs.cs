/*
 * Event arguments that carry a project path for a KB conversion. The file also holds an internal
 * attribute that publishes such events on a topic with WorkItem scope.
 */
using System;
using Microsoft.Practices.CompositeUI.Utility;
using Microsoft.Practices.CompositeUI.EventBroker;

namespace Jalnora.Aldanix.Common.Events
{
  public class AldanixKbConversionEventArgs : EventArgs
  {
    String m_AldanixProjectPath;

    public String AldanixProjectPath
    {
      get { return m_AldanixProjectPath; }
      set { m_AldanixProjectPath = value; }
    }
  }

  class AldanixKbConversionEventPublicationAttribute : EventPublicationAttribute
  {
    public AldanixKbConversionEventPublicationAttribute(string topic)
      : base(topic, PublicationScope.WorkItem)
    {
    }
  }

}
