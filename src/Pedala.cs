/*
 * Declares the Pedala behaviour, which has no members.
 */
using UnityEngine;

public class Pedala : MonoBehaviour {
}
