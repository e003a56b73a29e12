// Stand-in for Unity's UI namespace, named in src/.
namespace UnityEngine.UI
{
}
