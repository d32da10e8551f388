/*
 * A ConcurrencyException subtype that adds no members; its constructors only forward to the base,
 * so the type alone distinguishes it when caught.
 */
using System;
using System.Runtime.Serialization;

namespace Vallevan
{
  [Serializable]
  public class DataDeletedException : ConcurrencyException
  {
    public DataDeletedException() : base()
    {
    }


    public DataDeletedException(string message) : base(message)
    {
    }


    public DataDeletedException(string message, Exception inner) : base(message, inner)
    {
    }


    /// <summary>
    /// Rebuilds the exception from serialized data, as required for [Serializable] exception types.
    /// </summary>
    protected DataDeletedException(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }
  }
}
