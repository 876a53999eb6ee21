/*
 * Tests ReaderBase through TestReader, its smallest subclass. The first test writes values with a
 * Unicode BinaryWriter and reads them back in the same order, checking Eof and Offset on the way.
 * The second test covers the edge cases: a stream that cannot seek, a truncated string, a short
 * ReadBytes, a repeated Dispose, and a reader that is never disposed. The last test checks the
 * text of ReaderException messages.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using Xunit;

namespace C1.Win.C1Ssrs.Tests
{
    public class ReaderBaseTests
    {
        /// <summary>
        /// The smallest reader a caller can derive: it only notes that Init ran.
        /// </summary>
        class TestReader : ReaderBase
        {
            public bool Inited;

            public TestReader(Stream stream) : base(stream, null) { }

            protected override void Init() { Inited = true; }
        }

        /// <summary>
        /// A stream that reads but cannot seek.
        /// </summary>
        class ForwardOnlyStream : MemoryStream
        {
            public override bool CanSeek { get { return false; } }
        }

        [Fact]
        public void ReadsBackWhatBinaryWriterWrote()
        {
            string text = new string('x', 75);
            MemoryStream ms = new MemoryStream();
            using (BinaryWriter bw = new BinaryWriter(ms, Encoding.Unicode, true))
            {
                bw.Write(text);
                bw.Write((byte)7);
                bw.Write(-5);
                bw.Write(1L << 40);
                bw.Write((ushort)65000);
                bw.Write(1.5f);
                bw.Write(new byte[] { 1, 2, 3 });
            }
            byte[] data = ms.ToArray();
            // The length prefix counts bytes, not characters: 75 chars × 2 bytes = 150 =
            // 0b10010110, so the 7-bit encoding gives 0x16|0x80 = 0x96 and then 150>>7 = 0x01.
            Assert.Equal(new byte[] { 0x96, 0x01 }, new[] { data[0], data[1] });

            using (TestReader r = new TestReader(new MemoryStream(data)))
            {
                Assert.True(r.Inited);
                Assert.Equal(text, r.ReadString());
                Assert.Equal(7, r.ReadByte());
                Assert.Equal(-5, r.ReadInt32());
                Assert.Equal(1L << 40, r.ReadInt64());
                Assert.Equal(65000, r.ReadUInt16());
                Assert.Equal(1.5f, r.ReadFloat());
                Assert.False(r.Eof);
                Assert.Equal(new byte[] { 1, 2, 3 }, r.ReadBytes(3));
                Assert.True(r.Eof);
                // After every value is read, Offset equals the total byte count of the data.
                Assert.Equal(data.Length, r.Offset);
            }
        }

        [Fact]
        public void EdgesAndErrors()
        {
            // The constructor rejects a stream whose CanSeek is false.
            Assert.Throws<ArgumentException>(() => new TestReader(new ForwardOnlyStream()));

            // Prefix says 4 characters (8 bytes), but only "ab" follows.
            byte[] cut = { 8, (byte)'a', 0, (byte)'b', 0 };
            using (TestReader r = new TestReader(new MemoryStream(cut)))
            {
                // A string that runs past the end returns the characters that are present instead
                // of throwing.
                Assert.Equal("ab", r.ReadString());
                Assert.True(r.Eof);
            }

            MemoryStream ms = new MemoryStream(new byte[] { 9, 8 });
            TestReader reader = new TestReader(ms);
            // Reading past the end pads the result with zeros up to the requested length.
            Assert.Equal(new byte[] { 9, 8, 0, 0 }, reader.ReadBytes(4));
            reader.Dispose();
            // Dispose closes the underlying stream, and a second Dispose must not throw.
            Assert.False(ms.CanRead);
            reader.Dispose();

            // A reader dropped without Dispose leaves the caller's stream open.
            MemoryStream kept = new MemoryStream(new byte[] { 1 });
            // The reader is made in a non-inlined method so that no local keeps it reachable, and
            // its finalizer must leave the stream readable.
            DropReader(kept);
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Assert.Equal(1, kept.ReadByte());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static void DropReader(Stream stream)
        {
            new TestReader(stream);
        }

        [Fact]
        public void ErrorTexts()
        {
            // The format argument 10 is rendered as two-digit hex.
            Assert.Equal("Unsupported child record [0x0A].",
                new ReaderException(Strings.RplReader.InvalidChildRecord, 10).Message);
            Assert.Equal("Invalid stream", new ReaderException().Message);
        }
    }
}
