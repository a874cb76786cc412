using System.IO;
using System.Text;

namespace ALRIDEX.Accelerator.Common
{
	/// <summary>
	/// This class provides some stream utilities that have been handy.
	/// Not sure if these already exist somewhere else...
	/// </summary>
	public class StreamUtils
	{
		/// <summary>
		/// 	Converts the stream to a string
		/// </summary>
		/// <param name="stream">The stream to conver to
		/// a string</param>
		/// <returns>The string version of the 
		/// stream</returns>
		public static string StreamToString(Stream stream)
		{
			string returnVal = null;
			if (stream != null)
			{
				// Disposing the reader also closes the stream the caller passed in.
				using (StreamReader streamReader = new StreamReader(stream))
				{
					returnVal = streamReader.ReadToEnd();
				}
			}
			return returnVal;
		}
		
		public static Stream StringToStream(string s)
		{
			MemoryStream returnVal = new MemoryStream();
			try
			{
				// The writer is not disposed, because disposing it would close the MemoryStream.
				// Text is UTF-16 with a byte-order mark, so readers detect the encoding.
				StreamWriter streamWriter = new StreamWriter(returnVal, Encoding.Unicode);
				streamWriter.Write(s);
				streamWriter.Flush();
				// The stream is rewound so the caller reads from the start.
				returnVal.Seek(0, SeekOrigin.Begin);
			}
			catch
			{
				returnVal.Close();
				throw;
			}
			return returnVal;
		}
		
		public static void StreamCopy(Stream src, Stream dst)
		{
			// Copying starts at src's current position, not at 0. The source must be seekable,
			// because its position is put back afterward.
			long srcOriginalPosition = src.Position;
			int chunkSize = 10000;
			byte[] chunk = new byte[chunkSize];
			int numBytesCopied = 0;

			// Copy from src to dst until src has nothing left to read:
			while ((numBytesCopied = src.Read(chunk, 0, chunkSize)) != 0) // Assignment intended
			{
				dst.Write(chunk, 0, numBytesCopied);
			}

			// Leave src as it was when this function was called:
			src.Seek(srcOriginalPosition, SeekOrigin.Begin);
		}
	}
}
