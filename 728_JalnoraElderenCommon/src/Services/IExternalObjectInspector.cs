/*
 * One strategy for exploring an external object. It has display members (name, description, icon,
 * bitmap and an EXO Type_Enum) and an asynchronous Inspect.
 */
using System;
using System.Collections.Generic;
using Jalnora.Elderen.Common.Objects;
using System.Drawing;
using Jalnora.Architecture.Common.Objects;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

namespace Jalnora.Elderen.Common.Services
{
	[SuppressMessage("Microsoft.Design", "CA1040:AvoidEmptyInterfaces", Justification = "Used to implement a strategy pattern to explore an external object.")]
	public interface IExternalObjectInspector
	{
		string Name { get; }
		string Description { get; }
		Icon Icon { get; }
		Bitmap Bitmap { get; }
		Properties.EXO.Type_Enum Type { get; }
		/// <summary>
		/// Completes with a tuple: a bool, and a sequence of KBObjects created for the given model,
		/// name, description and parent.
		/// </summary>
		Task<(bool, IEnumerable<KBObject>)> Inspect(KBModel model, string name, string description, IKBObjectParent parent);
	}
}
