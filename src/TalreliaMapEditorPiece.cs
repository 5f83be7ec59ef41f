/*
 * Declares an empty MonoBehaviour and a serializable three-float vector that converts implicitly
 * to and from Unity's Vector3 by copying X, Y and Z.
 */
using UnityEngine;
using System.Xml.Serialization;

public class TalreliaMapEditorPiece : MonoBehaviour
{
}
[System.Serializable]
public class Vector3Serializable
{
    public float X;
    public float Y;
    public float Z;

    public Vector3Serializable(float x, float y, float z)
    {
        X = x;
        Y = y;
        Z = z;
    }

    /// <summary>
    /// Parameterless form delegates to the three-float constructor, giving (0, 0, 0).
    /// </summary>
    Vector3Serializable() : this(0, 0, 0) { }

    public static implicit operator Vector3(Vector3Serializable v3S)
    {
        return new Vector3(v3S.X, v3S.Y, v3S.Z);
    }

    public static implicit operator Vector3Serializable(Vector3 v3)
    {
        return new Vector3Serializable(v3.x, v3.y, v3.z);
    }
}
