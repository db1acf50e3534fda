/*
 * Calls three of the library's callback delegates through unmanaged function pointers with fixed
 * arguments and checks each result; the exit code is the number of failed checks.
 */
#:project ../src/WtMx6Lib.csproj
#:property AllowUnsafeBlocks=true
using System.Runtime.InteropServices;
using WtMx6Lib;

PWTMXVOICEPROC voice = (_, _, _, _, dwSize, lpParam) => dwSize + (int)lpParam;
PWTMXDEVICEPROC device = (_, _, _, _, lpBuffer, _) => Marshal.ReadInt32(lpBuffer);
PWTMXMOVIEPROC movie = (_, _, _, _, dwFlag, dwMovSize, dwVocSize, _) => dwFlag * 100 + dwMovSize * 10 + dwVocSize;
bool[] ok;
unsafe
{
    var v = (delegate* unmanaged<int, int, int, int, int, nint, int>)Marshal.GetFunctionPointerForDelegate(voice);
    var d = (delegate* unmanaged<int, int, int, int, nint, nint, int>)Marshal.GetFunctionPointerForDelegate(device);
    var m = (delegate* unmanaged<int, int, int, int, int, int, int, nint, int>)Marshal.GetFunctionPointerForDelegate(movie);
    int buffer = 1234;
    // Expected values: 4096 + 8 = 4104; the device callback reads 1234 back through the stack
    // address; 5*100 + 6*10 + 7 = 567.
    ok = [v(1, 2, 3, 4, 4096, 8) == 4104, d(1, 2, 3, 4, (nint)(&buffer), 0) == 1234, m(1, 2, 3, 4, 5, 6, 7, 0) == 567];
}
// A collected delegate's function pointer stops working, so the delegates must stay reachable
// until every call has finished.
GC.KeepAlive(new Delegate[] { voice, device, movie });
int failed = ok.Count(o => !o);
Console.WriteLine($"{ok.Length - failed} passed, {failed} failed");
return failed;
