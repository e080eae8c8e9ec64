/*
 * Swaps the sprite name of a UISprite as the pointer hovers over or presses this object, using the
 * first child UISprite when none is assigned; handlers do nothing while no sprite is found.
 */
using UnityEngine;

public class ImageButtonTestC : MonoBehaviour
{
    public UISprite target;
    public string normalSprite;
    public string hoverSprite;
    public string pressedSprite;

    // Use this for initialization
    void Start ()
    {
        if (target == null)
        {
            target = GetComponentInChildren<UISprite>();
        }
    }

    void OnHover (bool isOver)
    {
        if (target != null)
        {
            target.spriteName = isOver ? hoverSprite : normalSprite;
        }
    }

    void OnPress (bool pressed)
    {
        if (target != null)
        {
            // Releasing restores normalSprite, not hoverSprite, even if the pointer is still over
            // the object.
            target.spriteName = pressed ? pressedSprite : normalSprite;
        }
    }
}
