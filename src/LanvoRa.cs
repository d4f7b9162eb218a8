/*
 * Managed layouts of two native C++ types whose operations forward to Module1: a 4-byte string
 * handle that copies by cloning its data block, and a 24-byte JSON value whose assignment and
 * release are delegated.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ATL
{
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [Microsoft.VisualC.DebugInfoInPDB]
    [NativeCppClass]
    [Microsoft.VisualC.MiscellaneousBits(64)]
    internal struct CStringHandle
    {
        [SpecialName]
        public unsafe static void CopyFrom(CStringHandle* s, CStringHandle* t)
        {
            // The handle points 0x10 bytes past its CStringData block, so the offset is removed
            // before cloning and added back to the clone's address.
            int ptr = *(int*)t - 0x10;
            CStringData* pData = Module1.CloneData(ptr);
            *(int*)s = (int)pData + 0x10;
        }
    }
}

namespace Json
{
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [Microsoft.VisualC.DebugInfoInPDB]
    [NativeCppClass]
    [Microsoft.VisualC.MiscellaneousBits(64)]
    internal struct Value
    {
        [SpecialName]
        public unsafe static void Assign(Value* s, Value* t)
        {
            Module1.Assign(s, t);
        }

        [SpecialName]
        public unsafe static void Release(Value* s)
        {
            Module1.Release(s);
        }
    }
}
