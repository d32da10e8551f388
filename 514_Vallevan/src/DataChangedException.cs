/*
 * A ConcurrencyException subtype with no members of its own, so callers can catch this case apart
 * from its base; every constructor only forwards to the base.
 */
using System;
using System.Runtime.Serialization;

namespace Vallevan
{
  [Serializable]
  public class DataChangedException : ConcurrencyException
  {
    public DataChangedException() : base()
    {
    }


    public DataChangedException(string message) : base(message)
    {
    }


    public DataChangedException(string message, Exception inner) : base(message, inner)
    {
    }


    /// <summary>
    /// Needed for [Serializable] exceptions so that a serialized instance can be rebuilt with its
    /// message and inner exception.
    /// </summary>
    protected DataChangedException(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }
  }
}
