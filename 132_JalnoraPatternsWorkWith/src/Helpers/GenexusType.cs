/*
 * Resolves the qualified names of three domains in the model by fixed GUID. When the model has no
 * domain with that GUID, it falls back to a constant name.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Patterns.WorkWith.Helpers
{
	public class GenexusType
	{
		public static string DomainUrl(KBModel model)
		{
			return DomainName(model, new System.Guid("b67b7a1b-60cd-4f53-8610-f94684abcdc7"), "GeneXus.Url");
		}

		public static string DomainObjectName(KBModel model)
		{
			return DomainName(model, new System.Guid("6c5d4d0f-883d-4d22-addd-6f46175f2f63"), "GeneXus.ObjectName");
		}

		public static string DomainTabCode(KBModel model)
		{
			return DomainName(model, new System.Guid("7396ea52-298a-484a-8465-1631dbbfb0e2"), "TabCode");
		}

		/// <summary>
		/// Domain.Get looks the domain up by GUID; when it returns null, the caller's default name
		/// is returned unchanged.
		/// </summary>
		private static string DomainName(KBModel model, System.Guid guid, string defaultName)
		{
			Domain domain = Domain.Get(model, guid);
			if (domain != null)
				return domain.QualifiedName.ToString();
			return defaultName;
		}
	}
}
