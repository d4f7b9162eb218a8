// Stands in for the native ATL and jsoncpp code of Module1.
internal struct CStringData
{
    public int nRefs;
}

internal unsafe static class Module1
{
    internal static CStringData* CloneData(int ptr)
    {
        // A copy shares the data: one more reference.
        ((CStringData*)ptr)->nRefs++;
        return (CStringData*)ptr;
    }

    internal static void Assign(Json.Value* s, Json.Value* t)
    {
        *s = *t;
    }

    internal static void Release(Json.Value* s)
    {
        *s = default(Json.Value);
    }
}
