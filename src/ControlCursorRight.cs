using UnityEngine;
public class ControlCursorRight : Pedala {
	
	/// <summary>
	/// Holds the last instance whose Awake ran, so only one right cursor should exist per scene.
	/// </summary>
	public static Pedala I;
	// Use this for initialization
	public void Awake () {
		I = this;
	}



}
