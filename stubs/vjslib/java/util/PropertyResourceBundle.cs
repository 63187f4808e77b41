/*
 * Splits lines only at '='; Java also splits at ':' or whitespace and handles escapes and
 * continuations.
 */
using System.Collections.Generic;
using System.Text;

/* Stand-in for the Visual J# runtime: java.util.PropertyResourceBundle, over key=value lines. */
namespace java.util
{
	public class PropertyResourceBundle
	{
		private List<object> keys = new List<object>();
		private Dictionary<string, string> values = new Dictionary<string, string>();

		public PropertyResourceBundle(java.io.InputStream stream)
		{
			List<byte> data = new List<byte>();
			for (int b = stream.read(); b != -1; b = stream.read())
			{
				data.Add((byte) b);
			}
			foreach (string line in Encoding.UTF8.GetString(data.ToArray()).Split('\n'))
			{
				string text = line.Trim();
				if (text.Length > 0 && !text.StartsWith("#") && !text.StartsWith("!"))
				{
					string[] pair = text.Split('=', 2);
					keys.Add(pair[0].Trim());
					values[pair[0].Trim()] = pair[1].Trim();
				}
			}
		}

		public virtual Enumeration getKeys()
		{
			return new ListEnumeration(keys);
		}

		public virtual string getString(string key)
		{
			return values[key];
		}
	}
}
