/*
 * A ReferentialIntegrityException subtype, and so also a ConstraintException, with no members of
 * its own; its constructors only forward to the base.
 */
using System;
using System.Runtime.Serialization;

namespace Vallevan
{
  [Serializable]
  public class InvalidDeleteException : ReferentialIntegrityException
  {
    public InvalidDeleteException()
      : base()
    {
    }


    public InvalidDeleteException(string message)
      : base(message)
    {
    }


    public InvalidDeleteException(string message, Exception inner)
      : base(message, inner)
    {
    }


    /// <summary>
    /// Deserialization constructor that [Serializable] exceptions need to be rebuilt from
    /// serialized data.
    /// </summary>
    protected InvalidDeleteException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }
  }
}
