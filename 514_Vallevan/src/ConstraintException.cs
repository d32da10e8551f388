using System;
using System.Runtime.Serialization;

namespace Vallevan
{
  /// <summary>
  /// Written from its subclasses: the base of the referential-integrity and index-already-exists exceptions: a write broke a constraint.
  /// </summary>
  [Serializable]
  public class ConstraintException : Exception
  {
    public ConstraintException() : base()
    {
    }


    public ConstraintException(string message) : base(message)
    {
    }


    public ConstraintException(string message, Exception inner) : base(message, inner)
    {
    }


    protected ConstraintException(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }
  }
}
