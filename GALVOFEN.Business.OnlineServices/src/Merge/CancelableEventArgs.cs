using System;

namespace DPMS.Business.OnlineServices.Merge
{
	/// <summary>
	/// The record about to be saved; a handler sets Cancel to stop the save.
	/// </summary>
	public class CancelableEventArgs<T> : EventArgs
	{
		public T Value { get; set; }
		public bool Cancel { get; set; }
	}
}
