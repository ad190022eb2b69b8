using System.Collections;
using System.IO;
using System.Net;

namespace MyWebDownload
{
	/// <summary>
	/// Receives the downloaded bytes.
	/// </summary>
	public delegate void DownloadCompleteHandler(byte[] dataDownloaded);

	/// <summary>
	/// Receives the bytes read so far and the announced length (0 when none was announced).
	/// </summary>
	public delegate void DownloadProgressHandler(int bytesRead, int totalBytes);

	/// <summary>
	/// Context of one download, handed from callback to callback.
	/// </summary>
	public class CDownloadInfo
	{
		public WebRequest Request;
		public DownloadProgressHandler ProgressCallback;
		public bool useFastBuffers = true;
		public byte[] dataBufferFast;
		public ArrayList dataBufferSlow;
		public int dataLength;
		public Stream ResponseStream;
		public byte[] BufferRead = new byte[1024];
		public int bytesProcessed;
	}
}
