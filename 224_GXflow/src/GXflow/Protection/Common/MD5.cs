using System;
using System.Text;
using System.Security.Cryptography;
using GeneXus.Utils;

namespace GXflow.Protection.Common
{
    /// <summary>
    /// Implements a MD5 provider, based on the CryptoAPI MD5 implementation.
    /// </summary>
    public sealed class MD5
    {
        /// <summary>
        /// Returns the MD5 hash code of data.
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static string get(string data)
        {
            String result = "";
            StringBuilder ret = new StringBuilder();

            try
            {
                string[] aHxa = { "0", "1", "2", "3", "4", "5",
                                "6", "7", "8", "9", "a", "b",
                                "c", "d", "e", "f"};
                using (var md5 = System.Security.Cryptography.MD5.Create())
                {

                    //crear el hash de la cadena data y se retorna en un arreglo de bytes (16 bytes = 128 bits)
                    byte[] hash = md5.ComputeHash(StringHelper.GetBytes(data));

                    for (int i = 0; i < hash.Length; i++)
                    {
                        int a = (hash[i] & 0xF0) >> 4;
                        int b = (hash[i] & 0x0F);
                        ret.Append(aHxa[a] + aHxa[b]);
                    }
                    result = ret.ToString();

                }
            }
            catch (System.Exception)
            {
                
            }

            return result;
        }
    }
}
