/* Stand-in for the Visual J# runtime: java.io.FileInputStream. */
namespace java.io
{
	public class FileInputStream : InputStream
	{
		private System.IO.FileStream stream;

		public FileInputStream(string name)
		{
			try
			{
				stream = System.IO.File.OpenRead(name);
			}
			catch (System.IO.IOException e)
			{
				// Java throws FileNotFoundException here; this stub throws plain IOException.
				throw new IOException(e.Message);
			}
		}

		public override int read()
		{
			return stream.ReadByte();
		}

		public override void close()
		{
			stream.Dispose();
		}
	}
}
