/*
 * Immutable description of one object parameter: its name, its C# type, and its direction modifier
 * (out, ref, or empty for by value).
 */
using System;

namespace EldeRen.Builder
{
   public class ObjectParm
   {
      private string name;
      private string type;
      private string io;

      public ObjectParm(string name, string type, string IO)
      {
         this.name = name;
         this.type = type;
         io = IO;
      }

      public string Name
      {
         get { return name; }
      }

      public string Type
      {
         get { return type; }
      }

      public string IO
      {
         get { return io; }
      }
   }
}
