// Stands in for the Unity engine, which is not rebuilt here: the library names the namespace and uses none of it.
namespace UnityEngine
{
}
