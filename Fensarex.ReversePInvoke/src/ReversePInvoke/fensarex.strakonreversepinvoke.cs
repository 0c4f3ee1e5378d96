/*
 * Gives unmanaged callers a way to allocate and free memory, to read the struct's marshaled size,
 * and to run service setup.
 */
using System;
using System.Runtime.InteropServices;

namespace Fensarex.ReversePInvoke {

	public partial struct CSharpExport
	{

		public static IntPtr allocMem(UInt64 numBytes) {
			return Marshal.AllocHGlobal((int)numBytes);
		}

		/// <summary>
		/// Pass only pointers returned by allocMem, because both methods use the same HGlobal heap.
		/// </summary>
		public static void deallocMem(IntPtr ptr) {
			Marshal.FreeHGlobal(ptr);
		}

		public static int GetReversePInvokeFuncsSize()
		{ 
			return Marshal.SizeOf(typeof(CSharpExport));
		}

		public static void InitializeServices() {
			Fensarex.StrakonInterfaces.ServicesImpl.initialize();
			BCF_Manager.App_Interface.SetInterfaceImplementation(new Fensarex.ReversePInvokeXXX.BcfInterface());
		}
	}

}
