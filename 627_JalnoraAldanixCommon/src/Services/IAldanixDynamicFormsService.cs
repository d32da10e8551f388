// Written from its callers: AldanixBLServices.DynamicForms; 157's AldanixDynamicFormsService implements it (the
// dynamic forms of the workflow server, cached).
using System;
using System.Collections.Generic;
using Jalnora.Aldanix.Common.DynamicForms;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Aldanix.Common.Services
{
	public interface IAldanixDynamicFormsService
	{
		bool IsAvailable { get; }

		bool HasCache { get; }

		void ClearCache();

		IEnumerable<DynamicFormHeader> GetFormHeaders(KnowledgeBase kb);

		DynamicForm GetForm(KnowledgeBase kb, Guid guid, int version);
	}
}
