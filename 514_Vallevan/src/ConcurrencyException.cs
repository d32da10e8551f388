using System;
using System.Runtime.Serialization;

namespace Vallevan
{
  /// <summary>
  /// Written from its subclasses: the base of the data changed/deleted/locked exceptions: another user changed, deleted or locked the row.
  /// </summary>
  [Serializable]
  public class ConcurrencyException : Exception
  {
    public ConcurrencyException() : base()
    {
    }


    public ConcurrencyException(string message) : base(message)
    {
    }


    public ConcurrencyException(string message, Exception inner) : base(message, inner)
    {
    }


    protected ConcurrencyException(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }
  }
}
