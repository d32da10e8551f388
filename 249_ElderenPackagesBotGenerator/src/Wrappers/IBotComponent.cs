/*
 * Any bot component that exposes a readable and writable GUID identifier.
 */
using Jalnora.Architecture.Common.Objects;
using System;

namespace Elderen.Packages.BotGenerator.Wrappers
{
    interface IBotComponent
    {
        Guid Id { get; set; }
    }
}
