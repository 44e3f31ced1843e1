namespace SOLNOTEC.Core.Driver
{
  /// <summary>
  /// The driver's display strings, each under a key with the text it shows.
  /// </summary>
  public static class SOLNOTECDriverCore
  {
    /// <summary>
    /// The text of a keyed string.
    /// </summary>
    /// <param name="key">the string's key</param>
    /// <param name="text">the text shown for it</param>
    public static string __(string key, string text)
    {
      return text;
    }
  }
}
