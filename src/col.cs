using UnityEngine;

/// <summary>
/// Script on the player's special beam (spoder2). The controllers set caida when the beam spawns;
/// the beam's first collision after that lands the special of the form in play, once.
/// </summary>
public class col : MonoBehaviour
{
	public static bool caida;

	void OnCollisionEnter(Collision collision)
	{
		if (caida)
		{
			if (game.sayayin == 1)
				controlador.pespecial = true;
			if (game.sayayin == 2)
				controlador2.pespecial = true;
			if (game.sayayin == 3)
				controlador3.pespecial = true;
			caida = false;
		}
	}
}
