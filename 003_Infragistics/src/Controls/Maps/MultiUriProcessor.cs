/*
 * Downloads several URIs at once by starting one UriProcessor per URI and storing each returned
 * BinaryReader in a dictionary keyed by URI. A ProgressMonitor tracks which URIs have reported
 * back. When every tracked URI has reported, the monitor's Completed event raises
 * GetBinaryReadersCompleted with that dictionary, always passing a null error and no cancellation,
 * so a failed download shows up only as a null reader. Subscribe before calling
 * GetBinaryReadersAsync.
 */
namespace Infragistics.Controls.Maps
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.IO;

	internal class MultiUriProcessor
	{
		internal MultiUriProcessor(Uri[] uris)
		{
			if (uris == null)
			{
				throw new ArgumentNullException("uris");
			}

			// Copies the array, so later changes to the caller's array don't change which URIs are
			// fetched.
			Uris = new List<Uri>(uris);
		}
		private List<Uri> Uris { get; set; }

		internal void GetBinaryReadersAsync()
		{
			var readers = new Dictionary<Uri, BinaryReader>(Uris.Count);
			// With no URIs, RegisterComplete is never called, so Completed and
			// GetBinaryReadersCompleted are never raised.
			var monitor = new MultiUriProcessor.ProgressMonitor(Uris);

			monitor.Completed += (sender, e) =>
			{
				this.OnGetBinaryReadersCompleted(new MultiUriProcessor.GetBinaryReadersCompletedEventArgs(readers, null, false, null));
			};

			foreach (Uri uri in this.Uris)
			{
				var processor = new UriProcessor(uri);
				processor.GetBinaryReaderCompleted += (sender, e) =>
				 {
					 // Result is null when the download failed, so the dictionary can hold null
					 // readers.
					 readers.Add(processor.Uri, e.Result);
					 // A failed download still marks its part done, so Completed fires once every part has reported.
					 monitor.RegisterComplete(processor.Uri, true);
				 };
				processor.GetBinaryReaderAsync();
			}
		}

		private void OnGetBinaryReadersCompleted(GetBinaryReadersCompletedEventArgs e)
		{
			if (this.GetBinaryReadersCompleted != null)
			{
				this.GetBinaryReadersCompleted(this, e);
			}
		}

		internal event EventHandler<GetBinaryReadersCompletedEventArgs> GetBinaryReadersCompleted;

		internal class ProgressMonitor
		{
			internal ProgressMonitor(IEnumerable parts)
			{
				if (parts == null)
				{
					throw new ArgumentNullException("parts");
				}

				this.PartsCompleted = new Dictionary<object, bool>();

				// Null parts are skipped and never awaited. A repeated part makes Add throw, so
				// the same URI listed twice fails here.
				foreach (object part in parts)
				{
					if (part != null)
					{
						this.PartsCompleted.Add(part, false);
					}
				}
			}
			/// <summary>
			/// An unknown part changes nothing, but completion is still rechecked, so a call made
			/// after every part is done raises Completed again.
			/// </summary>
			internal void RegisterComplete(object part, bool complete)
			{
				if (this.PartsCompleted.ContainsKey(part))
				{
					this.PartsCompleted[part] = complete;
				}
				this.CheckComplete();
			}

			private void CheckComplete()
			{
				foreach (var kv in this.PartsCompleted)
				{
					if (kv.Value == false)
					{
						return;
					}
				}

				this.OnCompleted();
			}

			private Dictionary<object, bool> PartsCompleted { get; set; }

			internal event EventHandler<EventArgs> Completed;

			private void OnCompleted()
			{
				if (this.Completed != null)
				{
					this.Completed(this, new EventArgs());
				}
			}
		}

		internal class GetBinaryReadersCompletedEventArgs : AsyncCompletedEventArgs
		{
			internal GetBinaryReadersCompletedEventArgs(Dictionary<Uri, BinaryReader> result, Exception error, bool cancelled, object userState)
				: base(error, cancelled, userState)
			{
				this.Result = result;
			}
			internal Dictionary<Uri, BinaryReader> Result { get; private set; }
		}
	}
}
