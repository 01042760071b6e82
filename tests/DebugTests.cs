/*
 * Exercises Debug's console and file output, checking that writes appear only while Active is set
 * and that the conditional variants honour their flag.
 */
using System;
using System.IO;
using PELDEBEX.Library.Common;
using Xunit;

namespace Library.Common.Tests
{
	/// <summary>
	/// The trace listeners are shared by the whole process, so every test that touches them stays in this class.
	/// </summary>
	public class DebugTests
	{
		[Fact]
		public void newDebugWritesToConsoleOnlyWhenActive()
		{
			StringWriter console = new StringWriter();
			// Redirecting Console.Out captures what Debug writes to the console.
			Console.SetOut(console);
			Debug debug = new Debug();
			debug.Active = true;
			debug.write("a");
			debug.writeLine("b");
			debug.writeIf(true, "c");
			debug.writeIf(false, "d");
			debug.writeLineIf(true, "e");
			debug.writeLineIf(false, "f");
			debug.Active = false;
			debug.writeLine("g");
			Assert.Equal("ab" + Environment.NewLine + "ce" + Environment.NewLine, console.ToString());
		}

		[Fact]
		public void fileStreamAppendsToDebugFile()
		{
			string path = Path.GetTempFileName();
			// The existing line checks that switching to the file stream appends rather than
			// overwrites.
			File.WriteAllText(path, "earlier" + Environment.NewLine);
			Debug debug = new Debug();
			debug.DebugFile = path;
			debug.Active = true;
			debug.setStreamType(StreamType.File);
			debug.writeLine("later");
			// FileShare.ReadWrite lets the read open the file even while it is still open for
			// writing.
			using (StreamReader reader = new StreamReader(new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
			{
				Assert.Equal("earlier" + Environment.NewLine + "later" + Environment.NewLine, reader.ReadToEnd());
			}
		}
	}
}
