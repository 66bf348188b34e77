using UnityEngine;

/// <summary>
/// Opponent 6, whose fight is in a scene that this project does not hold. Only its special flags
/// are here, which the player controllers read and clear.
/// </summary>
public class enemy6 : MonoBehaviour
{
	public static bool pespecial;
	public static bool iespecial;
}
