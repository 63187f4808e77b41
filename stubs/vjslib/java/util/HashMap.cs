/*
 * Unlike Java's HashMap, this stub does not support null keys.
 */
using System.Collections.Generic;

/* Stand-in for the Visual J# runtime: java.util.HashMap. */
namespace java.util
{
	public class HashMap
	{
		private Dictionary<object, object> map;

		public HashMap(int initialCapacity)
		{
			map = new Dictionary<object, object>(initialCapacity);
		}

		public virtual object get(object key)
		{
			object value = null;
			if (key != null)
			{
				map.TryGetValue(key, out value);
			}
			return value;
		}

		public virtual void put(object key, object value)
		{
			map[key] = value;
		}
	}
}
