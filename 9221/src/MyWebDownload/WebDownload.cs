/*
 * Downloads a URL into a byte array by starting asynchronous WebRequest callbacks and blocking the
 * calling thread on a ManualResetEvent until they finish. ResponseCallback chooses a fixed buffer
 * sized from Content-Length, or a growing list when that header is missing or invalid.
 * ReadCallBack chains 1024-byte reads into that buffer, reporting progress after each one, until
 * the stream ends and the event is set. CDownloadThread wraps this with a URL property and
 * handlers for completion and progress.
 */
using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;

namespace MyWebDownload
{
	/// <summary>
	/// Download a file from a web page.
	/// </summary>
	public class WebDownload
	{
		// buffersize to get the web page content
		private const int BUFFER_SIZE = 1024;

		/// <summary>
		/// Signals that the download has finished.
		/// </summary>
		public ManualResetEvent allDone = new ManualResetEvent(false);

		// Set when reading the response body fails.
		private bool failed;

		/// <summary>
		/// Default constructor
		/// </summary>
		public WebDownload()
		{

		}

		/// <summary>
		/// Download the files synchronously
		/// </summary>
		/// <param name="url"></param>
		public byte[] Download(string url,DownloadProgressHandler progressCB)
		{		
			// Reset the event 
			allDone.Reset();
			failed=false;

			// create a new info structure with all needed information 
			// to download the web file
			Uri objUri = new Uri(url);
			WebRequest objRequest = WebRequest.Create(objUri);
			// The context carries the request, stream, buffers and counters between the callbacks
			// and is read back here after the wait.
			CDownloadInfo objCtx=new CDownloadInfo();
			objCtx.Request=objRequest;
			objCtx.ProgressCallback+=progressCB;

			// Issue the asynchronous request 
			objRequest.BeginGetResponse(new AsyncCallback(ResponseCallback),objCtx);

			// Wait until all threads are done
			allDone.WaitOne();

			// A failed read, or a stream that ended before Content-Length bytes arrived, gives null;
			// otherwise the fast buffer is returned as allocated.
			if (failed || (objCtx.useFastBuffers && objCtx.dataBufferFast!=null && objCtx.bytesProcessed<objCtx.dataBufferFast.Length))
				return(null);
			if (objCtx.useFastBuffers)
				return(objCtx.dataBufferFast);
			else
			{
				// The list holds boxed bytes, so they are unboxed one by one into an array of
				// exactly the received length.
				byte[] bytRet=new byte[objCtx.dataBufferSlow.Count];
				for (int i=0;i<objCtx.dataBufferSlow.Count;i++)
					bytRet[i]=(byte)objCtx.dataBufferSlow[i];
				return(bytRet);
			}
		}

		/// <summary>
		/// Gets called when the response from the web page is present
		/// </summary>
		/// <param name="ar"></param>
		private void ResponseCallback(IAsyncResult ar) 
		{
			// Get the download info structure back
			CDownloadInfo objCtx = (CDownloadInfo) ar.AsyncState;
			WebRequest objRequest = objCtx.Request;

			WebResponse objResponse = null;
			try 
			{ 
				// Get the WebResponse object. 
				objResponse = objRequest.EndGetResponse(ar);

				// Get the length of the data to download
				string strContentLength=objResponse.Headers["Content-Length"];
				int intContentLength;
				// The fast buffer is used only for a present, parseable, non-negative length:
				// "5000" allocates 5000 bytes, while a missing header or "abc" falls back to the
				// list.
				if (strContentLength!=null && int.TryParse(strContentLength,out intContentLength) && intContentLength>=0)	// length is present
				{
					objCtx.dataLength=intContentLength;
					objCtx.dataBufferFast=new byte[objCtx.dataLength];	// create the data buffer
				}
				else	// length is not present, move down in content
				{
					objCtx.useFastBuffers=false;
					// The 1024 is only the initial capacity; the list grows as reads add bytes.
					objCtx.dataBufferSlow=new ArrayList(WebDownload.BUFFER_SIZE);
				}

				// Start reading data from webpage
				Stream objResponseStream = objResponse.GetResponseStream(); 
				// Kept so ReadCallBack ends its reads on this same stream.
				objCtx.ResponseStream = objResponseStream; 
				// Begin reading contents of the response data 
				objResponseStream.BeginRead(objCtx.BufferRead, 0, WebDownload.BUFFER_SIZE
					, new AsyncCallback(ReadCallBack), objCtx); 
			} 
			catch 
			{ 
				// Any failure here shows a localized message box from the callback thread and sets
				// the event so Download stops waiting.
				if (objResponse!=null)
					objResponse.Close();
				MessageBox.Show(_9221.CGlobal.Lang.Get(4300));
				allDone.Set();
			} 
		}

		/// <summary>
		/// Called when new content is available in the data stream for downloaded
		/// web page.
		/// </summary>
		/// <param name="asyncResult"></param>
		private void ReadCallBack(IAsyncResult asyncResult) 
		{ 
			// Get the info structure back
			CDownloadInfo objCtx = (CDownloadInfo)asyncResult.AsyncState; 
			Stream objResponseStream = objCtx.ResponseStream; 

			try
			{
			// Have all bytes already be read?
			int read = objResponseStream.EndRead(asyncResult); 
			// A zero-byte read marks the end of the stream.
			if (read > 0) 
			{	// add to the list of currently read bytes
				// More bytes than announced switch to list mode: with 1000 announced, 900 stored
				// and 200 more read, the 900 bytes go into a list of capacity 1200, and the new
				// 200 follow for 1100 in total.
				if (objCtx.useFastBuffers && objCtx.bytesProcessed+read > objCtx.dataBufferFast.Length)
				{	// more data than announced, continue with the growing buffer
					ArrayList objSlow=new ArrayList(objCtx.dataBufferFast.Length+read);
					for (int i=0;i<objCtx.bytesProcessed;i++)
						objSlow.Add(objCtx.dataBufferFast[i]);
					objCtx.dataBufferSlow=objSlow;
					objCtx.useFastBuffers=false;
				}
				if (objCtx.useFastBuffers)
					Array.Copy(objCtx.BufferRead,0,objCtx.dataBufferFast,objCtx.bytesProcessed,read);
				else
				{
					for (int i=0;i<read;i++)
						objCtx.dataBufferSlow.Add(objCtx.BufferRead[i]);
				}
				objCtx.bytesProcessed+=read;
				// Reports the running total together with dataLength, which is assigned only when
				// Content-Length was valid.
				if (objCtx.ProgressCallback!=null)
					objCtx.ProgressCallback(objCtx.bytesProcessed,objCtx.dataLength);

				// start reading next block of data from stream into intermediate buffer
				objResponseStream.BeginRead(objCtx.BufferRead, 0, WebDownload.BUFFER_SIZE, new AsyncCallback(ReadCallBack), objCtx); 
			} 
			else
			{	// stream was read completely
				// The stream is closed before the event is set, so it is released before
				// Download's caller resumes.
				objResponseStream.Close(); 

				allDone.Set();
			}
			}
			catch
			{
				failed=true;
				objResponseStream.Close();
				allDone.Set();
			}
		} 


	}

	/// <summary>
	/// Thread for the asynchronous download of the dPC174 files.
	/// </summary>
	public class CDownloadThread
	{
		/// <summary>
		/// Event hanlder.
		/// </summary>
		private DownloadCompleteHandler complete;

		/// <summary>
		/// Event hanlder.
		/// </summary>
		private DownloadProgressHandler progress;

		/// <summary>
		/// Add handler to complete event
		/// </summary>
		public event DownloadCompleteHandler CompleteCallback
		{
			// Handlers are kept in private delegates so Download can forward the progress delegate
			// and invoke complete directly.
			add { complete += value; }
			remove { complete -= value; }
		}
		/// <summary>
		/// Add handler to progress event
		/// </summary>
		public event DownloadProgressHandler ProgressCallback
		{
			add { progress += value; }
			remove { progress -= value; }
		}

		/// <summary>
		/// The url for the file download.
		/// </summary>
		public string DownloadUrl
		{
			get { return _downloadUrl; }
			set { _downloadUrl=value; }
		}
		/// <summary>
		/// The url to download.
		/// </summary>
		public string _downloadUrl="";
	
		/// <summary>
		/// Download the file from the configured url.
		/// </summary>
		public void Download()
		{
			// Nothing happens unless a completion handler is attached and the URL is non-empty;
			// otherwise the method returns without notice.
			if (this.complete!=null)
			{
				// url must be valid string
				if (DownloadUrl!="")
				{
					WebDownload webDownload = new WebDownload();
					// Blocks the calling thread until the download ends, then passes the result to
					// every completion handler.
					byte[] bytRet=webDownload.Download(DownloadUrl,progress);
					complete(bytRet);
				}
			}
		}
				
	}
}
