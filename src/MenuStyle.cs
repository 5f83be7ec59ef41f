/*
 * Holds the font, text size, text colour and state textures for the level buttons, and is marked
 * serializable.
 */
using UnityEngine;

[System.Serializable]
public class MenuStyle {

    public Font Font;
    public int LevelButtonTextSize;
    public Color LevelButtonTextColor;
    public Texture2D LevelButton;
    public Texture2D LevelButtonNext;
    public Texture2D LevelButtonTap;
    public Texture2D LevelButtonHover;
    public Texture2D LevelButtonDisabled;
}
