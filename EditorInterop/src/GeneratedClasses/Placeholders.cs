// One-line placeholders for the native types that the structs of this folder name.

namespace ATL
{
    internal unsafe struct CComBSTR { public char* m_str; }
}

namespace GeneratedClasses
{
    internal struct CInteropEdgeEffectsProps { }

    internal struct CInteropShadowEffectsProps { }

    internal struct CInteropPageCurlEffectProps { }
}
