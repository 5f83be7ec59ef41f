using UnityEngine;

public class MinuteCounter : ALRORIOSingleton<MinuteCounter> {

    /// <summary>
    /// The level's time in seconds.
    /// </summary>
    public float time;

    public void AddCollectableTime()
    {
        time += GameManager.I.collectValue;
    }
}
