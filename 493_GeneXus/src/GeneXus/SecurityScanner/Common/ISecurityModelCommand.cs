/*
 * Declares a security check run against a whole KBModel, reporting through IScannerOuput.
 */
using System;
using Jalnora.Architecture.Common.Objects;

namespace GeneXus.SecurityScanner.Common
{
    public interface ISecurityModelCommand: ISecurityCommand
   {
      Boolean Do(KBModel model, IScannerOuput output);
   }
}
