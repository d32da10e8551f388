/*
 * Declares the sink security checks report to: errors, warnings and info tied to an object or the
 * model, help links, opening and closing a section, and clearing or showing collected results.
 */
using Jalnora.Architecture.Common.Objects;

namespace GeneXus.SecurityScanner.Common
{
   public interface IScannerOuput
   {
      void SetError(ISecurityCommand command, string description, string name, string message, KBObject m_Object);
      void SetError(string message, KBObject m_Object, string link);
      void SetWarning(string message, KBObject m_Object, string link);
      void SetModelError(ISecurityCommand command, string description, string message);
      void SectionStart();
      void SectionEnd(bool success);
      void Show();
      void SetInfo(string message);
      void Clean();
   }
}
