/*
 * Declares a delegate that formats a value as a string; the class constraint rules out value types
 * for TData.
 */
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Common.Properties;

namespace Jalnora.Architecture.UI.Framework.Services
{
	public delegate string TextFormat<TData>(TData obj) where TData : class;
}
