using System;
using System.Runtime.Serialization;

namespace Vallevan
{
  // For guidelines regarding the creation of new exception types, see
  //    http://msdn.microsoft.com/library/default.asp?url=/library/en-us/cpgenref/html/cpconerrorraisinghandlingguidelines.asp
  // and
  //    http://msdn.microsoft.com/library/default.asp?url=/library/en-us/dncscol/html/csharp07192001.asp
  //
  /// <summary>
  /// Represents the exception for Referential Integrity problems
  /// </summary>
  [Serializable]
  public class ReferentialIntegrityException : ConstraintException
  {
    /// <summary>
    /// Initializes the ReferentialIntegrityException
    /// </summary>
    public ReferentialIntegrityException()
      : base()
    {
    }


    /// <summary>
    /// Initializes the ReferentialIntegrityException
    /// </summary>
    public ReferentialIntegrityException(string message)
      : base(message)
    {
    }


    /// <summary>
    /// Initializes the ReferentialIntegrityException
    /// </summary>
    public ReferentialIntegrityException(string message, Exception inner)
      : base(message, inner)
    {
    }


    /// <summary>
    /// Initializes the ReferentialIntegrityException
    /// </summary>
    protected ReferentialIntegrityException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }
  }
}
