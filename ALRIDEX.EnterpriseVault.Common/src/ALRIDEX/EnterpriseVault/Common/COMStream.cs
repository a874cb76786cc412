using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using STATSTG = System.Runtime.InteropServices.ComTypes.STATSTG;

namespace ALRIDEX.EnterpriseVault.Common
{
	/// <summary>
	/// Exposes a .NET stream as a COM IStream, so that it can be handed to COM and native code.
	/// </summary>
	public class COMStream : IStream
	{
		private const int STGTY_STREAM = 2;

		private readonly Stream stream;

		public COMStream(Stream stream)
		{
			if (stream == null)
				throw new ArgumentNullException("stream");
			this.stream = stream;
		}

		public void Read(byte[] pv, int cb, IntPtr pcbRead)
		{
			// The number read may be less than cb, and is 0 at the end of the stream. pcbRead is
			// optional: a null pointer skips the report.
			int read = stream.Read(pv, 0, cb);
			if (pcbRead != IntPtr.Zero)
				Marshal.WriteInt32(pcbRead, read);
		}

		public void Write(byte[] pv, int cb, IntPtr pcbWritten)
		{
			// Stream.Write writes all of cb bytes or throws, so cb is reported as the count
			// written.
			stream.Write(pv, 0, cb);
			if (pcbWritten != IntPtr.Zero)
				Marshal.WriteInt32(pcbWritten, cb);
		}

		public void Seek(long dlibMove, int dwOrigin, IntPtr plibNewPosition)
		{
			// The COM seek origins (set, current, end as 0, 1, 2) match SeekOrigin Begin, Current
			// and End, so the value is cast unchanged.
			long position = stream.Seek(dlibMove, (SeekOrigin)dwOrigin);
			if (plibNewPosition != IntPtr.Zero)
				Marshal.WriteInt64(plibNewPosition, position);
		}

		public void SetSize(long libNewSize)
		{
			stream.SetLength(libNewSize);
		}

		public void Stat(out STATSTG pstatstg, int grfStatFlag)
		{
			pstatstg = new STATSTG();
			// Only the type and the size are filled in, whatever grfStatFlag asks for.
			pstatstg.type = STGTY_STREAM;
			pstatstg.cbSize = stream.Length;
		}

		public void Commit(int grfCommitFlags)
		{
			stream.Flush();
		}

		public void CopyTo(IStream pstm, long cb, IntPtr pcbRead, IntPtr pcbWritten)
		{
			// Copies in chunks of up to 8192 bytes and stops early at the end of the stream. Both
			// counters get the same total.
			byte[] buffer = new byte[8192];
			long total = 0;
			while (total < cb)
			{
				int read = stream.Read(buffer, 0, (int)Math.Min(buffer.Length, cb - total));
				if (read == 0)
					break;
				pstm.Write(buffer, read, IntPtr.Zero);
				total += read;
			}
			if (pcbRead != IntPtr.Zero)
				Marshal.WriteInt64(pcbRead, total);
			if (pcbWritten != IntPtr.Zero)
				Marshal.WriteInt64(pcbWritten, total);
		}

		public void Revert()
		{
			throw new NotSupportedException("A stream cannot be reverted");
		}

		public void LockRegion(long libOffset, long cb, int dwLockType)
		{
			throw new NotSupportedException("Stream regions cannot be locked");
		}

		public void UnlockRegion(long libOffset, long cb, int dwLockType)
		{
			throw new NotSupportedException("Stream regions cannot be locked");
		}

		public void Clone(out IStream ppstm)
		{
			throw new NotSupportedException("A stream cannot be cloned");
		}
	}
}
