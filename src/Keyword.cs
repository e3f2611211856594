using System;

namespace Textus
{
  /// <summary>
  /// Contains various forms of keywords.
  /// </summary>
  internal static class Keyword
  {
    /// <summary>
    /// Determines whether the specified word is a chained keyword.
    /// </summary>
    /// <param name="word">The word to examine.</param>
    /// <returns>
    /// <see langword="true"/> if the specified word is a chained keyword; otherwise, <see langword="false"/>.
    /// </returns>
    public static bool IsChained(string word)
    {
      // Any space marks a chained keyword, so "new york" is chained while "new" is not.
      return word.Contains(" ");
    }

    /// <summary>
    /// Determines whether the specified word is an indirect keyword.
    /// </summary>
    /// <param name="word">The word to examine.</param>
    /// <returns>
    /// <see langword="true"/> if the specified word is an indirect keyword; otherwise, <see langword="false"/>.
    /// </returns>
    public static bool IsIndirect(string word)
    {
      // A hyphen at the end or before a space marks an indirect keyword, as in "pre-" or "pre- and
      // post-war"; an inner hyphen alone, as in "well-known", does not.
      return word.EndsWith("-") || word.Contains("- ");
    }

    /// <summary>
    /// Determines whether the specified word is a special keyword.
    /// </summary>
    /// <param name="word">The word to examine.</param>
    /// <returns>
    /// <see langword="true"/> if the specified word is a special keyword; otherwise, <see langword="false"/>.
    /// </returns>
    public static bool IsSpecial(string word)
    {
      // Special keywords cannot be shown as plain list items; adding one triggers a full stats
      // refresh instead.
      return IsIndirect(word) || IsChained(word);
    }
  }
}
