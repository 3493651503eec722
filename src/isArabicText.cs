using System.Text.RegularExpressions;

public static class isArabicText
{
    /// <summary>
    /// True when the text holds an Arabic letter: the Arabic block, its supplement and extension,
    /// or the presentation forms. Arabic digits and punctuation alone do not count.
    /// </summary>
    public static bool Check(string text)
    {
        return Regex.IsMatch(text, @"(?=\p{L})[\u0600-\u06FF\u0750-\u077F\u08A0-\u08FF\uFB50-\uFDFF\uFE70-\uFEFF]");
    }
}
