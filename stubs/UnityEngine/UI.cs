// Stand-in for the Unity engine's UI: Canvas, RectTransform, Text, Image, RawImage, Button and Slider as plain state.
using System;

namespace UnityEngine
{
	public class Canvas : Behaviour { }

	public class RectTransform : Transform
	{
		public Vector2 sizeDelta = new Vector2(100, 100);
		public Rect rect { get { return new Rect(-sizeDelta.x / 2, -sizeDelta.y / 2, sizeDelta.x, sizeDelta.y); } }
	}
}

namespace UnityEngine.UI
{
	public class Graphic : Behaviour
	{
		public Color color = Color.white;
	}

	public class Text : Graphic
	{
		public string text = "";
	}

	public class Image : Graphic
	{
		float fill = 1;
		public float fillAmount { get { return fill; } set { fill = Mathf.Clamp01(value); } }
	}

	public class RawImage : Graphic
	{
		public Texture texture;
	}

	public class Button : Behaviour
	{
		public bool interactable = true;
	}

	// Its range is the scene's, which is not here: the value is kept as set.
	public class Slider : Behaviour
	{
		public float value;
	}
}
