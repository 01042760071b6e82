using System;
using System.Runtime.CompilerServices;

namespace Library.Encryption
{
	/// <summary>
	/// The one clock that stamps the settings that Config writes.
	/// </summary>
	public class Perf
	{
		private static Perf instance = new Perf();

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Perf instanceOf()
		{
			return instance;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string getTime()
		{
			return DateTime.Now.ToString();
		}
	}
}
