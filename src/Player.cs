using UnityEngine;

public class Player : MonoBehaviour {

    /// <summary>
    /// The most health the player can have; MPlayerHealth is the current health.
    /// </summary>
    public int PlayerHealth;
    public int MPlayerHealth;
}
