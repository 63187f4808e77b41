/*
 * Holds elements in a .NET list; the iterator reads the live list, lacking Java's
 * concurrent-modification check.
 */
using System.Collections.Generic;

/* Stand-in for the Visual J# runtime: java.util.ArrayList. */
namespace java.util
{
	public class ArrayList
	{
		private List<object> list = new List<object>();

		public virtual void add(object element)
		{
			list.Add(element);
		}

		public virtual int size()
		{
			return list.Count;
		}

		public virtual Iterator iterator()
		{
			return new ListEnumeration(list);
		}
	}
}
