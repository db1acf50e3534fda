/*
 * Declares three delegate types that share the leading Int32 parameters hWtmx, dwFunc, dwChlNum
 * and dwStatus, end with IntPtr lpParam, and return Int32.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace WtMx6Lib
{
    public delegate Int32 PWTMXVOICEPROC(Int32 hWtmx, Int32 dwFunc, Int32 dwChlNum, Int32 dwStatus, Int32 dwSize, IntPtr lpParam);

    /// <summary>
    /// Same as PWTMXVOICEPROC except that an IntPtr lpBuffer takes the place of the Int32 dwSize.
    /// </summary>
    public delegate Int32 PWTMXDEVICEPROC(Int32 hWtmx, Int32 dwFunc, Int32 dwChlNum, Int32 dwStatus, IntPtr lpBuffer, IntPtr lpParam);

    public delegate Int32 PWTMXMOVIEPROC(Int32 hWtmx, Int32 dwFunc, Int32 dwChlNum, Int32 dwStatus, Int32 dwFlag, Int32 dwMovSize, Int32 dwVocSize, IntPtr lpParam);
}
