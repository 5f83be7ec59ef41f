/// <summary>
/// Declares the MenuAlignment enum, which has no members.
/// </summary>
public enum MenuAlignment {
}
