using System;
using System.Diagnostics;
using Jalnora.Common.Helpers.SharedMemory;
using Jalnora.Common.IPC;
using Xunit;
using SHMBidirClient = Jalnora.Common.IPC.SHMBidirClient;
using SharedMemoryCreationFlag = Jalnora.Common.IPC.SharedMemoryCreationFlag;

namespace Parts.Tests
{
    // 510_JalnoraCommonIPC: queues in named shared memory between a server and a client endpoint,
    // guarded by named semaphores used as mutexes.
    public class IpcTests
    {
        static string NewName() { return "ipc-test-" + Guid.NewGuid().ToString("N"); }

        [Fact]
        public void BidirQueue_ServerAndClientExchangeMessagesBothWays()
        {
            string name = NewName();
            using (var server = new SHMBidirServer(name, Process.GetCurrentProcess(), null))
            using (var client = new SHMBidirClient(name, Process.GetCurrentProcess(), null))
            {
                server.Send("hello");
                server.Send(new[] { 1, 2, 3 });
                Assert.Equal("hello", client.Receive());
                Assert.Equal(new[] { 1, 2, 3 }, (int[])client.Receive());

                client.Send("reply");
                Assert.Equal("reply", server.Receive(10000));
                Assert.Null(server.ReceiveNonBlocking());
            }
        }

        [Fact]
        public void AsyncQueueSender_SendsInOrderFromItsThread()
        {
            string name = NewName();
            using (var server = new SHMBidirServer(name, Process.GetCurrentProcess(), null))
            using (var client = new SHMBidirClient(name, Process.GetCurrentProcess(), null))
            {
                var sender = new AsyncQueueSender("test", server);
                for (int i = 0; i < 5; i++)
                    sender.Send(i);
                for (int i = 0; i < 5; i++)
                    Assert.Equal(i, client.Receive(10000));
            }
        }

        [Fact]
        public void SegmentQueue_KeepsOrderAcrossTheRingsEndAndRefusesWhenFull()
        {
            // 400 bytes leave 344 for messages of about 50 bytes each.
            using (ISegmentQueue queue = IPCService.SegmentFactory.CreateSegmentQueue(NewName(), SharedMemoryCreationFlag.Create, 400))
            {
                int next = 0, expected = 0;
                for (int round = 0; round < 20; round++)
                {
                    while (queue.Enqueue("message " + next))
                        next++;
                    Assert.True(queue.Count > 2);
                    object[] copy = queue.GetCopyOfQueue().ToArray();
                    Assert.Equal(queue.Count, copy.Length);
                    Assert.Equal("message " + expected, copy[0]);
                    for (int i = 0; i < 3; i++)
                        Assert.Equal("message " + expected++, queue.Dequeue());
                }
                while (queue.Count > 0)
                    Assert.Equal("message " + expected++, queue.Dequeue());
                Assert.Equal(next, expected);
                Assert.Throws<ArgumentException>(() => queue.Dequeue());
            }
        }

        [Fact]
        public void Client_WithoutServer_ThrowsSharedMemoryException()
        {
            using (var client = new SHMBidirClient(NewName(), Process.GetCurrentProcess(), null))
                Assert.Throws<SharedMemoryException>(() => { client.Send("nobody"); });
        }

        [Fact]
        public void IdentitylessMutex_IsFreedByTheLastOfNestedReleasesOnly()
        {
            string name = NewName();
            using (var first = new IdentitylessMutex(true, name))
            using (var second = new IdentitylessMutex(false, name))
            {
                first.WaitOne();
                first.ReleaseMutex();
                Assert.False(second.WaitOne(50, false));
                first.ReleaseMutex();
                Assert.True(second.WaitOne(50, false));
                Assert.Throws<ApplicationException>(() => first.ReleaseMutex());
            }
        }
    }
}
