/*
 * Every frame, sizes this element's RectTransform to match the full width and height of
 * parentsize.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class BGScale : MonoBehaviour
{
    public RectTransform parentsize;

    void Update()
    {
       gameObject.GetComponent<RectTransform>().sizeDelta = new Vector2(parentsize.rect.width , parentsize.rect.height );
    }
}
