/*
 * Checks Config through its public surface: parsing a key=value file, reporting an empty file
 * through Writer, and writing settings that load back unchanged. Each test works on its own
 * temporary file.
 */
using System;
using System.Collections;
using System.IO;
using PELDEBEX.Library.Common;
using Xunit;

namespace Library.Common.Tests
{
	public class ConfigTests
	{
		[Fact]
		public void loadKeepsTrimmedKeysAndValues()
		{
			string path = Path.GetTempFileName();
			// A padded pair, a blank line, a line without '=' and a value that itself contains '='
			// check trimming, skipping and splitting at the first separator only.
			File.WriteAllLines(path, new string[] { " name = first ", "", "no separator", "url = a=b" });
			Config config = new Config();
			config.load(path);
			Assert.Equal(new string[] { "name", "url" }, config.AllKeys);
			Assert.Equal("first", config["name"]);
			Assert.Equal("a=b", config["url"]);
			ArrayList keys = new ArrayList();
			IEnumerator enumerator = config.getEnumerator();
			while (enumerator.MoveNext())
			{
				keys.Add(enumerator.Current);
			}
			Assert.Equal(new object[] { "name", "url" }, keys.ToArray());
		}

		[Fact]
		public void loadOfEmptyFileReportsIt()
		{
			string path = Path.GetTempFileName();
			MemoryStream output = new MemoryStream();
			Config config = new Config();
			config.Writer = new StreamWriter(output);
			config.load(path);
			config.Writer.Flush();
			string message = config.Writer.Encoding.GetString(output.ToArray());
			Assert.Contains(path, message);
			Assert.Empty(config);
		}

		[Fact]
		public void writeRoundTripsThroughLoad()
		{
			string path = Path.GetTempFileName();
			Config config = new Config();
			config.Add("name", "first");
			config.Add("url", "a=b");
			config.Writer = new StreamWriter(path);
			config.write();
			// Closing flushes the StreamWriter so that load sees every written line.
			config.Writer.Close();
			Config loaded = new Config();
			loaded.load(path);
			Assert.Equal(config.AllKeys, loaded.AllKeys);
			Assert.Equal("first", loaded["name"]);
			Assert.Equal("a=b", loaded["url"]);
			DateTime time;
			// The first line written is a timestamp rather than a setting, yet load still yields
			// only the two keys.
			Assert.True(DateTime.TryParse(File.ReadAllLines(path)[0], out time));
		}
	}
}
