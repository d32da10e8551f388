/*
 * Plain data holder with three settable strings, Id, Data and Text, and no logic or validation.
 */
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.WebIdeProxy.Output;

namespace Jalnora.Elderen.WebIdeProxy.Output
{
    public class GxCommand
    {
        public string Id { get; set; }
        public string Data { get; set; }
        public string Text { get; set; }
    }
}
