/*
 * Encodes strings; getBytes without a charset uses UTF-8 here, where Java uses the platform
 * default.
 */
using System.Text;

/* Stand-in for the Visual J# runtime: java.lang.String's methods for a string. */
namespace com.ms.vjsharp.lang
{
	public class StringImpl
	{
		public static sbyte[] getBytes(string str, string charsetName)
		{
			Encoding encoding;
			try
			{
				encoding = Encoding.GetEncoding(charsetName.Equals("UTF8") ? "UTF-8" : charsetName);
			}
			catch (System.ArgumentException)
			{
				throw new java.io.UnsupportedEncodingException(charsetName);
			}
			return (sbyte[]) (System.Array) encoding.GetBytes(str);
		}

		public static sbyte[] getBytes(string str)
		{
			return getBytes(str, "UTF-8");
		}
	}
}
