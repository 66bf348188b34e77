using UnityEngine;

/// <summary>
/// Opponent 5, whose fight is in a scene that this project does not hold. Only its special flags
/// are here, which the player controllers read and clear.
/// </summary>
public class enemy5 : MonoBehaviour
{
	public static bool pespecial;
	public static bool iespecial;
}
