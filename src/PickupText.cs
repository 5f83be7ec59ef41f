using UnityEngine;

public class PickupText : ALRORIOSingleton<PickupText> {

    public Rect Position;

    private string text;
    private float hideTime;

    /// <summary>
    /// Shows the text for the given seconds, or hides it when show is false.
    /// </summary>
    public void ShowPickupToggle(string text, bool show, float seconds, bool flag)
    {
        this.text = text;
        hideTime = show ? Time.time + seconds : 0;
    }

    void OnGUI()
    {
        if (Time.time < hideTime)
            GUI.Label(Position, text);
    }
}
