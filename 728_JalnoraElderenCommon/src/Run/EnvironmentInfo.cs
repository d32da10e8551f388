/*
 * Pairs a generator type with a model Guid as private per-instance data of an internal class.
 */
using System;

using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.IO;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Entities;

namespace Jalnora.Elderen.Common.Run
{
	internal class EnvironmentInfo
	{
		GeneratorType GeneratorType;
		Guid ModelGuid;
	}
}
