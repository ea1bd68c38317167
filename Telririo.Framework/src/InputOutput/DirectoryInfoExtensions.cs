using System;
using System.IO;
using System.Threading;
using Telririo.Common.Logging;

namespace Telririo.Framework.InputOutput
{
	/// <summary>
	/// Provides methods to manage directories.
	/// </summary>
	public static class DirectoryInfoExtensions
	{
		#region Constants

		//Max number of Trys to delete a directory (IOE case, ...)
		internal const int MAX_DELETION_TRYS = 20;
		//Time in ms to wait before next retry
		internal const int DELETE_RETRY_DELAY = 250;

		#endregion

		#region Fields

		private static readonly LogService LOGGER = new LogService(typeof (DirectoryInfoExtensions));

		#endregion

		#region Public Methods

		/// <summary>
		/// Ensures the specified directory to be existing.<br/>
		/// If not, it will be created.
		/// </summary>
		/// <param name="directory">The specified directory.</param>
		public static void EnsureDirectory(this DirectoryInfo directory)
		{
			// A creation failure is only logged, so the directory may still be missing after this
			// call.
			if (!directory.Exists())
			{
				try
				{
					directory.Create();
				}
				catch (Exception e)
				{
					LOGGER.Warn(e);
				}
			}
		}

		/// <summary>
		/// Deletes the directory and all its files and sub directories recursively.
		/// </summary>
		/// <param name="directory">The directory to delete.</param>
		public static void DeleteDirectoriesAndFilesRecursive(this DirectoryInfo directory)
		{
			if (directory.Exists())
			{
				try
				{
					// Check if we have to reset current directory.
					if (new DirectoryInfo(Directory.GetCurrentDirectory()).Equals(directory))
					{
						Directory.SetCurrentDirectory(TelririoPath.ApplicationStartupPath);
					}
				}
				catch
				{
					// Ignore.
				}

				foreach (var fileInfo in directory.GetFiles())
				{
					try
					{
						if (fileInfo.Exists())
						{
							// Resetting the attributes clears read-only, which would otherwise
							// make Delete fail.
							fileInfo.Attributes = FileAttributes.Archive;
							fileInfo.Delete();
						}
					}
					catch
					{
						// Ignore.
					}
				}

				foreach (var s in directory.GetDirectories())
				{
					// Subfolders are emptied first so that the Delete(true) after it only has to
					// deal with what is left.
					DeleteDirectoriesAndFilesRecursive(s);
					try
					{
						if (s.Exists())
						{
							s.Delete(true);
						}
					}
					catch
					{
						// Ignore.
					}
				}

				try
				{
					// Non-recursive delete; it fails silently if anything could not be removed
					// above.
					directory.Delete();
				}
				catch (Exception)
				{
					// Ignore.
				}
			}
		}

		/// <summary>
		/// Deletes the directory.
		/// </summary>
		/// <param name="directoryInfo">The directory info object.</param>
		/// <param name="recursive">Specifies if the directory has to be deleted recursively.</param>
		/// <returns>
		/// <c>true</c> if the directory is deleted successfully; otherwise <c>false</c>.
		/// </returns>
		public static Boolean DeleteDirectory(this DirectoryInfo directoryInfo, Boolean recursive)
		{
			try
			{
				if (!directoryInfo.Exists())
				{
					return false;
				}

				if (recursive)
				{
					directoryInfo.DeleteDirectoriesAndFilesRecursive();
				}
				else
				{
					directoryInfo.Delete();
				}
				// Success is judged by whether the folder is gone, because the recursive path
				// swallows its own errors.
				return !directoryInfo.Exists();
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Deletes the directory with retry to ensure the directory is deleted if windows needs some time to release the directory.
		/// </summary>
		/// <param name="directoryToDelete">The directory to delete.</param>
		/// <param name="recursive">if set to <c>true</c> recursive deletetion schould be used.</param>
		public static void TryDeleteDirectoryWithRetry(this DirectoryInfo directoryToDelete, Boolean recursive = false)
		{
			// NullChecks.
			if (directoryToDelete == null)
			{
				return;
			}

			if (!directoryToDelete.Exists())
			{
				LOGGER.Debug("TryDeleteDirectoryWithRetry - directory does not exist - nothing to delete");
				return;
			}

			try
			{
				//Check if we have to change current directory.
				if (new DirectoryInfo(Directory.GetCurrentDirectory()).Equals(directoryToDelete))
				{
					LOGGER.Debug(
						$"TryDeleteDirectoryWithRetry - directory {directoryToDelete} to delete is 'current directory' -> changed to Application.StartupPath");
					Directory.SetCurrentDirectory(TelririoPath.ApplicationStartupPath);
				}
			}
			catch
			{
				// Ignore.
			}

			if (directoryToDelete.Exists())
			{
				if (recursive)
					//Always delete files first, because we need this step only once
				{
					// Files are deleted once, before the loop, so the retry loop only handles the
					// folder itself.
					foreach (var file in directoryToDelete.GetFiles())
					{
						file.TryDeleteFileWithRetry();
					}
				}

				var retryCounter = 0;
				var deletionSuccessfull = true;

				do
				{
					try
					{
						if (directoryToDelete.Exists())
						{
							// Attributes are reset only from the second attempt on, in case
							// read-only blocked the first try.
							if (retryCounter > 0)
							{
								//Its not the first try to delete -> might there have a exception because of readonly attribute
								directoryToDelete.Attributes = FileAttributes.Normal;
							}

							directoryToDelete.Delete(recursive);
						}
					}
					catch (Exception e)
					{
						LOGGER.Debug(
							$"TryDeleteDirectoryWithRetry - Could not delete {directoryToDelete} - retrying... ");
						LOGGER.Debug($"TryDeleteDirectoryWithRetry - Exception: {e.StackTrace}");
					}

					deletionSuccessfull = !directoryToDelete.Exists();
					if (!deletionSuccessfull)
					{
						// The wait grows linearly: 250 ms, 500 ms, up to 20 × 250 = 5000 ms.
						// Twenty failed tries wait about 52.5 s in total.
						Thread.Sleep(DELETE_RETRY_DELAY*(retryCounter + 1)); //Wait till next try

						retryCounter++;

						// After the last try the method returns without an exception, and the
						// folder may still exist.
						if (retryCounter >= MAX_DELETION_TRYS)
						{
							LOGGER.Debug(
								$"TryDeleteDirectoryWithRetry - Reached max. retries {retryCounter} - cancel deletion for {directoryToDelete}.");
						}
						else
						{
							LOGGER.Debug($"TryDeleteDirectoryWithRetry - Retry #{retryCounter}");
						}
					}
					else
					{
						LOGGER.Debug($"TryDeleteDirectoryWithRetry - Successfully deleted");
					}
				} while (!deletionSuccessfull && retryCounter < MAX_DELETION_TRYS);
			}
			else
			{
				LOGGER.Debug("TryDeleteDirectoryWithRetry - Directory to delete does not exist - nothing to delete.");
			}
		}

		/// <summary>
		/// Copies the Directory recursively.
		/// </summary>
		/// <param name="src">Source directory.</param>
		/// <param name="dst">Dest Directory.</param>
		public static void CopyDirectoryRecursively(this DirectoryInfo src, DirectoryInfo dst)
		{
			// Existing destination files are overwritten. Folders are recognised by their
			// attribute flag.
			if (!dst.Exists())
			{
				dst.Create();
			}

			foreach (var fileSystemInfo in src.GetFileSystemInfos())
			{
				if (fileSystemInfo.Attributes.HasFlag(FileAttributes.Directory))
				{
					var srcSubDirectory = new DirectoryInfo(fileSystemInfo.FullName);
					var dstSubDirectory = new DirectoryInfo(Path.Combine(dst.FullName, fileSystemInfo.Name));
					CopyDirectoryRecursively(srcSubDirectory, dstSubDirectory);
				}
				else
				{
					File.Copy(fileSystemInfo.FullName, Path.Combine(dst.FullName, fileSystemInfo.Name), true);
				}
			}
		}

		/// <summary>
		/// Moves the directory recursively.
		/// </summary>
		/// <param name="src">Source directory.</param>
		/// <param name="dst">Dest Directory.</param>
		public static void MoveDirectoryRecursively(this DirectoryInfo src, DirectoryInfo dst)
		{
			// Files are moved one by one, then the emptied source is deleted. File.Move throws if
			// the target file already exists.
			if (!dst.Exists())
			{
				dst.Create();
			}

			foreach (var fileSystemInfo in src.GetFileSystemInfos())
			{
				if (fileSystemInfo.Attributes.HasFlag(FileAttributes.Directory))
				{
					var srcSubDirectory = new DirectoryInfo(fileSystemInfo.FullName);
					var dstSubDirectory = new DirectoryInfo(Path.Combine(dst.FullName, fileSystemInfo.Name));
					MoveDirectoryRecursively(srcSubDirectory, dstSubDirectory);
				}
				else
				{
					File.Move(fileSystemInfo.FullName, Path.Combine(dst.FullName, fileSystemInfo.Name));
				}
			}
			// Non-recursive, so this only succeeds once every child has been moved out.
			src.Delete();
		}
		
		/// <summary>
		/// Copies recursively all files of the source directory to the destination directory,
		/// but skips files already existing on the destination directory.
		/// </summary>
		/// <param name="src">Source directory.</param>
		/// <param name="dst">Destination Directory.</param>
		public static void CopyMissingFilesRecusively(this DirectoryInfo src, DirectoryInfo dst)
		{
			if (!dst.Exists())
			{
				dst.Create();
			}

			foreach (var fileSystemInfo in src.GetFileSystemInfos())
			{
				if (fileSystemInfo.Attributes.HasFlag(FileAttributes.Directory))
				{
					var srcSubDirectory = new DirectoryInfo(fileSystemInfo.FullName);
					var dstSubDirectory = new DirectoryInfo(Path.Combine(dst.FullName, fileSystemInfo.Name));
					CopyMissingFilesRecusively(srcSubDirectory, dstSubDirectory);
				}
				else
				{
					var dstFile = Path.Combine(dst.FullName, fileSystemInfo.Name);
					// Files already in the destination are kept unchanged, whatever their content.
					if (!File.Exists(dstFile))
					{
						File.Copy(fileSystemInfo.FullName, dstFile, true);
					}
				}
			}
		}
		
		/// <summary>
		/// Returns if the directory exists.
		/// </summary>
		/// <param name="directory">The directory.</param>
		/// <returns></returns>
		public static bool Exists(this DirectoryInfo directory)
		{
			// Checks the disk each time rather than DirectoryInfo.Exists, which can return a value
			// cached from an earlier refresh.
			return Directory.Exists(directory.FullName);
		}
		#endregion
	}
}
