/* Stand-in for the Visual J# runtime: java.util.StringTokenizer. */
namespace java.util
{
	/// <summary>
	/// Splits the whole string at construction, dropping empty tokens as Java does; nextToken past
	/// the end throws IndexOutOfRangeException, not Java's NoSuchElementException.
	/// </summary>
	public class StringTokenizer
	{
		private string[] tokens;
		private int index;

		public StringTokenizer(string str, string delimiters)
		{
			tokens = str.Split(delimiters.ToCharArray(), System.StringSplitOptions.RemoveEmptyEntries);
		}

		public virtual bool hasMoreTokens()
		{
			return index < tokens.Length;
		}

		public virtual string nextToken()
		{
			return tokens[index++];
		}
	}
}
