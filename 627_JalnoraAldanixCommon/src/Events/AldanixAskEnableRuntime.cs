/*
 * Event arguments in which a handler records whether enabling the runtime was confirmed or
 * rejected; Confirm starts at DefaultBL.
 */
using System;


namespace Jalnora.Aldanix.Common.Events
{
  public class AldanixAskEnableRuntime : EventArgs
  {
    public enum ConfirmationState
    {
      DefaultBL,
      UserConfirmed,
      UserRejected
    }

    ConfirmationState m_Confirm;

    public ConfirmationState Confirm
    {
      get { return m_Confirm; }
      set { m_Confirm = value; }
    }
  }
}
