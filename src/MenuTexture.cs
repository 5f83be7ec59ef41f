/*
 * Declares an abstract MenuControl subtype that adds no members.
 */
using UnityEngine;

public abstract class MenuTexture : MenuControl {
}
