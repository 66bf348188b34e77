/*
 * Runs one computer-controlled fighter that is active only while game.enemigo is 4. Each Update it
 * moves toward the player's x (game.xw), picks a random attack when it is free, and counts down
 * timers that end attacks, hit stun, knockdowns and spawned sound or effect objects.
 * OnCollisionEnter turns the player's hands, foot, beam and ball hits into damage, a block or a
 * knockdown. Health (vida) and power (poder) are mirrored into static barravida2 counters, and the
 * static fields here and in game and the controlador classes carry state between this script and
 * the player. When vida reaches zero it plays a death animation and loads a scene chosen by
 * game.nivel.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class enemy4 : MonoBehaviour
{
	/// <summary>
	/// Health, starting at 300. Every loss is also added to barravida2.vida2, so vida plus vida2
	/// stays 300 while both change together.
	/// </summary>
	private float vida = 300f;
	/// <summary>
	/// Power, capped at 256 and spent on attacks (50 for the shot, 150 for the special, 5 per
	/// block). barravida2.vida9 rises by each amount spent and falls by each amount regained, so
	/// poder plus vida9 stays 256.
	/// </summary>
	private float poder = 256f;

	public Animation anim;

	public GameObject camara1;

	public GameObject camara2;

	public GameObject camara3;

	public GameObject sespada;

	public GameObject spuño;

	public GameObject spatada;

	public GameObject spoder;

	public GameObject spoder2;

	public GameObject scaido;

	public GameObject spoder4;

	private GameObject psespada;

	private GameObject pspuño;

	private GameObject pspatada;

	private GameObject pspoder;

	private GameObject pspoder2;

	private GameObject pspoder4;

	private GameObject pcubriendo;

	private GameObject pcaido;

	private GameObject psla;

	public GameObject Sangrepokita;

	private GameObject pSangrepokita;

	private GameObject pSangreMucha;

	private GameObject psangremaso;

	private bool golpeado;

	private float tiempogolpeado;

	private float tiempocaido;

	private bool caido;

	/// <summary>
	/// Set from this object's position in Update so other scripts can read where this enemy is.
	/// </summary>
	public static float x;

	public static float y;

	public static float z;

	private bool ataque;

	private float accion;

	private bool accionactivada;

	private float tiempoaccion;

	private bool corriendo;

	private float tiemposonidos;

	private bool bsespada;

	private bool bspuño;

	private bool bpspatada;

	private float escudo;

	private bool parado;

	private float tiempoparado;

	private float tiempoperder;

	private bool slah;

	private float tiempomover;

	/// <summary>
	/// Static knockback flag. It is set by beam or ball hits and cleared in Update after the 1
	/// second push.
	/// </summary>
	public static bool bmover;

	private float tiempogolpe;

	private bool dpoder;

	private float tdpoder;

	private bool izq;

	/// <summary>
	/// Set once the death delay has passed, just before the next scene loads.
	/// </summary>
	public static bool perdio;

	private bool energia;

	private float tiempoenergia;

	private float tiempoespb;

	/// <summary>
	/// Set when the special projectile spawns during ataque4; other scripts can read it, and while
	/// it is true no new special starts here.
	/// </summary>
	public static bool pespecial;

	private bool ganado;

	private bool ataque2;

	private bool ataque3;

	private bool ataque4;

	private float tiempoa2;

	private float tiempoa3;

	private float tiempoa4;

	private bool actip2;

	/// <summary>
	/// True from the start of the combo special until its 1.2 second window ends; while true,
	/// right-hand, beam and ball hits are ignored.
	/// </summary>
	public static bool iespecial;

	private float tiempopoder;

	private bool cubrido;

	private float tiempocubrido;

	private bool activado;

	/// <summary>
	/// Set by a foot collision and consumed on the next Update, which applies the damage. Because
	/// it is static, it is shared by every instance of this class.
	/// </summary>
	public static bool golpeextra = false;

	/// <summary>
	/// Resets every timer, flag and static value, including the barravida2 counters, so a reloaded
	/// scene starts with full health and power and with the second camera active.
	/// </summary>
	private void Start()
	{
		dpoder = false;
		tdpoder = 0f;
		tiempocubrido = 0f;
		cubrido = false;
		activado = false;
		poder = 256f;
		tiempopoder = 0f;
		iespecial = false;
		golpeextra = false;
		actip2 = false;
		ataque2 = false;
		ataque3 = false;
		ataque4 = false;
		tiempoa2 = 0f;
		tiempoa3 = 0f;
		tiempoa4 = 0f;
		ganado = false;
		tiempoespb = 0f;
		camara1.SetActive(false);
		camara3.SetActive(false);
		camara2.SetActive(true);
		pespecial = false;
		tiempomover = 0f;
		bmover = false;
		energia = false;
		tiempoenergia = 0f;
		slah = false;
		tiempogolpe = 0f;
		izq = false;
		barravida2.vida9 = 0;
		barravida2.energiadec = 0;
		barravida2.vida = 300;
		barravida2.vida2 = 0;
		barravida2.vida3 = 256;
		barravida2.vidadec = 0;
		corriendo = false;
		caido = false;
		golpeado = false;
		ataque = false;
		game.cadena = string.Empty;
		vida = 300f;
		tiempoparado = 0f;
		tiemposonidos = 0f;
		tiempoaccion = 0f;
		tiempocaido = 0f;
		tiempogolpeado = 0f;
		tiempoperder = 0f;
		perdio = false;
	}

	private void Update()
	{
		// While another enemy number is active, this object is parked at z = -300.
		if (game.enemigo == 2)
		{
			transform.position = new Vector3(transform.position.x, transform.position.y, -300f);
		}
		if (game.enemigo == 1)
		{
			transform.position = new Vector3(transform.position.x, transform.position.y, -300f);
		}
		if (game.enemigo == 3)
		{
			transform.position = new Vector3(transform.position.x, transform.position.y, -300f);
		}
		// One-time entry: the first frame that game.activaenemigo is raised for enemy 4, it moves
		// to the last stored enemy x at z = -10 and consumes the request. activado keeps this from
		// running again.
		if (game.activaenemigo && !activado && game.enemigo == 4)
		{
			barravida2.vida2 = 0;
			transform.position = new Vector3(game.xe, transform.position.y, -10f);
			game.activaenemigo = false;
			activado = true;
		}
		// Nothing below runs for any other enemy number.
		if (game.enemigo != 4)
		{
			return;
		}
		// game.xe is refreshed each frame so the position survives if another enemy takes over.
		if (vida > 0f)
		{
			x = transform.position.x;
			game.xe = transform.position.x;
			// The three sound timers share tiemposonidos, so when more than one flag is set each
			// one adds to it in the same frame.
			if (bspuño)
			{
				tiemposonidos += 1f * Time.deltaTime;
				if (tiemposonidos > 1f)
				{
					Destroy(pspuño);
					bspuño = false;
					tiemposonidos = 0f;
				}
			}
			// Refills 50 power every 5 seconds, clamped at 256. For example, poder 230 becomes
			// 280, vida9 drops by 50 and then gains the 24 above the cap, and poder ends at 256.
			// tiempopoder keeps growing while poder is full, so the next refill comes at once
			// after power is spent.
			tiempopoder += 1f * Time.deltaTime;
			if (tiempopoder > 5f && poder < 256f)
			{
				poder += 50f;
				barravida2.vida9 -= 50;
				if (poder > 256f)
				{
					barravida2.vida9 += poder - 256f;
					poder = 256f;
				}
				tiempopoder = 0f;
			}
			// Any of the three player controllers firing a special costs 50 health, switches to
			// the third camera and knocks the enemy down. All three flags are cleared so the hit
			// counts once.
			if (controlador.pespecial || controlador2.pespecial || controlador3.pespecial)
			{
				camara1.SetActive(false);
				camara3.SetActive(true);
				camara2.SetActive(false);
				vida -= 50f;
				barravida2.vida2 += 50;
				if (game.nivel == 1)
				{
					anim.CrossFade("frieza5.qc_skeleton|back_flip");
				}
				if (game.nivel == 3)
				{
					anim.CrossFade("kidbuu.qc_skeleton|back_flip");
				}
				caido = true;
				pSangrepokita = Instantiate(Sangrepokita, new Vector3(transform.position.x, transform.position.y + 1f, 11.33f), Sangrepokita.transform.rotation);
				controlador.pespecial = false;
				controlador2.pespecial = false;
				controlador3.pespecial = false;
			}
			// After a beam knockdown the enemy is pushed right 0.4 units per frame, up to x = 43.
			// After 1 second it counterattacks with the energy shot half the time, if poder is
			// over 50.
			if (bmover)
			{
				tiempomover += 1f * Time.deltaTime;
				if (x < 43f)
				{
					transform.position = new Vector3(transform.position.x + 0.4f, transform.position.y, transform.position.z);
				}
				if (tiempomover > 1f)
				{
					accion = Random.value;
					if (accion < 0.5 && poder > 50f)
					{
						if (game.nivel == 1)
						{
							anim.CrossFade("frieza5.qc_skeleton|left_medium_attack1");
						}
						if (game.nivel == 3)
						{
							anim.CrossFade("kidbuu.qc_skeleton|left_medium_attack1");
						}
						pspatada = Instantiate(spatada, new Vector3(transform.position.x - 2f, transform.position.y, -10f), sespada.transform.rotation);
						pspoder = Instantiate(spoder, new Vector3(transform.position.x - 1f, transform.position.y + 0.5f, -10f), spoder.transform.rotation);
						dpoder = true;
						ataque2 = true;
						slah = false;
						bpspatada = true;
						poder -= 50f;
						barravida2.vida9 += 50;
					}
					bmover = false;
					tiempomover = 0f;
				}
			}
			// A foot hit deals 10 damage and stuns unless the enemy is already down. The flag is
			// cleared either way, so a hit that lands during a knockdown is dropped.
			if (golpeextra)
			{
				if (!caido)
				{
					ataque = false;
					ataque2 = false;
					ataque3 = false;
					ataque4 = false;
					parado = false;
					corriendo = false;
					caido = false;
					if (game.nivel == 1)
					{
						anim.CrossFade("frieza5.qc_skeleton|left_strong_attack1_hit");
					}
					if (game.nivel == 3)
					{
						anim.CrossFade("kidbuu.qc_skeleton|left_strong_attack1_hit");
					}
					golpeado = true;
					vida -= 10f;
					barravida2.vida2 += 10;
					pSangrepokita = Instantiate(Sangrepokita, new Vector3(transform.position.x, transform.position.y + 1f, -10f), Sangrepokita.transform.rotation);
				}
				golpeextra = false;
			}
			// The energy-shot object is destroyed 5 seconds after it spawns.
			if (dpoder)
			{
				tdpoder += 1f * Time.deltaTime;
				if (tdpoder > 5f)
				{
					Destroy(pspoder);
					dpoder = false;
					tdpoder = 0f;
				}
			}
			// A block lasts 1.5 seconds, and no second block can start until it ends.
			if (cubrido)
			{
				tiempocubrido += 1f * Time.deltaTime;
				if (tiempocubrido > 1.5f)
				{
					Destroy(pcubriendo);
					cubrido = false;
					tiempocubrido = 0f;
				}
			}
			if (bsespada)
			{
				tiemposonidos += 1f * Time.deltaTime;
				if (tiemposonidos > 1f)
				{
					Destroy(psespada);
					bsespada = false;
					tiemposonidos = 0f;
				}
			}
			if (bpspatada)
			{
				tiemposonidos += 1f * Time.deltaTime;
				if (tiemposonidos > 1f)
				{
					Destroy(pspatada);
					bpspatada = false;
					tiemposonidos = 0f;
				}
			}
			if (energia)
			{
				tiempoenergia += 1f * Time.deltaTime;
				if (tiempoenergia > 3f)
				{
					energia = false;
					tiempoenergia = 0f;
				}
			}
			// tiempogolpe is only reset when the 1.2 seconds run out while the enemy is neither
			// down nor stunned; otherwise it keeps its value for the next kick.
			if (slah)
			{
				tiempogolpe += 1f * Time.deltaTime;
				if (tiempogolpe > 1.2f)
				{
					if (!caido && !golpeado)
					{
						tiempogolpe = 0f;
					}
					slah = false;
				}
			}
			// Keeps the enemy from passing to the left of the player: it is snapped back to 1.3
			// units right of game.xw. The check uses x as read at the top of this frame.
			if (x < game.xw)
			{
				transform.position = new Vector3(game.xw + 1.3f, transform.position.y, transform.position.z);
			}
			// When it is free, the enemy idles inside the band from xw+0.5 to xw+1.3. Anywhere
			// else it flies left 0.2 units per frame, and if that carries it past the player, the
			// snap above moves it back to xw+1.3.
			if (!ataque2 && !ataque3 && !ataque4 && !ataque && !golpeado && !caido)
			{
				if (x < game.xw + 1.3f && x > game.xw + 0.5f)
				{
					if (game.nivel == 1)
					{
						anim.CrossFade("frieza5.qc_skeleton|deep_idle");
					}
					if (game.nivel == 3)
					{
						anim.CrossFade("kidbuu.qc_skeleton|deep_idle");
					}
					corriendo = false;
					camara1.SetActive(false);
					camara3.SetActive(false);
					camara2.SetActive(true);
					slah = false;
				}
				else
				{
					if (game.nivel == 1)
					{
						anim.CrossFade("frieza5.qc_skeleton|fly_forward");
					}
					if (game.nivel == 3)
					{
						anim.CrossFade("kidbuu.qc_skeleton|fly_forward");
					}
					transform.position = new Vector3(transform.position.x - 0.2f, transform.position.y, transform.position.z);
					corriendo = true;
					slah = false;
				}
			}
			// Rolls one action per frame while it is idle and not moving. Values from 0 to 0.1,
			// values exactly on a band edge, and rolls whose power or special checks fail do
			// nothing, so the roll simply repeats next frame.
			if (!ataque2 && !ataque3 && !ataque4 && !ataque && !parado && !corriendo && !caido && !golpeado)
			{
				accion = Random.value;
				if (accion > 0.7f)
				{
					if (game.nivel == 1)
					{
						anim.CrossFade("frieza5.qc_skeleton|deep_idle");
					}
					if (game.nivel == 3)
					{
						anim.CrossFade("kidbuu.qc_skeleton|deep_idle");
					}
					parado = true;
				}
				if (accion > 0.1f && accion < 0.2f)
				{
					if (game.nivel == 1)
					{
						anim.CrossFade("frieza5.qc_skeleton|ref_autopunch");
					}
					if (game.nivel == 3)
					{
						anim.CrossFade("kidbuu.qc_skeleton|ref_autopunch");
					}
					ataque = true;
					pspatada = Instantiate(spatada, new Vector3(transform.position.x - 2f, transform.position.y, -10f), sespada.transform.rotation);
					bpspatada = true;
					slah = false;
				}
				// The energy shot costs 50 power, so it needs more than 50. The shot object lives
				// for 5 seconds (dpoder) while the attack lasts 1.2 seconds (ataque2).
				if (accion > 0.2f && accion < 0.3f && poder > 50f)
				{
					if (game.nivel == 1)
					{
						anim.CrossFade("frieza5.qc_skeleton|left_medium_attack1");
					}
					if (game.nivel == 3)
					{
						anim.CrossFade("kidbuu.qc_skeleton|left_medium_attack1");
					}
					pspatada = Instantiate(spatada, new Vector3(transform.position.x - 2f, transform.position.y, -10f), sespada.transform.rotation);
					pspoder = Instantiate(spoder, new Vector3(transform.position.x - 1f, transform.position.y + 0.2f, -10f), spoder.transform.rotation);
					dpoder = true;
					ataque2 = true;
					slah = false;
					bpspatada = true;
					poder -= 50f;
					barravida2.vida9 += 50;
				}
				// The combo special needs more than 150 power and no special already running from
				// this enemy or from either of the first two player controllers. The power is
				// taken later, when the projectile spawns in ataque4.
				if (accion > 0.3f && accion < 0.5f && !caido && !controlador.iespecial && poder > 150f && !pespecial && !controlador2.iespecial)
				{
					if (game.nivel == 1)
					{
						anim.CrossFade("frieza5.qc_skeleton|combo_1");
					}
					if (game.nivel == 3)
					{
						anim.CrossFade("kidbuu.qc_skeleton|combo_1");
					}
					psespada = Instantiate(sespada, new Vector3(transform.position.x + 2f, transform.position.y, -10.33f), sespada.transform.rotation);
					ataque4 = true;
					iespecial = true;
					slah = false;
				}
				// The kick is the only roll that starts the slah timer.
				if (accion > 0.5f && accion < 0.7f && !ataque3)
				{
					if (game.nivel == 1)
					{
						anim.CrossFade("frieza5.qc_skeleton|blow_kick_front");
					}
					if (game.nivel == 3)
					{
						anim.CrossFade("kidbuu.qc_skeleton|blow_kick_front");
					}
					ataque3 = true;
					pspatada = Instantiate(spatada, new Vector3(transform.position.x - 2f, transform.position.y, -10f), sespada.transform.rotation);
					bpspatada = true;
					if (!slah)
					{
						slah = true;
					}
				}
			}
			// Each attack flag clears after its own duration (1.1, 1.2, 1.1 and 1.2 seconds), and
			// only then can a new action be rolled.
			if (ataque)
			{
				tiempoaccion += 1f * Time.deltaTime;
				if (tiempoaccion > 1.1f)
				{
					ataque = false;
					tiempoaccion = 0f;
				}
			}
			if (ataque2)
			{
				tiempoa2 += 1f * Time.deltaTime;
				if (tiempoa2 > 1.2f)
				{
					ataque2 = false;
					tiempoa2 = 0f;
				}
			}
			if (ataque3)
			{
				tiempoa3 += 1f * Time.deltaTime;
				if (tiempoa3 > 1.1f)
				{
					ataque3 = false;
					tiempoa3 = 0f;
				}
			}
			// At 1 second into the combo the special projectile spawns once and costs 150 power;
			// actip2 stops it from spawning again in later frames. If the enemy is stunned or down
			// at that moment, nothing spawns and no power is spent.
			if (ataque4)
			{
				tiempoa4 += 1f * Time.deltaTime;
				if (tiempoa4 > 1f && !actip2 && !golpeado && !caido)
				{
					pspoder2 = Instantiate(spoder2, new Vector3(transform.position.x - 1.8f, transform.position.y - 1f, -10f), spoder.transform.rotation);
					pespecial = true;
					actip2 = true;
					poder -= 150f;
					barravida2.vida9 += 150;
				}
				// The window ends 0.2 seconds later, which also releases iespecial.
				if (tiempoa4 > 1.2f)
				{
					ataque4 = false;
					actip2 = false;
					tiempoa4 = 0f;
					iespecial = false;
				}
			}
			// Published after all movement this frame, so readers see the final position.
			x = transform.position.x;
			y = transform.position.y;
			z = transform.position.z;
			if (parado)
			{
				tiempoparado += 1f * Time.deltaTime;
				if (tiempoparado > 1.3f)
				{
					parado = false;
					tiempoparado = 0f;
				}
			}
			// A knockdown lasts 1.6 seconds; while caido is true, new actions, most hits and a
			// second knockdown are all blocked.
			if (caido)
			{
				tiempocaido += 1f * Time.deltaTime;
				if (tiempocaido > 1.6f)
				{
					Destroy(pcaido);
					caido = false;
					tiempocaido = 0f;
				}
			}
			if (golpeado)
			{
				tiempogolpeado += 1f * Time.deltaTime;
				if (tiempogolpeado > 1f)
				{
					golpeado = false;
					tiempogolpeado = 0f;
				}
			}
		}
		else
		{
			// The death animation repeats every frame until the 2 second delay is over.
			if (game.nivel == 3)
			{
				anim.CrossFade("kidbuu.qc_skeleton|die_backwards");
			}
			if (game.nivel == 1)
			{
				anim.CrossFade("frieza5.qc_skeleton|die_backwards");
			}
			if (game.nivel == 2)
			{
				anim.CrossFade("cell3.qc_skeleton|die_backwards");
			}
			tiempoperder += 1f * Time.deltaTime;
			// After 2 seconds it parks off-screen, sets game.enemigo to 5 so this block stops
			// running, and loads scene 7, 8 or 1 for nivel 1, 2 or 3.
			if (tiempoperder > 2f)
			{
				transform.position = new Vector3(transform.position.x, transform.position.y, -300f);
				perdio = true;
				game.enemigo = 5;
				if (game.nivel == 1)
				{
					SceneManager.LoadScene(7);
				}
				if (game.nivel == 2)
				{
					SceneManager.LoadScene(8);
				}
				if (game.nivel == 3)
				{
					SceneManager.LoadScene(1);
				}
			}
		}
	}

	/// <summary>
	/// Matches collisions by object name. Hand hits deal 2, 4 or 8 damage by game.sayayin, beams
	/// 10, 20 or 30 and balls 5, 10 or 15, and when sayayin is none of 1 to 3 nothing is taken.
	/// </summary>
	private void OnCollisionEnter(Collision collision)
	{
		// A left-hand hit lands on a roll above 0.5. Otherwise it is blocked if more than 5 power
		// is left and no block is running; if neither holds, it lands anyway.
		if (collision.gameObject.name == "Bip01 L Hand" && !caido)
		{
			escudo = Random.value;
			if (escudo > 0.5f)
			{
				ataque = false;
				ataque2 = false;
				ataque3 = false;
				parado = false;
				corriendo = false;
				caido = false;
				if (game.nivel == 1)
				{
					anim.CrossFade("frieza5.qc_skeleton|left_strong_attack1_hit");
				}
				if (game.nivel == 3)
				{
					anim.CrossFade("kidbuu.qc_skeleton|left_strong_attack1_hit");
				}
				golpeado = true;
				pSangrepokita = Instantiate(Sangrepokita, new Vector3(transform.position.x, transform.position.y + 1f, -10f), Sangrepokita.transform.rotation);
				if (game.sayayin == 1)
				{
					vida -= 2f;
					barravida2.vida2 += 2;
				}
				if (game.sayayin == 2)
				{
					vida -= 4f;
					barravida2.vida2 += 4;
				}
				if (game.sayayin == 3)
				{
					vida -= 8f;
					barravida2.vida2 += 8;
				}
			}
			else if (poder > 5f && !cubrido)
			{
				cubrido = true;
				poder -= 5f;
				barravida2.vida9 += 5;
			}
			else
			{
				ataque = false;
				ataque2 = false;
				ataque3 = false;
				parado = false;
				corriendo = false;
				caido = false;
				if (game.nivel == 1)
				{
					anim.CrossFade("frieza5.qc_skeleton|left_strong_attack1_hit");
				}
				if (game.nivel == 3)
				{
					anim.CrossFade("kidbuu.qc_skeleton|left_strong_attack1_hit");
				}
				golpeado = true;
				pSangrepokita = Instantiate(Sangrepokita, new Vector3(transform.position.x, transform.position.y + 1f, -10f), Sangrepokita.transform.rotation);
				if (game.sayayin == 1)
				{
					vida -= 2f;
					barravida2.vida2 += 2;
				}
				if (game.sayayin == 2)
				{
					vida -= 4f;
					barravida2.vida2 += 4;
				}
				if (game.sayayin == 3)
				{
					vida -= 8f;
					barravida2.vida2 += 8;
				}
			}
		}
		// A right-hand hit works like the left one, but it is also ignored while the enemy is
		// already stunned or doing its special.
		if (collision.gameObject.name == "Bip01 R Hand" && !golpeado && !caido && !iespecial)
		{
			escudo = Random.value;
			if (escudo > 0.5f)
			{
				ataque = false;
				ataque2 = false;
				ataque3 = false;
				parado = false;
				corriendo = false;
				golpeado = false;
				if (game.nivel == 1)
				{
					anim.CrossFade("frieza5.qc_skeleton|left_strong_attack1_hit");
				}
				if (game.nivel == 3)
				{
					anim.CrossFade("kidbuu.qc_skeleton|left_strong_attack1_hit");
				}
				golpeado = true;
				pSangrepokita = Instantiate(Sangrepokita, new Vector3(transform.position.x, transform.position.y + 1f, -10f), Sangrepokita.transform.rotation);
				if (game.sayayin == 1)
				{
					vida -= 2f;
					barravida2.vida2 += 2;
				}
				if (game.sayayin == 2)
				{
					vida -= 4f;
					barravida2.vida2 += 4;
				}
				if (game.sayayin == 3)
				{
					vida -= 8f;
					barravida2.vida2 += 8;
				}
			}
			else if (poder > 5f && !cubrido)
			{
				cubrido = true;
				poder -= 5f;
				barravida2.vida9 += 5;
			}
			else
			{
				ataque = false;
				ataque2 = false;
				ataque3 = false;
				parado = false;
				corriendo = false;
				caido = false;
				if (game.nivel == 1)
				{
					anim.CrossFade("frieza5.qc_skeleton|left_strong_attack1_hit");
				}
				if (game.nivel == 3)
				{
					anim.CrossFade("kidbuu.qc_skeleton|left_strong_attack1_hit");
				}
				golpeado = true;
				pSangrepokita = Instantiate(Sangrepokita, new Vector3(transform.position.x, transform.position.y + 1f, -10f), Sangrepokita.transform.rotation);
				if (game.sayayin == 1)
				{
					vida -= 2f;
					barravida2.vida2 += 2;
				}
				if (game.sayayin == 2)
				{
					vida -= 4f;
					barravida2.vida2 += 4;
				}
				if (game.sayayin == 3)
				{
					vida -= 8f;
					barravida2.vida2 += 8;
				}
			}
		}
		// Only records the foot hit; Update applies it.
		if (collision.gameObject.name == "Bip01 R Foot_end" && !golpeextra)
		{
			golpeextra = true;
		}
		// A beam hit knocks the enemy down, shows the first camera and starts the push to the
		// right handled under bmover.
		if (collision.gameObject.name == "FireBeamMobile(Clone)" && !caido && !iespecial)
		{
			camara1.SetActive(true);
			camara3.SetActive(false);
			camara2.SetActive(false);
			ataque = false;
			ataque2 = false;
			ataque3 = false;
			parado = false;
			corriendo = false;
			golpeado = false;
			if (!bmover)
			{
				bmover = true;
			}
			if (game.nivel == 1)
			{
				anim.CrossFade("frieza5.qc_skeleton|back_flip");
			}
			if (game.nivel == 3)
			{
				anim.CrossFade("kidbuu.qc_skeleton|back_flip");
			}
			caido = true;
			if (game.sayayin == 1)
			{
				vida -= 10f;
				barravida2.vida2 += 10;
			}
			if (game.sayayin == 2)
			{
				vida -= 20f;
				barravida2.vida2 += 20;
			}
			if (game.sayayin == 3)
			{
				vida -= 30f;
				barravida2.vida2 += 30;
			}
		}
		// A ball hit follows the same knockdown path as the beam, with half the damage.
		if (collision.gameObject.name == "LightningBall(Clone)" && !caido && !iespecial)
		{
			camara1.SetActive(true);
			camara3.SetActive(false);
			camara2.SetActive(false);
			ataque = false;
			ataque2 = false;
			ataque3 = false;
			parado = false;
			corriendo = false;
			golpeado = false;
			if (!bmover)
			{
				bmover = true;
			}
			if (game.nivel == 1)
			{
				anim.CrossFade("frieza5.qc_skeleton|back_flip");
			}
			if (game.nivel == 2)
			{
				anim.CrossFade("cell.qc_skeleton|back_flip");
			}
			if (game.nivel == 3)
			{
				anim.CrossFade("kidbuu.qc_skeleton|back_flip");
			}
			caido = true;
			if (game.sayayin == 1)
			{
				vida -= 5f;
				barravida2.vida2 += 5;
			}
			if (game.sayayin == 2)
			{
				vida -= 10f;
				barravida2.vida2 += 10;
			}
			if (game.sayayin == 3)
			{
				vida -= 15f;
				barravida2.vida2 += 15;
			}
		}
	}
}
