using System;
using System.Collections.Generic;
using System.IO;

namespace FileLocater
{
	/// <summary>
	/// Walks every folder and file below a root, handing each full path to a callback.
	/// </summary>
	public class DirectoryTree
	{
		#region Delegates

		/// <summary>
		/// Returns false to stop the walk.
		/// </summary>
		public delegate bool FnmCallback(string fnm);
		public delegate void ErrCallback(string fnm, string msg);

		#endregion

		#region Private Members

		string root;
		List<string> excludedPaths = new List<string>();

		#endregion

		#region Constructors

		public DirectoryTree(string root)
		{
			this.root = root;
		}

		#endregion

		#region Properties

		public List<string> ExcludedPaths
		{
			get { return excludedPaths; }
			set { excludedPaths = value; }
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Returns false when the FnmCallback stopped the walk, true when every name was visited.
		/// </summary>
		public bool TraverseTree(FnmCallback fnmCallback, ErrCallback errCallback)
		{
			return TraverseDir(new DirectoryInfo(root), fnmCallback, errCallback);
		}

		#endregion

		#region Private Methods

		private bool TraverseDir(DirectoryInfo dir, FnmCallback fnmCallback, ErrCallback errCallback)
		{
			FileSystemInfo[] entries;
			try
			{
				entries = dir.GetFileSystemInfos();
			}
			catch (Exception e)
			{
				// An unreadable folder is reported and skipped; the rest of the tree is still walked.
				errCallback(dir.FullName, e.Message);
				return true;
			}

			foreach (FileSystemInfo entry in entries)
			{
				if (IsExcluded(entry.FullName))
				{
					continue;
				}
				if (!fnmCallback(entry.FullName))
				{
					return false;
				}
				// A link (junction or symbolic link) is listed but not followed, so a link cycle
				// can't make the walk loop.
				if (entry is DirectoryInfo && (entry.Attributes & FileAttributes.ReparsePoint) == 0)
				{
					if (!TraverseDir((DirectoryInfo)entry, fnmCallback, errCallback))
					{
						return false;
					}
				}
			}
			return true;
		}

		private bool IsExcluded(string path)
		{
			foreach (string excludedPath in excludedPaths)
			{
				if (String.Compare(path, excludedPath, true) == 0)
				{
					return true;
				}
			}
			return false;
		}

		#endregion
	}
}
