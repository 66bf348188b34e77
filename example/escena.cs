using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using FastControls;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Example host, playing the engine's part for one fight: it builds the fight scene, sets every
/// public field of the scripts as the scene holds it, calls Awake on all, then Start on all, and
/// then runs frames and collisions when asked. Prefabs are blank placeholders, named as the
/// scripts expect their clones.
/// </summary>
public class escena
{
	public GameObject camara1 = new GameObject("camara1");
	public GameObject camara2 = new GameObject("camara2");
	public GameObject camera3 = new GameObject("camera3");
	public FastControlsRenderer mandos = new FastControlsRenderer();
	/// <summary>The player's three forms, then the four opponents, in scene order.</summary>
	public List<GameObject> luchadores = new List<GameObject>();
	public int cuadros;

	/// <summary>
	/// The opening value of every static of the game's scripts, taken before any fight runs: each
	/// fight starts from them.
	/// </summary>
	static readonly Dictionary<FieldInfo, object> inicio = typeof(game).Assembly.GetTypes()
		.SelectMany(tipo => tipo.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
		.ToDictionary(campo => campo, campo => campo.GetValue(null));

	public escena(int nivel, int semilla)
	{
		foreach (KeyValuePair<FieldInfo, object> campo in inicio)
			campo.Key.SetValue(null, campo.Value);
		UnityEngine.Object.live.Clear();
		SceneManager.asked = -1;
		game.nivel = nivel;
		UnityEngine.Random.InitState(semilla);
		Time.deltaTime = 1f / 60;

		foreach (char letra in "ABCDEFW")
			mandos.buttons.Add(new FastControls.Button { name = "Button" + letra });
		poner<controlador>(0, true);
		poner<controlador2>(0, true);
		poner<controlador3>(0, true);
		poner<enemy>(10, false);
		poner<enemy2>(10, false);
		poner<enemy3>(10, false);
		poner<enemy4>(10, false);
		foreach (GameObject luchador in luchadores)
			luchador.SendMessage("Awake");
		foreach (GameObject luchador in luchadores)
			luchador.SendMessage("Start");
	}

	/// <summary>The player's form in play, game.sayayin.</summary>
	public GameObject jugador => luchadores[game.sayayin - 1];

	/// <summary>The opponent in play, game.enemigo; null once the last one is beaten.</summary>
	public GameObject rival => game.enemigo >= 1 && game.enemigo <= 4 ? luchadores[game.enemigo + 2] : null;

	void poner<T>(float x, bool jugador) where T : MonoBehaviour, new()
	{
		GameObject luchador = new GameObject(typeof(T).Name);
		luchador.transform.position = new Vector3(x, 0, 0);
		T guion = luchador.AddComponent<T>();
		foreach (FieldInfo campo in typeof(T).GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
		{
			if (campo.FieldType == typeof(Animation))
				campo.SetValue(guion, luchador.AddComponent<Animation>());
			if (campo.FieldType == typeof(FastControlsRenderer))
				campo.SetValue(guion, mandos);
			if (campo.FieldType == typeof(GameObject))
				campo.SetValue(guion, pieza(campo.Name, jugador));
		}
		luchadores.Add(luchador);
	}

	GameObject pieza(string campo, bool jugador)
	{
		if (campo == "camara1")
			return camara1;
		if (campo == "camara2")
			return camara2;
		if (campo == "camera3" || campo == "camara3")
			return camera3;
		if (campo == "spoder")
			return new GameObject(jugador ? "LightningBall" : "RedPlasmaGunMobile");
		if (campo == "spoder2" && !jugador)
			return new GameObject("ElectricBeam");
		if (campo == "spoder2")
		{
			GameObject rayo = new GameObject("FireBeamMobile");
			rayo.AddComponent<col>();
			return rayo;
		}
		return new GameObject(campo);
	}

	/// <summary>One frame: Update on every fighter, in scene order.</summary>
	public void cuadro()
	{
		foreach (GameObject luchador in luchadores)
			luchador.SendMessage("Update");
		cuadros++;
	}

	/// <summary>
	/// Holds the buttons named by the letters (A B C D E F W) for n frames, then lets them go. No
	/// frame runs once a scene is asked for.
	/// </summary>
	public void pulsar(string teclas, int n)
	{
		foreach (FastControls.Button boton in mandos.buttons)
			boton.isDown = teclas.Contains(boton.name[6]);
		for (int i = 0; i < n && SceneManager.asked < 0; i++)
			cuadro();
		foreach (FastControls.Button boton in mandos.buttons)
			boton.isDown = false;
	}

	/// <summary>
	/// The fighter collides with an object of that name: the newest live one if there is one,
	/// which gets the collision too, else a plain object such as a bone.
	/// </summary>
	public void golpe(GameObject luchador, string nombre)
	{
		GameObject otro = UnityEngine.Object.live.FindLast(o => o.name == nombre) ?? new GameObject(nombre);
		luchador.SendMessage("OnCollisionEnter", new Collision(otro));
		otro.SendMessage("OnCollisionEnter", new Collision(luchador));
	}
}
