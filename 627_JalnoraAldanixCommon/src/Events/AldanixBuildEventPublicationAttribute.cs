/*
 * Publishes an event on the given topic with WorkItem scope, so callers supply only the topic.
 */
using Microsoft.Practices.CompositeUI.EventBroker;

namespace Jalnora.Aldanix.Common.Events
{
  public class AldanixBuildEventPublicationAttribute : EventPublicationAttribute
  {
    public AldanixBuildEventPublicationAttribute(string topic)
      : base(topic, PublicationScope.WorkItem)
    {
    }
  }
}
