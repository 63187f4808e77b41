/* Stand-in for the Visual J# runtime: java.io.InputStream. */
namespace java.io
{
	public abstract class InputStream
	{
		public abstract int read();

		/// <summary>
		/// Abstract here, so every subclass must write it; Java's InputStream.close is concrete and
		/// does nothing.
		/// </summary>
		public abstract void close();
	}
}
