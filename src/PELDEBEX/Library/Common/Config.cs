/*
 * Reads key=value lines from a text file into this collection and prints them back through the
 * Writer stream, which must be assigned before load reports an empty file or write runs.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using Library.Common.Properties;
using Library.Encryption;

namespace PELDEBEX.Library.Common
{
	/// <summary>
	/// Summary description for Config.
	/// </summary>
	public class Config : NameValueCollection
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void load(string fname)
		{
			// Clearing first makes a reload replace earlier settings; blank lines and lines
			// starting with the decoded prefix are skipped.
			Clear();
			FileInfo file = new FileInfo(fname);
			StreamReader reader = file.OpenText();
			string line;
			while ((line = reader.ReadLine()) != null)
			{
				if (line == "" || line.StartsWith(Strings.Decode("LwAvAA==")))
				{
					continue;
				}
				string[] parts = line.Split(new char[] { '=' });
				if (parts.Length < 2)
				{
					continue;
				}
				// The value starts after the first '=' and runs to the end of the line, so later
				// '=' signs stay in it: for "a = b=c", start is 3 and the value is "b=c".
				int start = line.IndexOf(parts[0]) + parts[0].Length + 1;
				Add(parts[0].Trim(), line.Substring(line.IndexOf(parts[1], start)).Trim());
			}
			reader.Close();
			if (Count == 0)
			{
				Writer.WriteLine(Settings.Default.Empty_File_Error, fname);
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void write()
		{
			Writer.WriteLine(Perf.instanceOf().getTime());
			foreach (string key in Keys)
			{
				// Get joins the values of a key added more than once with commas.
				Writer.WriteLine(key + Strings.Decode("PQA=") + Get(key));
			}
			Writer.Flush();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public System.Collections.IEnumerator getEnumerator()
		{
			return GetEnumerator();
		}

		private StreamWriter writer;

		public StreamWriter Writer
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return writer;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				writer = value;
			}
		}

		static Config()
		{
		}
	}
}
