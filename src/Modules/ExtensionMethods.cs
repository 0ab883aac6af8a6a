/*
 * String helpers: Replace splits on any listed character, drops empty pieces and joins with
 * newVal, so "a,,b" with ',' and "-" gives "a-b"; ToNumbers passes to atData.
 */
using System;
using System.Linq;

namespace RalnoTia.Modules
{
  public static class ExtensionMethods
  {
    public static string Replace(this string s, char[] separators, string newVal)
    {
      string[] temp;

      temp = s.Split(separators, StringSplitOptions.RemoveEmptyEntries);
      return String.Join(newVal, temp);
    }

    public static int[] ToNumbers(this string s)
    {
      return atData.fromTextToNumbers(s);
    }
  }
}
