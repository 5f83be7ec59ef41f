using UnityEngine;
public class PedalaGas : Pedala {
	
	/// <summary>
	/// Typed as Pedala, so callers see only base members; the last gas pedal to wake wins.
	/// </summary>
	public static Pedala I;

	// Use this for initialization
	public void Awake () {
		I = this;
	}
}
