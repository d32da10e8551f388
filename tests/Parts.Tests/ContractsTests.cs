using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using Contracts;
using Xunit;

namespace Parts.Tests
{
    // 665_Contracts: the queue and file-system service contracts, and the compression of queue data.
    public class ContractsTests
    {
        [Fact]
        public void QueueItem_DataCrossesTheWireCompressedAndComesBackWhole()
        {
            byte[] payload = Encoding.UTF8.GetBytes(string.Concat(Enumerable.Repeat("queue payload ", 500)));
            var sent = new QueueItem { From = "ide", To = "server", Key = "k", SessionId = "s1" };
            sent.SetData(payload);

            var serializer = new DataContractSerializer(typeof(QueueItem));
            var wire = new MemoryStream();
            serializer.WriteObject(wire, sent);
            wire.Position = 0;
            var received = (QueueItem)serializer.ReadObject(wire);

            // A 4-byte length prefix, then gzip: far shorter than the repetitive payload.
            Assert.Equal(payload.Length, BitConverter.ToInt32(received.Data, 0));
            Assert.True(received.Data.Length < payload.Length / 10);
            Assert.Equal(payload, received.GetData());
            Assert.Equal("server", received.To);
        }

        [Fact]
        public void Decompress_RejectsABadLengthPrefix()
        {
            byte[] packed = Compression.Compress(Encoding.UTF8.GetBytes("hello"));

            byte[] longer = (byte[])packed.Clone();
            BitConverter.GetBytes(50).CopyTo(longer, 0);
            Assert.Throws<InvalidDataException>(() => Compression.Decompress(longer));

            byte[] negative = (byte[])packed.Clone();
            BitConverter.GetBytes(-1).CopyTo(negative, 0);
            Assert.Throws<InvalidDataException>(() => Compression.Decompress(negative));

            // A shorter prefix only reads that much.
            BitConverter.GetBytes(4).CopyTo(packed, 0);
            Assert.Equal("hell", Encoding.UTF8.GetString(Compression.Decompress(packed)));
        }

        [Fact]
        public void QueueFilter_MatchesAnyItemWithOrAndEveryItemWithAnd()
        {
            var item = new QueueItem { From = "ide", To = "server", Key = "build", SessionId = "s1", Value = "v" };
            var filter = new QueueFilter("ide", null, "deploy", null, null);
            filter.Add(new FilterItem { SessionId = "s1" });

            Assert.True(filter.Match(item));
            filter.BooleanOperation = QueueFilter.MatchType.AND;
            Assert.False(filter.Match(item));

            // Empty fields are wildcards and Value is never compared; no filter items match everything.
            Assert.True(new QueueFilter("", "server", "build", "other", "") { BooleanOperation = QueueFilter.MatchType.AND }.Match(item));
            Assert.True(new QueueFilter().Match(item));
            Assert.False(new QueueFilter("web", null, null, null, null).Match(item));
        }

        [Fact]
        public void FileTransfer_CarriesFilePropertiesAttributesAndClosesItsStream()
        {
            string path = Path.Combine(Path.GetTempPath(), "contracts-" + Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllText(path, "content");
            try
            {
                var stream = File.OpenRead(path);
                var transfer = new FileTransfer { Properties = FSProperties.Create(new FileInfo(path)), FileByteStream = stream };
                transfer.Attributes.Add(new FSAttribute { Name = "kb", Value = "first" });
                transfer.Attributes.Add(new FSAttribute { Name = "kb", Value = "second" });

                Assert.Equal(Path.GetFileName(path), transfer.Properties.Name);
                Assert.Equal(".txt", transfer.Properties.Extension);
                Assert.Equal(Path.GetDirectoryName(path), transfer.Properties.Folder);
                Assert.Equal("first", transfer.GetAttribute("kb").Value);
                Assert.Null(transfer.GetAttribute("KB"));

                transfer.Dispose();
                transfer.Dispose();
                Assert.Null(transfer.FileByteStream);
                Assert.False(stream.CanRead);
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
