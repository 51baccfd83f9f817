/*
 * Declares the user32 display-mode enumeration and the ANSI DEVMODE layout it writes into, so
 * managed code can read each mode's size, colour depth and refresh rate. Because the native call
 * writes by offset, field order and fixed string sizes must match the native layout byte for byte.
 */
using System.Runtime.InteropServices;

namespace ResChangerBve2
{
    /// <summary>The display-mode enumeration of user32.dll.</summary>
    internal static class User32
    {
        /// <summary>The ANSI DEVMODE structure, 156 bytes, as EnumDisplaySettingsA fills it.</summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        internal struct DEVMODE
        {
            /// <summary>
            /// ByValTStr with SizeConst 32 marshals the name as an inline 32-byte ANSI buffer,
            /// which keeps every later field at its native offset.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            internal string dmDeviceName;
            internal short dmSpecVersion;
            internal short dmDriverVersion;
            internal short dmSize;
            internal short dmDriverExtra;
            internal int dmFields;
            /// <summary>
            /// In the native structure, dmPositionX through dmDisplayFixedOutput sit in a union
            /// with the printer fields; only the display variant is declared here, and both
            /// variants take 16 bytes.
            /// </summary>
            internal int dmPositionX;
            internal int dmPositionY;
            internal int dmDisplayOrientation;
            internal int dmDisplayFixedOutput;
            internal short dmColor;
            internal short dmDuplex;
            internal short dmYResolution;
            internal short dmTTOption;
            internal short dmCollate;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            internal string dmFormName;
            internal short dmLogPixels;
            /// <summary>
            /// dmLogPixels ends at offset 104, which is already 4-aligned, so no padding is
            /// inserted; the last field ends at 156.
            /// </summary>
            internal int dmBitsPerPel;
            internal int dmPelsWidth;
            internal int dmPelsHeight;
            internal int dmDisplayFlags;
            internal int dmDisplayFrequency;
            internal int dmICMMethod;
            internal int dmICMIntent;
            internal int dmMediaType;
            internal int dmDitherType;
            internal int dmReserved1;
            internal int dmReserved2;
            internal int dmPanningWidth;
            internal int dmPanningHeight;
        }

        /// <summary>Fills DevMode with display mode ModeNum of the device; returns 0 past the last mode.</summary>
        [DllImport("user32.dll", CharSet = CharSet.Ansi)]
        internal static extern int EnumDisplaySettings(string DeviceName, int ModeNum, ref DEVMODE DevMode);
    }
}
