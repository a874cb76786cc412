using System;
using System.IO;
using System.Security.AccessControl;

namespace ALRIDEX.Accelerator.Common
{
	/// <summary>
	/// Summary description for FileRemover.
	/// </summary>
	public class FileRemover
	{
		/// <summary>
		/// This entry point keeps the top directory and skips files that cannot be deleted.
		/// Subdirectories that end up empty are removed.
		/// </summary>
		public static int RemoveFilesOlderThan(string directory, DateTime oldestFileToKeep)
		{
			return RemoveFilesOlderThan(directory, oldestFileToKeep, false, true);
		}
		
		private static int RemoveFilesOlderThan(string directory, DateTime oldestFileToKeep, bool bDeleteDirIfEmpty, bool bSkipLockedFiles)
		{
			int numFilesDeleted = 0;
			
			foreach (string fileName in Directory.GetFiles(directory))
			{
				try
				{
					// If the file is old enough, delete it:
					if (File.GetCreationTime(fileName) < oldestFileToKeep)
					{
						File.Delete(fileName);
						numFilesDeleted++;
					}
				}
				catch(Exception exc)
				{
					ATrace.WriteLine(ATraceLevel.Low, "WARNING: Failed to delete file {0}. Error = {1}", fileName, exc.Message);

					if (! bSkipLockedFiles)
					{
						// We don't want to skip locked files, so rethrow the exception:
						throw;
					}
				}
			}

			foreach (string fileName in Directory.GetDirectories(directory))
			{
				// Subdirectories are always allowed to be deleted when they become empty, even
				// though the caller's top directory is not.
				numFilesDeleted += RemoveFilesOlderThan(fileName, oldestFileToKeep, true, bSkipLockedFiles);
			}

			try
			{
				// Delete the outermost directory last, i.e. the one that was given to us:
				if (bDeleteDirIfEmpty && Directory.GetFileSystemEntries(directory).Length == 0)
				{
					Directory.Delete(directory);
				}
			}
			catch(Exception exc)
			{
				ATrace.WriteLine(ATraceLevel.Low, "WARNING: Failed to delete directory {0}. Error = {1}", directory, exc.Message);

				if (! bSkipLockedFiles)
				{
					// We don't want to skip locked files, so rethrow the exception:
					throw;
				}
			}

			return numFilesDeleted;
		}
	}
}
