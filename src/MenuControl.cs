/*
 * Base for menu elements: subclasses implement Draw, may override Show and Hide, and call Init to
 * centre text in the shared menu font.
 */
using UnityEngine;

public abstract class MenuControl : MonoBehaviour {

    [Header("Positioning")]
    public MenuAlignment Alignment;
    public Rect Position;

    public Color Accent = Color.white;

    [HideInInspector]
    public GUIStyle Style = new GUIStyle();

    public virtual void Init()
    {
        Style.alignment = TextAnchor.MiddleCenter;
        Style.font = Menu.MenuStyle.Font;
    }

    protected Menu Menu
    {
        get
        {
            // global:: is needed because this property's name hides the Menu type.
            return global::Menu.Instance;
        }
    }

    public abstract void Draw();
    public virtual void Show()
    {
    }
    public virtual void Hide()
    {
    }
}
