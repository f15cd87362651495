namespace UNISAMS.Utilities
{
  internal sealed partial class CurrencyInfo
  {
    private sealed partial class CodeMatcher
    {
      // The currency whose code is the one looked for (GetDecimalPlacesForCode).
      public bool Matches(CurrencyInfo info)
      {
        return string.Equals(info.GetCode(), code, System.StringComparison.OrdinalIgnoreCase);
      }
    }
  }
}
