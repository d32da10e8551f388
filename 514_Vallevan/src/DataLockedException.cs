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
  ///  Attempted to alter a row that is locked by another user.
  /// </summary>
  [Serializable]
  public class DataLockedException : ConcurrencyException
  {
    /// <summary>
    /// Constructs a DataLockedException.
    /// </summary>
    public DataLockedException() : base()
    {
    }


    /// <summary>
    /// Constructs a DataLockedException.
    /// </summary>
    public DataLockedException(string message) : base(message)
    {
    }


    /// <summary>
    /// Constructs a DataLockedException.
    /// </summary>
    public DataLockedException(string message, Exception inner) : base(message, inner)
    {
    }


    /// <summary>
    /// Constructs a DataLockedException.
    /// </summary>
    protected DataLockedException(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }
  }
}
