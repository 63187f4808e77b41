using System.Collections.Generic;

/* *
 *  Maps names, such as field tags, to regular expressions.
 */
namespace com.obrotro.wing.util
{
	public class StringRegexMap
	{
		private Dictionary<string, Regex> map = new Dictionary<string, Regex>();

		public virtual void put(string name, Regex regex)
		{
			map[name] = regex;
		}

		public virtual Regex get(string name)
		{
			Regex regex;
			map.TryGetValue(name, out regex);
			return regex;
		}
	}
}
