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
  /// Description of Index already exists exception.
  /// </summary>
  [Serializable]
  public class IndexAlreadyExistsException : ConstraintException
  {
    public IndexAlreadyExistsException()
      : base()
    {
    }


    public IndexAlreadyExistsException(string message)
      : base(message)
    {
    }


    public IndexAlreadyExistsException(string message, Exception inner)
      : base(message, inner)
    {
    }


    protected IndexAlreadyExistsException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }
  }
}
