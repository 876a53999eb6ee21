using System;
using System.IO;
using System.Text;

namespace C1.Win.C1Ssrs
{
	/// <summary>
	/// Abstract class for reading binary stream.
	/// </summary>
	public abstract class ReaderBase : IDisposable
	{
		private IReaderLog _log;
		private Stream _stream;
		//
		/// <summary>
		/// Reader for stream.
		/// </summary>
        protected BinaryReader m_Br;
		//
		/// <summary>
		/// Initializes a new instance of the <see cref="ReaderBase"/> class 
		/// with the specified stream and log.
		/// </summary>
		/// <param name="stream">
		///     Data stream.
		/// </param>
		/// <param name="log">
		///     Log interface for diagnostic information. Could be NULL. 
		/// </param>
		public ReaderBase(Stream stream, IReaderLog log)
		{
			// Both ReadString and Eof compare Position with Length, which a stream that cannot
			// seek does not support.
			if (!stream.CanSeek) throw new ArgumentException();

			_log = log;
			_stream = stream;
            //
			m_Br = new BinaryReader(stream, Encoding.Unicode);
			// Called from the constructor, so an override runs before any derived constructor
			// body; it may use m_Br and Stream but not fields the derived constructor sets.
			Init();
		}

		/// <summary>
		/// This is .NET version of BinaryReader.Read7BitEncodedInt.
		/// Reads a string from the current stream. The string is prefixed with the length, 
		/// encoded as an integer seven bits at a time.
		/// </summary>
		/// <returns>
		/// The string being read.
		/// </returns>
        internal string ReadString()
        {
            // count builds the byte count from 7-bit groups, low group first; shift is the bit
            // shift for the next group.
            int count = 0;
            int shift = 0;
            byte current;
            // Stops at end of stream, so a cut-off prefix yields the partial count rather than an
            // exception.
            while (Stream.Position < Stream.Length)
            {
                current = m_Br.ReadByte();
                // Example: bytes 0x96 0x01 give 0x16 + (0x01 << 7) = 150 bytes, i.e. 75 UTF-16
                // characters.
                count += (current & 0x7f) << shift;
                if ((current & 0x80) == 0)
                    break;
                shift += 7;
            }
            // The prefix counts bytes, not characters; ReadBytes returns fewer bytes if the stream
            // ends early, so the string may be short.
            byte[] bytes = m_Br.ReadBytes(count);
            return Encoding.Unicode.GetString(bytes, 0, bytes.Length);
        }

        /// <summary>
		/// Reads next byte from stream.
		/// </summary>
		internal byte ReadByte()
		{
			return m_Br.ReadByte();
		}

        /// <summary>
        /// Reads next Int32 from stream.
        /// </summary>
        /// <returns></returns>
        internal int ReadInt32()
        {
            return m_Br.ReadInt32();
        }

        /// <summary>
		/// Reads next Int64.
		/// </summary>
		/// <returns></returns>
		internal long ReadInt64()
		{
			return m_Br.ReadInt64();
		}

        /// <summary>
		/// Reads next UInt16.
		/// </summary>
		/// <returns></returns>
		internal ushort ReadUInt16()
		{
			return m_Br.ReadUInt16();
		}

        /// <summary>
        /// Reads next Float.
        /// </summary>
        /// <returns></returns>
        internal float ReadFloat()
        {
            return m_Br.ReadSingle();
        }

        /// <summary>
        /// Reads bytes from stream.
        /// </summary>
        /// <param name="count"></param>
        /// <returns></returns>
        internal byte[] ReadBytes(int count)
        {
            byte[] bytes = new byte[count];
            // The return value of Read is ignored; if fewer than count bytes remain, the tail of
            // the array stays zero.
            m_Br.Read(bytes, 0, count);
            return bytes;
        }

        /// <summary>
        /// Releases resources.
        /// </summary>
		public virtual void Dispose()
		{
			// close all streams inside ...
			if (m_Br != null)
			{
				m_Br.Dispose();
				// Clearing the field makes a second call do nothing.
				m_Br = null;
			}
		}

        /// <summary>
        /// Indicates end of stream.
        /// </summary>
        public bool Eof { get { return _stream.Position >= _stream.Length; } }

        /// <summary>
        /// Data stream.
        /// </summary>
		public Stream Stream { get { return _stream; } }

        /// <summary>
        /// Log interface for diagnostic information.
        /// </summary>
		public IReaderLog Log { get { return _log; } }

        /// <summary>
        /// Position in stream.
        /// </summary>
		public long Offset { get { return _stream.Position; } }

		//===
		#region Abstract members
		//
		// override this to initialize the reader after setting streams
		protected abstract void Init();
		//
		#endregion
	}
}
