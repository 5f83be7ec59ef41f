/*
 * Registers itself as Menu.Instance on Awake, then calls Init on every MenuControl in its subtree
 * at Start and Draw on each in every OnGUI pass.
 */
using UnityEngine;

public class Menu : MonoBehaviour {

    public static Menu Instance;

    public MenuStyle MenuStyle;
    public bool Loading;

    void Awake()
    {
        Instance = this;
    }

    void Start()
    {
        foreach (MenuControl control in gameObject.GetComponentsInChildren<MenuControl>())
            control.Init();
    }

    void OnGUI()
    {
        foreach (MenuControl control in gameObject.GetComponentsInChildren<MenuControl>())
            control.Draw();
    }
}
