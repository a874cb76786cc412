using System;
using System.IO;
using System.Text;

namespace ALRIDEX.Accelerator.Common
{
	/// <summary>
	/// This class provides some file utilities that have been handy.
	/// Not sure if these already exist somewhere else...
	/// </summary>
	public class FileUtils
	{
		/// <summary>
		/// 	Writes the stream s to a file, overwriting the file contents if the file already exists.
		/// </summary>
		/// <param name="s">The stream you wish to put into the file</param>
		/// <param name="fileName">The file to write to</param>
		public static void WriteStreamToFile(Stream s, string fileName)
		{
			using(FileStream fileStream = new FileStream(fileName, FileMode.Create, FileAccess.Write, FileShare.None))
			{
				// Copies from the current position of s, and leaves that position unchanged
				// afterward.
				StreamUtils.StreamCopy(s, fileStream);
			}

			try
			{
				FileInfo fi = new FileInfo(fileName);
				// FileMode.Create keeps the creation time of an overwritten file, so it is set
				// again here. FileRemover ages files by creation time.
				fi.CreationTime = DateTime.Now;
				fi.Refresh();
			}
			catch{}// Doesn't really work on NetApp NAS devices
		}


		/// <summary>
		/// 	Writes the string s to a file, overwriting the file contents if the file already exists.
		/// </summary>
		/// <param name="s">The string you wish to put into the file</param>
		/// <param name="fileName">The file to write to</param>
		/// <param name="encoding">The encoding to use when writing the string to the file</param>
		public static void WriteStringToFile(string s, string fileName, Encoding encoding)
		{
			using(FileStream fileStream = new FileStream(fileName, FileMode.Create, FileAccess.Write, FileShare.None))
			{
				using(StreamWriter streamWriter = new StreamWriter(fileStream, encoding))
				{
					streamWriter.Write(s);
				}
			}
		}

		// Cache this for speed:
		private static readonly string sm_invalidChars = new string(Path.GetInvalidFileNameChars());
		
		/// <summary>
		/// 	Replaces any invalid characters in potentiallyInvalidFileName with the replacement character.
		/// </summary>
		/// <param name="potentiallyInvalidFileName">The file name.</param>
		/// <param name="replacement">The replacement character.</param>
		/// <returns>A file name with all invalid characters replaced.</returns>
		public static string MakeFileNameValid(string potentiallyInvalidFileName, char replacement)
		{
			StringBuilder sb = new StringBuilder(potentiallyInvalidFileName);

			// Each character is replaced in place, so the result has the same length as the input.
			for (int c = 0; c < sb.Length; ++c)
			{
				if (sm_invalidChars.IndexOf(sb[c]) != -1)
				{
					sb[c] = replacement;
				}
			}

			return sb.ToString();
		}

		/// <summary>
		///  Returns the aggregate size of all the files in the directory di and all it's sub-directories.
		/// </summary>
		/// <param name="di">The directory</param>
		/// <returns>Aggregate size of all the files in di</returns>
		public static long GetDirectorySize(DirectoryInfo di)
		{
			long dirSize = 0;

			foreach (FileInfo fi in di.GetFiles())
			{
				// The total counts file lengths only; directory overhead is not included. Any
				// directory that cannot be read makes the whole call throw.
				dirSize += fi.Length;
			}

			foreach (DirectoryInfo diSub in di.GetDirectories())
			{
				dirSize += GetDirectorySize(diSub);
			}

			return dirSize;
		}

		/// <summary>
		/// 	Returns the bytes of the file fileName, from offset (up to a maximum of count bytes).
		/// </summary>
		/// <param name="fileName">The name of the file to read.</param>
		/// <param name="offset">The offset in fileName to read from.</param>
		/// <param name="count">The number of bytes to read.</param>
		/// <returns>The bytes optained by reading count bytes from the file fileName, starting at offset.</returns>
		public static byte[] GetFileChunk(string fileName, long offset, int count)
		{
			byte[] buf = null;

			using (FileStream fs = File.OpenRead(fileName))
			{
				fs.Seek(offset,SeekOrigin.Begin);
				// An offset at or past the end gives a negative or zero size. Zero returns an
				// empty array, and a negative size makes the array allocation throw.
				long chunkSize = fs.Length - offset;
				// The result is capped at count; for example, a 100-byte file read from offset 90
				// with count 50 returns 10 bytes.
				chunkSize = count < chunkSize ? count : chunkSize;
				buf = new byte[chunkSize];
				// A single Read may return fewer bytes than asked for; a short read raises an
				// error instead of being retried.
				int numRead = fs.Read(buf, 0, (int)chunkSize);
				
				if (numRead != chunkSize)
				{
					throw new Exception("Didn't get the expected number of bytes from the file stream.");
				}
			}
			
			return buf;
		}
	
		/// <summary>
		/// 	Moves a directory to a sub-directory of its sibling.
		/// 
		/// </summary>
		/// <param name="dir">The directory to move</param>
		/// <param name="subDirName">The sub-directory of dir's sibling to move dir to.</param>
		public static void MoveDirIntoSiblingDir(string dir, string subDirName)
		{
			// For example, consider \\BaseDir\110009\110009_0. We might want to move 110009_0 to \\BaseDir\HighVolume\110009_0 when it gets to 100MB

			DirectoryInfo di = new DirectoryInfo(dir);
			// The target folder subDirName must already exist under dir's parent; the move does
			// not create it.
			string subDirPath = Path.Combine(di.Parent.FullName, subDirName);
			subDirPath = Path.Combine(subDirPath, di.Name);
			Directory.Move(dir, subDirPath);
		}

		/// <summary>
		/// 	Sets the date and time that the specified file was last accessed. The function ignores exceptions triggered
		/// while accessing the file.
		/// </summary>
		/// <param name="fileName">The name of the file to set the access time for.</param>
		/// <param name="dt">The last access time.</param>
		public static void SetLastAccessTime(string fileName, DateTime dt)
		{
			try
			{
				File.SetLastAccessTime(fileName, dt);
			}
			catch(Exception e)
			{
				ATrace.WriteLine(ATraceLevel.Low, e, "Failed to set last access time on file {0}. No big deal, unless it's happening all the time.", fileName);
			}
		}
	}
}
