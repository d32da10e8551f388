/*
 * Resolves the qualified names of three domains in a KBModel, each found by its own fixed GUID.
 * When the model has no such domain, a fixed default name is returned instead.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;

namespace Elderen.Patterns.Conversational.Helpers
{
  public class GenexusType
  {
    public static string DomainUrl(KBModel model)
    {
      return DomainName(model, new Guid("b67b7a1b-60cd-4f53-8610-f94684abcdc7"), "GeneXus.Url");
    }

    public static string DomainObjectName(KBModel model)
    {
      return DomainName(model, new Guid("6c5d4d0f-883d-4d22-addd-6f46175f2f63"), "GeneXus.ObjectName");
    }

    public static string DomainTabCode(KBModel model)
    {
      return DomainName(model, new Guid("7396ea52-298a-484a-8465-1631dbbfb0e2"), "TabCode");
    }

    private static string DomainName(KBModel model, Guid guid, string defaultName)
    {
      // A null result from Domain.Get means the model lacks that domain, and the default string is
      // then returned unchanged.
      Domain domain = Domain.Get(model, guid);
      return domain != null ? domain.QualifiedName.ToString() : defaultName;
    }

  }
}
