using UnityEngine;

/// <summary>
/// Values of the life and energy bars: vida and vida3 are the player's life and energy, vida2
/// and vida9 the damage taken and the energy spent by the opponent.
/// </summary>
public class barravida2 : MonoBehaviour
{
	public static float vida;
	public static float vida2;
	public static float vida3;
	public static float vida9;
	public static float vidadec;
	public static float energiadec;
}
