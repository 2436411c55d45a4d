// Stand-in for Unity's UI elements: each has its own GameObject and RectTransform, so a scene can be built in code.
namespace UnityEngine.UI
{
	public class Graphic : MonoBehaviour
	{
		public Color color = new Color(1, 1, 1, 1);
		public RectTransform rectTransform { get { return gameObject.transform; } }
	}

	public class Image : Graphic
	{
		public Sprite sprite;
	}

	public class Text : Graphic
	{
		public string text = "";
	}

	public class Button : MonoBehaviour
	{
		public Image image = new Image();
	}
}

namespace UnityEngine.EventSystems
{
	// Stand-in: the scripts only name this namespace.
	public class EventSystem
	{
	}
}
