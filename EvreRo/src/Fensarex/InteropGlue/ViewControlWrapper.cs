/*
 * Adapts an Editor.IViewControl to DkDrawApi.ViewControl by forwarding invalidate, getDC and
 * releaseDC to it, while Handle exposes this object's native pointer through getCPtr.
 */
namespace Fensarex.InteropGlue {

    using System;

    public class ViewControlWrapper : DkDrawApi.ViewControl {

        Editor.IViewControl _viewControl;

        /// <summary>
        /// The argument is stored without a null check, so a null control fails on the first
        /// forwarded call.
        /// </summary>
        public ViewControlWrapper(Editor.IViewControl viewControl) {
            _viewControl = viewControl;
        }

        public override void invalidate() {
            _viewControl.Invalidate();
        }

        public override IntPtr getDC() {
            return _viewControl.GetHdc();
        }

        public override void releaseDC(IntPtr hdc) {
            _viewControl.ReleaseDC(hdc);
        }

        public IntPtr Handle {
            get {
                return DkDrawApi.ViewControl.getCPtr(this).Handle;
            }
        }
    }
}
