/*
 * Singleton holding the player GameObject, which Example assigns after adding it.
 */
using UnityEngine;

public class ReferenceManager : ALRORIOSingleton<ReferenceManager> {

    public GameObject player;
}
