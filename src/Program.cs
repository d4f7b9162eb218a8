using System;
using System.Runtime.InteropServices;

internal unsafe static class Program
{
    // The code is 32-bit: a string handle is an int, so its header must lie in the low 2 GiB.
    [DllImport("libc")]
    static extern CStringData* mmap(nint addr, nint size, int prot, int flags, int fd, nint offset);

    static void Main()
    {
        CStringData* pData = mmap(0x10000000, 16, 3, 0x22, -1, 0);
        pData->nRefs = 1;
        ATL.CStringHandle s, t;
        *(int*)&t = (int)pData + 0x10;
        ATL.CStringHandle.CopyFrom(&s, &t);
        Console.WriteLine($"copy {*(int*)&s:x}, {pData->nRefs} references");
        Json.Value a, b;
        *(double*)&b = 2.5;
        Json.Value.Assign(&a, &b);
        Console.WriteLine($"assigned {*(double*)&a}");
        Json.Value.Release(&a);
        Console.WriteLine($"released {*(double*)&a}");
    }
}
