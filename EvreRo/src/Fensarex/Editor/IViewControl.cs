/*
 * Host control contract: invalidate, and borrow or release a device-context handle.
 */
namespace Fensarex.Editor {
    using System;

    public interface IViewControl {
        void Invalidate();
        IntPtr GetHdc();
        void ReleaseDC(IntPtr handle);
    }
}
