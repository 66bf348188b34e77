// Starts a fight in the example scene (see escena) and plays it from commands on standard input,
// one a line, printing the state after each. Arguments: LEVEL (1 to 3, default 1), SEED (default 1).
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;

// Level and seed go through int.Parse, so a non-numeric argument throws before any fight starts;
// building escena first restores the game's statics and sets asked back to -1.
escena pelea = new escena(args.Length > 0 ? int.Parse(args[0]) : 1, args.Length > 1 ? int.Parse(args[1]) : 1);
const string uso = "usage: KEYS [N] (hold the buttons of the letters A B C D E F W for N frames) | wait N | hit player NAME | hit enemy NAME";
string linea;
// Reading stops at the end of input or as soon as a scene has been asked for, since LoadScene sets
// asked to a build index of 0 or more.
while (SceneManager.asked < 0 && (linea = Console.ReadLine()) != null)
{
	// Splitting into at most three parts keeps spaces inside a hit NAME: "hit enemy Bip01 R Hand"
	// gives "hit", "enemy", "Bip01 R Hand".
	string[] partes = linea.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
	// A KEYS line without a count runs one frame; a failed TryParse leaves n at 0 but also sends
	// the line to usage.
	int n = 1;
	if (partes.Length == 3 && partes[0] == "hit" && (partes[1] == "player" || partes[1] == "enemy"))
	{
		// rival is null once the last opponent is beaten, so "hit enemy" then sends nothing but
		// still prints the state.
		GameObject luchador = partes[1] == "player" ? pelea.jugador : pelea.rival;
		if (luchador != null)
			pelea.golpe(luchador, partes[2]);
	}
	else if (partes.Length == 2 && partes[0] == "wait" && int.TryParse(partes[1], out n))
		pelea.pulsar("", n);
	else if (partes.Length >= 1 && partes.Length <= 2 && partes[0].All(letra => "ABCDEFW".Contains(letra)) && (partes.Length == 1 || int.TryParse(partes[1], out n)))
		pelea.pulsar(partes[0], n);
	else
	{
		Console.WriteLine(uso);
		// Unrecognised lines, including empty ones, print usage and skip the state print.
		continue;
	}
	Console.WriteLine(estado());
}
if (SceneManager.asked >= 0)
	Console.WriteLine("scene " + SceneManager.asked);

string estado()
{
	// The x position is shown with up to two decimals in invariant culture, e.g. -0.2 prints
	// "-0.2" and 3.0 prints "3"; the playing clip stays empty before the first CrossFade.
	string lugar(GameObject luchador) => luchador == null ? "-" : luchador.transform.position.x.ToString("0.##", CultureInfo.InvariantCulture) + " " + luchador.GetComponent<Animation>().playing;
	// The first active camera, checked in order camara1, camara2, camera3, or "-" when none is
	// active.
	GameObject camara = new[] { pelea.camara1, pelea.camara2, pelea.camera3 }.FirstOrDefault(c => c.activeSelf);
	// Live objects are grouped by name in order of first appearance, with a count after repeats,
	// e.g. two balls print "LightningBall(Clone)x2".
	string vivos = string.Join(" ", UnityEngine.Object.live.GroupBy(o => o.name).Select(g => g.Count() > 1 ? g.Key + "x" + g.Count() : g.Key));
	return $"frame {pelea.cuadros} | sayayin {game.sayayin} vida {game.vida} poder {game.poder} ki {game.ki} mensaje \"{game.mensaje}\" anuncio {game.anuncio} enemigo {game.enemigo}"
		+ $" | barravida2 {barravida2.vida} {barravida2.vida2} {barravida2.vida3} {barravida2.vida9} | player {lugar(pelea.jugador)} | enemy {lugar(pelea.rival)}"
		+ $" | camera {camara?.name ?? "-"} | live [{vivos}] | scene {(SceneManager.asked < 0 ? "-" : SceneManager.asked)}";
}
