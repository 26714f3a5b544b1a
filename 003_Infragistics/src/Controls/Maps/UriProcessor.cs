/*
 * Opens one URI for reading asynchronously through Infragistics.WebClient and raises
 * GetBinaryReaderCompleted with the outcome. The response stream is wrapped in a BinaryReader only
 * when the request succeeded. The error, cancellation flag and user state are passed through
 * unchanged.
 */
namespace Infragistics.Controls.Maps
{
	using System;
	using System.ComponentModel;
	using System.IO;

	internal class UriProcessor
	{
		internal UriProcessor(Uri uri)
		{
			if (uri == null)
			{
				throw new ArgumentNullException("uri");
			}

			this.Uri = uri;
		}
		internal Uri Uri { get; private set; }

		internal void GetBinaryReaderAsync()
		{
			// Each call creates its own client, so two calls run as independent requests.
			var client = new Infragistics.WebClient();
			client.OpenReadCompleted += (sender, e) =>
			{
				BinaryReader br;
				// On an error or a missing stream, Result is null, so handlers must check it
				// before reading.
				if (e.Error == null && e.Result != null)
				{
					br = new BinaryReader(e.Result);
				}
				else
				{
					br = null;
				}
				this.OnGetBinaryReaderCompleted(new GetBinaryReaderCompletedEventArgs(br, e.Error, e.Cancelled, e.UserState));
			};
			client.OpenReadAsync(this.Uri);
		}

		private void OnGetBinaryReaderCompleted(GetBinaryReaderCompletedEventArgs e)
		{
			if (this.GetBinaryReaderCompleted != null)
			{
				this.GetBinaryReaderCompleted(this, e);
			}
		}

		internal event EventHandler<GetBinaryReaderCompletedEventArgs> GetBinaryReaderCompleted;

		internal class GetBinaryReaderCompletedEventArgs : AsyncCompletedEventArgs
		{
			internal GetBinaryReaderCompletedEventArgs(BinaryReader result, Exception error, bool cancelled, object userState)
				: base(error, cancelled, userState)
			{
				this.Result = result;
			}
			internal BinaryReader Result { get; private set; }
		}
	}
}
