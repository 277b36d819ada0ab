// Stand-in for the third-party Unity Thai font adjuster (maps Thai marks to the Windows/Mac PUA glyphs).
using System.Text;

public static class ThaiFontAdjuster
{
	private const string upperVowels = "\u0E31\u0E34\u0E35\u0E36\u0E37\u0E47\u0E4D";
	private const string upperVowelsLeft = "\uF710\uF701\uF702\uF703\uF704\uF717\uF711";

	public static string Adjust(string s)
	{
		if (string.IsNullOrEmpty(s))
		{
			return s;
		}
		StringBuilder sb = new StringBuilder(s.Length);
		for (int i = 0; i < s.Length; i++)
		{
			char c = s[i];
			int upper = upperVowels.IndexOf(c);
			if (c >= '\u0E48' && c <= '\u0E4C')
			{
				bool hasUpper;
				char baseChar = FindBase(s, i, out hasUpper);
				int offset = c - '\u0E48';
				if (!hasUpper)
				{
					c = (char)((IsTall(baseChar) ? 0xF705 : 0xF70A) + offset);
				}
				else if (IsTall(baseChar))
				{
					c = (char)(0xF712 + offset);
				}
			}
			else if (upper >= 0)
			{
				bool unused;
				if (IsTall(FindBase(s, i, out unused)))
				{
					c = upperVowelsLeft[upper];
				}
			}
			sb.Append(c);
		}
		return sb.ToString();
	}

	// Walks back from a mark past lower and upper vowels to the base consonant, noting any upper vowel.
	private static char FindBase(string s, int i, out bool hasUpper)
	{
		hasUpper = false;
		int j = i - 1;
		while (j >= 0 && ((s[j] >= '\u0E38' && s[j] <= '\u0E3A') || upperVowels.IndexOf(s[j]) >= 0))
		{
			hasUpper |= upperVowels.IndexOf(s[j]) >= 0;
			j--;
		}
		return j >= 0 ? s[j] : '\0';
	}

	private static bool IsTall(char c)
	{
		return c == '\u0E1B' || c == '\u0E1D' || c == '\u0E1F' || c == '\u0E2C';
	}
}
