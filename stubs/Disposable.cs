// Stand-in for FDO's managed runtime class Autodesk.Gis.Runtime.Disposable: the base of every
// managed wrapper, holding the address of its native object and, where autoDelete is set, one reference on it.
using System;

namespace Autodesk.Gis.Runtime
{
	public abstract class Disposable
	{
		private IntPtr m_unmanaged;
		private bool m_autoDelete;

		protected Disposable(IntPtr unmanaged, bool autoDelete)
		{
			m_unmanaged = unmanaged;
			m_autoDelete = autoDelete;
		}

		public IntPtr UnmanagedObject
		{
			get
			{
				return m_unmanaged;
			}
		}

		// gives back the wrapper's reference; the wrappers' Release() runs it at once
		unsafe ~Disposable()
		{
			if (m_autoDelete && IntPtr.Zero != m_unmanaged)
			{
				FdoNativeObject.Release((FdoNativeObject *)m_unmanaged.ToPointer());
				m_unmanaged = IntPtr.Zero;
			}
		}
	}
}
