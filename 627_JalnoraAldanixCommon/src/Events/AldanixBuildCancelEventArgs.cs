/*
 * Build event arguments with an added Cancel flag that handlers can set; the flag starts as false.
 */
using Jalnora.Common.Helpers;
using Jalnora.Aldanix.Common.Services;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Aldanix.Common.Events
{
  public class AldanixBuildCancelEventArgs : AldanixBuildEventArgs
  {
    bool m_Cancel = false;

    public bool Cancel
    {
      get { return m_Cancel; }
      set { m_Cancel = value; }
    }
  }
}
