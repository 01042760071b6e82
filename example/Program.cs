using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace PELDEBEX.Library.Common.Example
{
	/// <summary>
	/// Loads the settings file named by the first argument and writes its settings to standard output.
	/// </summary>
	public class Program
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Main(string[] args)
		{
			Debug debug = new Debug();
			debug.Active = true;
			debug.writeLine("Loading " + args[0]);
			Config config = new Config();
			config.Writer = new StreamWriter(Console.OpenStandardOutput());
			config.load(args[0]);
			config.write();
			if (args.Length > 1)
			{
				debug.DebugFile = args[1];
				debug.setStreamType(StreamType.File);
				debug.writeLine("Wrote " + config.Count + " settings");
			}
		}
	}
}
