namespace DPMS.Business.Extensions
{
  public static class StringExtensions
  {
    /// <summary>
    /// Removes a 6-character office prefix only from 12-character values starting with this
    /// office's number; otherwise returns the input untrimmed.
    /// </summary>
    public static string StripOfficeID(this string me)
    {
      var trimmed = me.Trim();
      if (trimmed.Length == 12 && trimmed.Substring(0,6) == Maint.TConfig.Current.ConfigOfficeNumber)
        return trimmed.Substring(6);
      return me;
    }

    /// <summary>
    /// Removes characters that would break claim file segments.
    /// </summary>
    public static string RemoveClaimSpecialChars(this string me)
    {
      return me.Replace("~", "").Replace("*", "");
    }

    /// <summary>
    /// The first length characters, or the whole text when it is shorter; null stays null.
    /// </summary>
    public static string Left(this string me, int length)
    {
      return DPMS.Extensions.StringExtensions.Left(me, length);
    }
  }
}
