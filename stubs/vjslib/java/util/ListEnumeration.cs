using System.Collections.Generic;

/* Stand-in for the Visual J# runtime: walks a list for ArrayList.iterator() and PropertyResourceBundle.getKeys(). */
namespace java.util
{
	internal class ListEnumeration : Iterator, Enumeration
	{
		private List<object> list;
		private int index;

		public ListEnumeration(List<object> list)
		{
			this.list = list;
		}

		public bool hasNext()
		{
			return index < list.Count;
		}

		public object next()
		{
			return list[index++];
		}

		public bool hasMoreElements()
		{
			return hasNext();
		}

		public object nextElement()
		{
			return next();
		}
	}
}
