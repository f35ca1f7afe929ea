// A stand-in for the Unity engine and for the EasyAR SDK's namespace, not the real thing:
// it holds only what src/TuoKa.cs uses, so that the script builds and runs outside Unity.
namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public class GameObject
    {
        // As in Unity, a new object is active.
        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value)
        {
            activeSelf = value;
        }
    }
}

namespace UnityEngine.UI
{
}

namespace easyar
{
}
