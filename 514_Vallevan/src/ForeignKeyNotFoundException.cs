/*
 * A ReferentialIntegrityException subtype, and so also a ConstraintException, that adds no
 * members; catching it lets callers tell this case apart from other referential integrity
 * failures.
 */
using System;
using System.Runtime.Serialization;

namespace Vallevan
{
  [Serializable]
  public class ForeignKeyNotFoundException : ReferentialIntegrityException
  {
    public ForeignKeyNotFoundException()
      : base()
    {
    }


    public ForeignKeyNotFoundException(string message)
      : base(message)
    {
    }


    public ForeignKeyNotFoundException(string message, Exception inner)
      : base(message, inner)
    {
    }


    /// <summary>
    /// Deserialization constructor that lets the [Serializable] attribute round-trip this
    /// exception.
    /// </summary>
    protected ForeignKeyNotFoundException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }
  }
}
