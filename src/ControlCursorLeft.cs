using UnityEngine;
public class ControlCursorLeft : Pedala {
	
	/// <summary>
	/// Holds the last instance whose Awake ran, so only one left cursor should exist per scene.
	/// </summary>
	public static Pedala I;
	// Use this for initialization
	public void Awake () {
		I = this;
	}



}
