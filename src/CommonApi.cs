/*
 * Returns the display scale factor of the monitor showing a WinUI window, mapping the window
 * object to a native handle, a window ID, a display area and then a monitor handle whose effective
 * DPI is read from Shcore; a nonzero result throws.
 */
using System;
using System.Runtime.InteropServices;

namespace CommonInterface
{
    public static class CommonApi
    {
        public static double GetScaleAdjustment(object oTarget)
        {
            uint logPixelsX;
            uint logPixelsY;

            var hwnd = WinRT.Interop.WindowNative.GetWindowHandle(oTarget);
            Microsoft.UI.WindowId wndId = Microsoft.UI.Win32Interop.GetWindowIdFromWindow(hwnd);
            Microsoft.UI.Windowing.DisplayArea displayArea = Microsoft.UI.Windowing.DisplayArea.GetFromWindowId(wndId, Microsoft.UI.Windowing.DisplayAreaFallback.Primary);
            IntPtr hMonitor = Microsoft.UI.Win32Interop.GetMonitorFromDisplayId(displayArea.DisplayId);

            int gdpiResult = GetDpiForMonitor(hMonitor, Monitor_DPI_Type.MDT_Effective_DPI, out logPixelsX, out logPixelsY);
            if (gdpiResult != 0)
                throw new Exception("Could not get DPI for monitor.");
            // Converts horizontal DPI to a percent of 96, the added 48 rounding to nearest: 144
            // DPI gives (14400+48)/96 = 150, so 1.5 is returned.
            uint scaleFactorPercent = (uint)((logPixelsX * 100ul + 48ul) / 96);
            return scaleFactorPercent / 100.0;
        }

        internal enum Monitor_DPI_Type : int
        {
            MDT_Effective_DPI = 0,
            MDT_Angular_DPI = 1,
            MDT_Raw_DPI = 2,
            MDT_Default = MDT_Effective_DPI
        }


        [DllImport("Shcore.dll", SetLastError = true)]
        internal static extern int GetDpiForMonitor(
         IntPtr hmonitor,
         Monitor_DPI_Type dpiType,
         out uint dpiX,
         out uint dpiY);
    }
}
