// Stand-in for Unity's UI components (UnityEngine.UI) and the HorizontalScrollSnap of the Unity UI Extensions add-on:
// they hold what the game writes; nothing is drawn.
namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text = "";
    }

    public class Image : Behaviour
    {
        public float fillAmount = 1f;
    }

    public class RawImage : Behaviour
    {
        public Texture texture;
    }

    public class Button : Behaviour
    {
    }
}

namespace UnityEngine.UI.Extensions
{
    public class HorizontalScrollSnap : MonoBehaviour
    {
        public Transform ScreensContainer;

        /// <summary>The container's position for each level's screen.</summary>
        public Vector3[] PositionsLevels;
    }
}
