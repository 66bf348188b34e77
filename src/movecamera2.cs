/*
 * Holds the shared flag posicion, which the approach test expects true once the fighters close in.
 */
using UnityEngine;

public class movecamera2 : MonoBehaviour
{
	public static bool posicion;
}
