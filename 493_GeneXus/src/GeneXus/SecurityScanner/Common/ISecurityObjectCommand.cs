/*
 * Declares a security check run against one KBObject, reporting findings through IScannerOuput.
 */
using Jalnora.Architecture.Common.Objects;


namespace GeneXus.SecurityScanner.Common
{
   public interface ISecurityObjectCommand : ISecurityCommand
   {
      bool Do(KBObject obj, IScannerOuput output);
      bool Apply(KBObject obj);
   }
}
