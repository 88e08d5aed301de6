// スタンドイン（stand-in）: スクリプトが using で名前だけ挙げる名前空間
namespace UnityEngine.Events
{
    internal static class Placeholder
    {
    }
}

namespace UnityEngine.EventSystems
{
    internal static class Placeholder
    {
    }
}

namespace UnityEngine.Networking
{
    internal static class Placeholder
    {
    }
}
