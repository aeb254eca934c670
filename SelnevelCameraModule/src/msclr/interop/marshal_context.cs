/*
 * Collects objects in a list. On Dispose, it disposes each entry that implements IDisposable, in
 * insertion order, and skips the rest.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace msclr.interop
{
	internal class marshal_context : IDisposable
	{
		internal readonly LinkedList<object> _clean_up_list = new LinkedList<object>();

		private void CleanUp()
		{
			IDisposable disposable;
			// The entries stay in the list afterwards, so a second Dispose disposes them again.
			foreach (object item in _clean_up_list)
			{
				disposable = item as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				CleanUp();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
