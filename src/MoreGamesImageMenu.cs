/*
 * At Init, sets its style's normal and active backgrounds; each Draw then draws one untitled
 * button at Position with that style.
 */
using UnityEngine;

public class MoreGamesImageMenu : MenuControl {

    public Texture2D Background;
    public Texture2D BackgroundTap;

    public override void Init()
    {
        base.Init();
        Style.normal.background = Background;
        Style.active.background = BackgroundTap;
    }

    public override void Draw()
    {
        GUI.Button(Position, "", Style);
    }
}
