/*
 * Stores steering wheel tuning values on a menu texture; Draw renders nothing.
 */
using UnityEngine;

public class SteeringWheelMenu : MenuTexture {

    public static SteeringWheelMenu I;
    public void Awake()
    {
        // Each Awake overwrites I, so with several instances the last one awoken wins.
        I = this;
    }
    public float maximumAngle = 500f;
    public Vector2 deltaPivot = Vector2.zero;
    public float wheelFreeSpeed = 200f;
    public bool alphaWhenNotPressed = true;
    public float alphaWhenNotPressedValue = 0.65f;
    public float alphaWhenPressedValue = 1f;

    public override void Draw()
    {

    }
}
