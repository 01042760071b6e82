/*
 * Wraps System.Diagnostics.Debug so output goes to the console or is appended to DebugFile, with
 * every write and assert dropped unless Active is true, which it is not after construction.
 * Defining DEBUG keeps the conditional Debug calls compiled in. setStreamType replaces all
 * registered listeners with a single one, and DebugFile must be set before a non-console type is
 * chosen.
 */
#define DEBUG

using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;

namespace PELDEBEX.Library.Common
{
	/// <summary>
	/// Summary description for Debug.
	/// </summary>
	public class Debug
	{
		private bool active;

		private string debugFile;

		private FileStream stream;

		private TextWriterTraceListener writer;

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void initialize()
		{
			active = false;
			writer = new TextWriterTraceListener(Console.Out);
			// Added without clearing, so listeners already registered keep receiving output
			// alongside the console.
			System.Diagnostics.Debug.Listeners.Add(writer);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void setStreamType(StreamType type)
		{
			FileStream previous = stream;
			if (type != StreamType.Console)
			{
				// The file is opened for appending and shared for reading and writing, so other
				// processes can open it while it is in use.
				stream = new FileStream(debugFile, FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
				writer = new TextWriterTraceListener(stream);
			}
			else
			{
				writer = new TextWriterTraceListener(Console.Out);
			}
			// Clearing drops every registered listener, including ones added outside this class.
			System.Diagnostics.Debug.Listeners.Clear();
			System.Diagnostics.Debug.Listeners.Add(writer);
			// The old file is closed only after the new listener is installed, so no registered
			// listener points at a closed stream.
			if (previous != null)
			{
				previous.Close();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void write(string message)
		{
			if (active)
			{
				System.Diagnostics.Debug.Write(message);
				// Flushing after each message makes output appear at once.
				System.Diagnostics.Debug.Flush();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void writeIf(bool condition, string message)
		{
			if (active)
			{
				System.Diagnostics.Debug.WriteIf(condition, message);
				System.Diagnostics.Debug.Flush();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void writeLine(string message)
		{
			if (active)
			{
				System.Diagnostics.Debug.WriteLine(message);
				System.Diagnostics.Debug.Flush();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void writeLineIf(bool condition, string message)
		{
			if (active)
			{
				System.Diagnostics.Debug.WriteLineIf(condition, message);
				System.Diagnostics.Debug.Flush();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void assert(bool condition)
		{
			if (active)
			{
				System.Diagnostics.Debug.Assert(condition);
			}
		}

		public bool Active
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return active;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				active = value;
			}
		}

		public string DebugFile
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return debugFile;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				debugFile = value;
			}
		}

		public TextWriterTraceListener Writer
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return writer;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Debug()
		{
			initialize();
		}

		static Debug()
		{
		}
	}
}
