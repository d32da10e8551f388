/*
 * Declares a builder that produces a set of security commands.
 */
using System.Collections.Generic;

namespace GeneXus.SecurityScanner.Common.Services
{
   public interface ISecurityCommandFactory
   {
      IEnumerable<ISecurityCommand> CreateCommands();
   }
}
