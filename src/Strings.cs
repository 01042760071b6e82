/*
 * Invert replaces each character with 255 minus its low byte, so 'A' (65) becomes character 190;
 * Decode reads Base64 as UTF-16 text.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;

internal class Strings
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static string Invert(string value)
	{
		string text = "";
		for (int i = 0; i < value.Length; i++)
		{
			text += (char)(255 - (byte)value[i]);
		}
		return text;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static string Decode(string value)
	{
		byte[] bytes = Convert.FromBase64String(value);
		return Encoding.Unicode.GetString(bytes, 0, bytes.Length);
	}
}
