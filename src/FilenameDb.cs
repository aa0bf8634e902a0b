/*
 * Stores a list of filenames compactly by front coding: each record keeps how many leading
 * characters the name shares with the name added before it, plus the rest of the name. Add builds
 * records in order, and Save and Load write and read them as a binary file with a header. The
 * nested Sequencer replays the records from the first one to rebuild each full name, since every
 * record depends on the one before it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Windows.Forms;

using FileLocater.Properties;

namespace FileLocater
{
	public class FilenameDb
	{
		#region Private Members

		private class Record
		{
			public Int16 commonLength;
			public string suffix;

			public Record(Int16 commonLength, string suffix)
			{
				this.commonLength = commonLength;
				this.suffix = suffix;
			}
		}

		/// <summary>
		/// Save writes these first; Load rejects a file whose first two integers differ from them.
		/// </summary>
		private static readonly int fileId = 0x434f4c56;
		private static readonly int fileVer = 0;

		private DateTime indexDate;
		List<Record> db = new List<Record>();
		/// <summary>
		/// Starts empty, so the first record has common length zero and carries the whole name.
		/// </summary>
		string lastFilenameAdded = "";

		#endregion

		#region Constructors

		public FilenameDb()
		{
			indexDate = DateTime.Now;
		}

		#endregion

		#region Properties

		public DateTime IndexDate
		{
			get { return indexDate; }
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Example: after "C:\a\bc", adding "C:\a\bd" gives common length 6 and suffix "d".
		/// </summary>
		public void Add(string filename)
		{
			Int16 commonLength = CommonLength(lastFilenameAdded, filename);
			string suffix = filename.Substring(commonLength);
			db.Add(new Record(commonLength, suffix));
			lastFilenameAdded = filename;
		}

		public int Count
		{
			get { return db.Count; }
		}	

		/// <summary>
		/// Layout is an Int32 id, an Int32 version, Int64 ticks and an Int32 count, then for each
		/// record an Int16 length and a length-prefixed UTF-8 string; an existing file is
		/// overwritten.
		/// </summary>
		public void Save(string destFilename)
		{
			FileStream destStream = new FileStream(destFilename, FileMode.Create, FileAccess.ReadWrite);
			BinaryWriter writer = new BinaryWriter(destStream, Encoding.UTF8);
			try
			{
				writer.Write(fileId);
				writer.Write(fileVer);
				writer.Write(indexDate.Ticks);
				writer.Write(db.Count);

				// write each record to the stream
				foreach (Record r in db)
				{
					writer.Write(r.commonLength);
					writer.Write(r.suffix);
				}
			}
			finally
			{
				writer.Close();
				destStream.Close();
			}
		}

		public void Load(string srcFilename)
		{
			// Cleared first, so a bad header leaves the list empty rather than holding stale
			// records.
			db.Clear();
			FileStream srcStream = new FileStream(srcFilename, FileMode.Open, FileAccess.Read);
			BinaryReader reader = new BinaryReader(srcStream, Encoding.UTF8);
			try
			{
				// validate ID and version
				int id = reader.ReadInt32();
				if (id != fileId)
				{
					throw new ApplicationException(String.Format(Resources.FileLocaterFileNot, srcFilename));
				}
				int ver = reader.ReadInt32();
				if (ver != fileVer)
				{
					throw new ApplicationException(String.Format(Resources.FileLocaterFileVersionMismatch, srcFilename));
				}

				// build date
				Int64 ticks = reader.ReadInt64();
				indexDate = new DateTime(ticks);

				// read each name
				int count = reader.ReadInt32();
				for (int i = 0; i < count; i++)
				{
					Int16 commonLength = reader.ReadInt16();
					string suffix = reader.ReadString();
					db.Add(new Record(commonLength, suffix));
				}
			}
			finally
			{
				reader.Close();
				srcStream.Close();
			}
		}

		/// <summary>
		/// A record with common length 6 and suffix "d" adds 14 to realSize and 4 to encodedSize.
		/// </summary>
		public void Stats(out int numFilenames, out int realSize, out int encodedSize)
		{
			numFilenames = db.Count;
			realSize = 0;
			encodedSize = 0;

			foreach (Record r in db)
			{
				realSize += (r.commonLength + r.suffix.Length) * 2;
				encodedSize += (2 + r.suffix.Length * 2);	// assumes no surrogates
			}
		}

		#endregion

		#region Private Methods

		// Returns the number of identical characters at the start of each filename
		private static Int16 CommonLength(string s1, string s2)
		{
			Int16 i;
			int n = Math.Min(s1.Length, s2.Length);
			// Capped so the count fits the Int16 result; longer shared prefixes stop at
			// Int16.MaxValue.
			n = Math.Min(n, Int16.MaxValue);

			for (i = 0; i < n; i++)
			{
				if (s1[i] != s2[i])
				{
					break;
				}
			}

			return i;
		}

		private static string ExpandString(string lastString, Int16 commonLength, string suffix)
		{
			string s = lastString.Substring(0, commonLength);
			s += suffix;
			return s;
		}

		#endregion

		#region Private Properties

		Record this[int index]
		{
			get { return db[index]; }
		}

		#endregion

		#region Nested Classes

		/// <summary>
		/// The lock lets several threads share one sequencer: each call gets a distinct name, in
		/// record order, and gets null once all are used.
		/// </summary>
		public class Sequencer
		{
			#region Private Members

			readonly object indexLock = new object();
			FilenameDb filenameDb;
			int nextIndex;
			string lastFilename = "";

			#endregion

			#region Constructors

			public Sequencer(FilenameDb filenameDb)
			{
				this.filenameDb = filenameDb;
			}

			#endregion

			#region Public Methods

			public string GetNext()
			{
				string filename = null;
				lock (indexLock)
				{
					if (nextIndex < filenameDb.Count)
					{
						Record r = filenameDb[nextIndex++];
						lastFilename = ExpandString(lastFilename, r.commonLength, r.suffix);
						filename = lastFilename;
					}
				}
				return filename;
			}

			#endregion
		}

		#endregion
	}
}
