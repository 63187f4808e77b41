/* Stand-in for the Visual J# runtime: java.lang.Object's methods for any object. */
namespace com.ms.vjsharp.lang
{
	public class ObjectImpl
	{
		/// <summary>
		/// Only checks Cloneable and copies nothing; Java's Object.clone returns a field-by-field
		/// copy.
		/// </summary>
		public static void clone(object obj)
		{
			if (!(obj is java.lang.Cloneable))
			{
				throw new java.lang.CloneNotSupportedException();
			}
		}

		public static string jloToString(object obj)
		{
			return obj.GetType().FullName + "@" + obj.GetHashCode().ToString("x");
		}

		public static java.lang.Class getClass(object obj)
		{
			return new java.lang.Class(obj.GetType().FullName);
		}
	}
}
