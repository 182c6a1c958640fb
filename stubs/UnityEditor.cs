// Stand-in for the engine's editor assemblies: the game's build scripts import these namespaces,
// and nothing in them is called outside the editor. A namespace only exists with a type in it.
namespace UnityEditor
{
    public enum BuildTarget { Android, iPhone }
}

namespace UnityEditor.Callbacks
{
    public sealed class PostProcessBuildAttribute : System.Attribute { }
}
