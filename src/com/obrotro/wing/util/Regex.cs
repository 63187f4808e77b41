/* *
 *  A regular expression that a whole value must match.
 */
namespace com.obrotro.wing.util
{
	public class Regex
	{
		private System.Text.RegularExpressions.Regex regex;

		public Regex(string pattern)
		{
			try
			{
				// Anchoring a group makes the whole value match: "a|b" accepts "a" but rejects
				// "ab", which an unanchored pattern would accept.
				regex = new System.Text.RegularExpressions.Regex("\\A(?:" + pattern + ")\\z");
			}
			catch (System.ArgumentException e)
			{
				throw new java.lang.IllegalArgumentException(e.Message);
			}
		}

		public virtual bool matches(string value)
		{
			return regex.IsMatch(value);
		}
	}
}
