/*
 * Holds the player's round score, which Example prints at the end.
 */
using UnityEngine;

public class ScoreSystem : MonoBehaviour {

    public int roundScore;
}
