using System;
using Vallevan;
using System.Runtime.Serialization;

namespace Vallevan
{
  // For guidelines regarding the creation of new exception types, see
  //    http://msdn.microsoft.com/library/default.asp?url=/library/en-us/cpgenref/html/cpconerrorraisinghandlingguidelines.asp
  // and
  //    http://msdn.microsoft.com/library/default.asp?url=/library/en-us/dncscol/html/csharp07192001.asp
  //
  /// <summary>
  /// Empty value is not allowed
  /// </summary>
  [Serializable]
  public class EmptyNotAllowedException : Exception
  {
    public EmptyNotAllowedException()
      : base()
    {
    }


    public EmptyNotAllowedException(string message)
      : base(message)
    {
    }


    public EmptyNotAllowedException(string message, Exception inner)
      : base(message, inner)
    {
    }


    protected EmptyNotAllowedException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }
  }
}
