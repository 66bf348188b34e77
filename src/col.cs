using UnityEngine;

/// <summary>
/// Script on the player's special beam (spoder2). The controllers set caida when the beam spawns.
/// </summary>
public class col : MonoBehaviour
{
	public static bool caida;
}
