/*
 * Compares two values, byte by byte when both are byte arrays and with Object.Equals otherwise.
 */
using System;

namespace Vallevan.Utils
{
  public class BlobUtil
  {
    public BlobUtil()
    {
    }


    /// <summary>
    /// Byte arrays need the overload below because byte[].Equals compares references, not contents.
    /// </summary>
    public static bool IsEqual(Object one, Object two)
    {
      byte[] oneBytes = one as byte[];
      byte[] twoBytes = two as byte[];

      if ( oneBytes != null && twoBytes != null )
        return IsEqual(oneBytes, twoBytes);

      return one.Equals(two);
    }


    public static bool IsEqual(byte[] one, byte[] two)
    {
      // Arrays of different lengths are unequal without scanning a byte.
      if (one.Length != two.Length)
        return false;

      for ( long Index = 0; Index < one.Length; Index++ )
        if ( one[Index] != two[Index] )
          return false;

      return true;
    }
  }
}
