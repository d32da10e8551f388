using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Jalnora.Common;
using Jalnora.Common.Collections;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Location;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;
using Xunit;

namespace Parts.Tests
{
    public class JalnoraCommonTests
    {
        [Fact]
        public void OutputError_SplitsTheLeadingCodeAndPointsAtItsHelp()
        {
            var error = new OutputError("abc1234:  Missing rule");
            Assert.Equal("abc1234", error.ErrorCode);
            Assert.Equal("Missing rule", error.Text);
            var help = Assert.IsAssignableFrom<IHelpPosition>(error.Positions.Single());
            Assert.Equal("abc1234", help.HelpKeyword);

            var plain = new OutputError("AB1234: not a code", MessageLevel.Warning, new TextPosition(3, 7));
            Assert.Null(plain.ErrorCode);
            Assert.Equal("AB1234: not a code (Line: 3, Char: 7)", plain.ToString());
        }

        [Fact]
        public void OutputMessages_FilterKeepsTheLevelAndTheMoreSevereOnes()
        {
            var messages = new OutputMessages();
            messages.Add(new OutputError("e", MessageLevel.Error));
            messages.Add(new OutputError("w", MessageLevel.Warning));
            messages.Add(new OutputError("i", MessageLevel.Information));
            Assert.True(messages.HasErrors);
            Assert.Equal(new[] { "e", "w" }, messages.Filter(TraceLevel.Warning).Select(m => m.Text));

            var ex = new ValidationException("Failed", messages);
            Assert.Equal("Failed" + Environment.NewLine + "- e", ex.GetFullMessage(MessageLevel.Error));
            Assert.Equal(4, ex.FullMessage.Split(new[] { Environment.NewLine }, StringSplitOptions.None).Length);
            Assert.Equal("Failed- e", ExceptionManager.GetExceptionFullMessage(new Exception("Failed", new ValidationException("", messages.Filter(MessageLevel.Error)))));
        }

        [Fact]
        public void BaseCollection_ACancelledAddLeavesItCleanAndTheReadOnlyViewThrows()
        {
            var collection = new BaseCollection<int>();
            collection.BeforeItemAdd += (s, e) => e.Cancel = e.Data < 0;
            collection.AddRange(new[] { 3, -1, 1, 3 });
            Assert.Equal(new[] { 3, 1, 3 }, collection);

            var view = collection.AsReadOnly();
            Assert.Throws<NotSupportedException>(() => view.Add(5));
            collection.RemoveDuplicates();
            Assert.Equal(new[] { 3, 1 }, view);
            Assert.True(view.Dirty);
        }

        [Fact]
        public void BaseCollection_StableSortKeepsTheOrderOfEqualItems()
        {
            var collection = new BaseCollection<string>(new[] { "bb", "a2", "cc", "a1" });
            collection.StableSort((x, y) => x[0].CompareTo(y[0]));
            Assert.Equal(new[] { "a2", "a1", "bb", "cc" }, collection);
        }

        [Fact]
        public void PositionSerializer_RoundTripsAPositionAndGivesNullForWhatItCannotRead()
        {
            string text = PositionSerializer.ToString(new TextPosition(12, 4, 2));
            var back = Assert.IsType<TextPosition>(PositionSerializer.FromString(text));
            Assert.Equal((12, 4, 2), (back.Line, back.Char, back.SelectionLength));

            Assert.Null(PositionSerializer.ToString(new ContextPosition("not serializable")));
            Assert.Null(PositionSerializer.FromString("No.Such.Type, NoAssembly;<x/>"));
            // Broken XML is logged through the Log Only Policy and gives null.
            Assert.Null(PositionSerializer.FromString(typeof(TextPosition).AssemblyQualifiedName + ";<TextPosition><Line>"));
        }

        [Fact]
        public void ExceptionManager_LogsThroughThePolicyAndKeepsTheSeverity()
        {
            var listener = new StringWriterListener();
            Trace.Listeners.Add(listener);
            try
            {
                var ex = new InvalidOperationException("boom");
                ExceptionManager.LogException("while testing", ex, MessageLevel.Warning);
                Assert.Contains("while testing", listener.Text);
                Assert.Equal(MessageLevel.Error, ExceptionManager.GetExceptionSeverity(ex));

                ExceptionManager.AddMetadata(ex, MessageLevel.Warning);
                Assert.Equal(MessageLevel.Warning, ExceptionManager.GetExceptionSeverity(ex));
            }
            finally
            {
                Trace.Listeners.Remove(listener);
            }
        }

        [Fact]
        public void ExceptionManager_HandleExceptionRethrowsWhenTheGlobalPolicySaysSo()
        {
            string file = Path.Combine(Path.GetTempPath(), "h352-" + Guid.NewGuid() + ".config");
            File.WriteAllText(file, File.ReadAllText(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile)
                .Replace("type=\"System.Exception, mscorlib\" postHandlingAction=\"None\" />", "type=\"System.ArgumentException, mscorlib\" postHandlingAction=\"NotifyRethrow\" /><add name=\"Other\" type=\"System.Exception, mscorlib\" postHandlingAction=\"None\" />"));
            try
            {
                ExceptionManager.ConfigurationFile = file;
                var rethrown = new ArgumentNullException("x");
                Assert.Same(rethrown, Assert.Throws<ArgumentNullException>(() => ExceptionManager.HandleException(rethrown)));
                ExceptionManager.HandleException(new InvalidOperationException("not an argument"));
                Assert.Throws<ExceptionHandlingException>(() => ExceptionPolicy.HandleException(new Exception(), "No Such Policy"));
            }
            finally
            {
                ExceptionPolicy.PolicyFactory = new ExceptionPolicyFactory();
                File.Delete(file);
            }
        }

        [Fact]
        public void TypeLoader_FindsATypeByItsAssemblyAndGivesNullForAnUnknownOne()
        {
            Assert.Equal(typeof(Uri), TypeLoader.GetType("System.Uri, System"));
            Assert.Equal(typeof(OutputError), TypeLoader.GetType("Jalnora.Common.Diagnostics.OutputError"));
            Assert.Null(TypeLoader.GetType("No.Such.Type, System"));
        }

        class StringWriterListener : TraceListener
        {
            readonly StringWriter m_Text = new StringWriter();
            public string Text { get { return m_Text.ToString(); } }
            public override void Write(string message) { m_Text.Write(message); }
            public override void WriteLine(string message) { m_Text.WriteLine(message); }
        }
    }
}
