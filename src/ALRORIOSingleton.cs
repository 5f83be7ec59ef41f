using UnityEngine;

/// <summary>
/// Base of the scene's single components: T.I is the instance whose Awake ran last.
/// </summary>
public class ALRORIOSingleton<T> : MonoBehaviour where T : ALRORIOSingleton<T> {

    public static T I;

    protected virtual void Awake()
    {
        I = (T)this;
    }
}
