/*
 * Drives one enemy fighter in a Unity scene while game.enemigo is 3. Each Update runs timers,
 * energy regeneration, the approach toward game.xw and a random action choice, and
 * OnCollisionEnter turns contacts from the player's hands, foot, beams and lightning into blocks,
 * staggers or knockdowns. Boolean flags (ataque to ataque4, parado, corriendo, golpeado, caido)
 * decide which branch runs, and each is cleared by its own timer in Update. Health and energy
 * changes are mirrored into barravida2 counters, and public statics let other scripts read state,
 * while golpeextra and bmover carry hits from the collision handler into Update. Once vida falls
 * below 100 a defeat branch plays an ending animation and after 2 s either loads scene 1 on level
 * 2 or hands off to enemy slot 4.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class enemy3 : MonoBehaviour
{
	/// <summary>
	/// Health, starting at 300. Every damage step subtracts from vida and adds the same amount to
	/// barravida2.vida2, which Start and the entry step reset to 0, so vida2 counts damage taken
	/// since entry.
	/// </summary>
	private float vida=300.0f;
	private GameObject evoluc;
	public GameObject evol;
	public Animation anim;
	/// <summary>
	/// Static, so one flag serves every instance. Only a right-foot contact sets it, and the next
	/// Update applies the hit and clears it, so several foot contacts in one frame count once.
	/// </summary>
	public static bool golpeextra=false;
	/// <summary>
	/// Every place in this script that switches cameras turns exactly one of the three on: camara2
	/// for the normal view, camara3 after a controller special, camara1 after a beam or lightning
	/// hit.
	/// </summary>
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
	/// <summary>
	/// Handles to spawned copies of the prefabs above, kept so the matching timer in Update can
	/// Destroy them; each is overwritten on the next spawn.
	/// </summary>
	GameObject psespada;
	GameObject pspuño;
	GameObject pspatada;
	GameObject pspoder;
	GameObject pspoder2;
	GameObject pspoder4;
	GameObject pcubriendo;
	GameObject pcaido;
	GameObject psla;
	public GameObject Sangrepokita;
	GameObject pSangrepokita;
	GameObject pSangreMucha;
	GameObject psangremaso;
	bool golpeado;
	float tiempogolpeado;
	float tiempocaido;
	bool caido;
	/// <summary>
	/// Static copy of this enemy's position. x is also what Update tests against game.xw and the
	/// drift limit of 43; it is refreshed near the start of the active branch and again after
	/// movement.
	/// </summary>
	public static float x;
	public static float y;
	public static float z;
	bool ataque;
	float accion;
	bool accionactivada;
	float tiempoaccion;
	bool corriendo;
	/// <summary>
	/// Energy, capped at 256 by regeneration. Spending adds the cost to barravida2.vida9 and
	/// regaining subtracts it, so every change in this script keeps vida9 equal to 256 minus poder.
	/// Costs are 50 for an energy blast, 150 for the combo special and 5 for a block.
	/// </summary>
	float poder=256.0f;
	/// <summary>
	/// One timer shared by the bspuño, bsespada and bpspatada cleanup checks; with several flags
	/// set it advances once per set flag each frame, and whichever check passes 1 s first resets it
	/// for all.
	/// </summary>
	float tiemposonidos;
	bool bsespada;
	bool bspuño;
	bool bpspatada;
	/// <summary>
	/// Random roll made on each hand contact; above 0.5 the hit lands with no block attempt.
	/// </summary>
	float escudo;
	bool parado;
	float tiempoparado;
	float tiempoperder;
	bool evoluciona;
	bool dpoder;
	float tdpoder;
	public static bool perdio;
	bool energia;
	float tiempoenergia;
	bool slah;
	float tiempomover;
	public static bool bmover;
	float tiempogolpe;
	bool izq;
	float tiempoespb;
	public static bool pespecial;
	bool ganado;
	bool ataque2;
	bool ataque3;
	bool ataque4;
	float tiempoa2;
	float tiempoa3;
	float tiempoa4;
	bool actip2;
	public static bool iespecial;
	float tiempopoder;
	bool cubrido;
	float tiempocubrido;
	/// <summary>
	/// Makes the entry placement run once per instance, even if game.activaenemigo is raised again
	/// later.
	/// </summary>
	bool activado=false;
	void Start ()
	{
		// Restores full health and energy, clears every action flag and timer, resets the shared
		// barravida2 counters and game.cadena, and selects camara2, so the fight restarts from a
		// clean state.
		evoluciona = false;
		dpoder = false;
		tdpoder = 0;
		tiempocubrido = 0;
		cubrido = false;
		activado = false;
		poder = 256;
		tiempopoder = 0;
		iespecial = false;
		golpeextra = false;
		actip2 = false;
		ataque2 = false;
		ataque3 = false;
		ataque4 = false;
		tiempoa2 = 0;
		tiempoa3 = 0;
		tiempoa4 = 0;
		ganado = false;
		tiempoespb = 0;
		camara1.SetActive (false);
		camara3.SetActive (false);
		camara2.SetActive (true);
		pespecial = false;
		tiempomover = 0;
		bmover = false;
		energia = false;
		tiempoenergia = 0;
		slah = false;
		tiempogolpe = 0;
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
		vida = 300.0f;
		tiempoparado = 0;
		tiemposonidos = 0;
		tiempoaccion = 0;
		tiempocaido = 0;
		tiempogolpeado = 0;
		tiempoperder = 0;
		perdio = false;
	}
	
	// Update is called once per frame
	void Update ()
	{
		// While slot 1 or 2 is active the enemy is parked at z = -300, away from the z = -10 plane
		// where the fight and its hitboxes are.
		if (game.enemigo == 1) {
			transform.position = new Vector3 (transform.position.x, transform.position.y, -300.0f);
		}
		if (game.enemigo == 2) {
			transform.position = new Vector3 (transform.position.x, transform.position.y, -300.0f);
		}
		// Entry: when the game raises activaenemigo for slot 3, the enemy is placed at game.xe on
		// the fight plane and the flag is consumed here; vida2 is zeroed so the bar counts from
		// this entry.
		if (game.activaenemigo == true && activado == false && game.enemigo == 3) {
			barravida2.vida2 = 0;
			transform.position = new Vector3 (game.xe, transform.position.y, -10);
			game.activaenemigo = false;
			activado = true;
		}
		if (game.enemigo == 3) {
			if (evoluciona == false) {
				
				// Damage applied later in this same Update is only seen by the next frame's check,
				// so the normal logic finishes the frame in which vida drops below 100.
				if (vida < 100.0f) {
					evoluciona = true;
				}
				x = transform.position.x;
				// Publishes the x read before this frame's movement; the entry step uses game.xe
				// as the placement point.
				game.xe = transform.position.x; 
				if (bspuño == true) {
					tiemposonidos = tiemposonidos + 1.0f * Time.deltaTime;

					if (tiemposonidos > 1.0f) {
						Destroy (pspuño);
						bspuño = false;
						tiemposonidos = 0;
					}
				}
				tiempopoder = tiempopoder + 1.0f * Time.deltaTime;
				// Every 5 s, 50 energy is added while poder is under 256, up to 256: 250 becomes
				// 256.
				if (tiempopoder > 5 && poder < 256.0f) {

					poder = poder + 50.0f;
					barravida2.vida9 = barravida2.vida9 - 50;
					if (poder > 256.0f) {
						barravida2.vida9 = barravida2.vida9 + poder - 256.0f;
						poder = 256.0f;
					}
					tiempopoder = 0;
				}
				// A landed special from any of the three controllers costs 50 health, knocks the
				// enemy down and switches to camara3. All three flags are cleared, so one special
				// is charged once whichever controller fired it.
				if (controlador.pespecial == true || controlador2.pespecial == true || controlador3.pespecial == true) {
					camara1.SetActive (false);

					camara3.SetActive (true);
					camara2.SetActive (false);
					vida = vida - 50.0f;
					barravida2.vida2 = barravida2.vida2 + 50;
					if (game.nivel == 1) {
						anim.CrossFade ("frieza3.qc_skeleton|back_flip");
					}
					if (game.nivel == 2) {
						anim.CrossFade ("cell3.qc_skeleton|back_flip");
					}
					if (game.nivel == 3) {
						anim.CrossFade ("majinbuu.qc_skeleton|back_flip");
					}
					caido = true;
					// This blood effect is placed at z 11.33, unlike the other hit effects at z
					// -10.
					pSangrepokita = Instantiate (Sangrepokita, new Vector3 (transform.position.x, transform.position.y + 1, 11.33f), Sangrepokita.transform.rotation);
					controlador.pespecial = false;
					controlador2.pespecial = false;
					controlador3.pespecial = false;
				}

				// bmover is set by a beam hit. The enemy drifts right 0.4 units per frame until x
				// reaches 43. After 1 s it has a 50% chance of an energy counterattack, if poder
				// is over 50.
				if (bmover == true) {
					tiempomover = tiempomover + 1.0f * Time.deltaTime;
					if (x < 43.0f) {
						transform.position = new Vector3 (transform.position.x + 0.4f, transform.position.y, transform.position.z);
					}
					if (tiempomover > 1.0f) {
						// One roll after 1 s of drift; bmover is cleared whether or not the
						// counter fires, so a failed roll ends the drift with no attack.
						accion = Random.value;
						if (accion < 0.5 && poder > 50.0f) {
							if (game.nivel == 1) {
								anim.CrossFade ("frieza3.qc_skeleton|left_medium_attack1");
							}
							if (game.nivel == 2) {
								anim.CrossFade ("cell3.qc_skeleton|left_medium_attack1");
							}
							if (game.nivel == 3) {
								anim.CrossFade ("majinbuu.qc_skeleton|left_medium_attack1");
							}
							// The counter mirrors the random energy blast below but spawns the
							// blast 0.2 instead of 0.5 above the enemy; it charges the same 50
							// energy and sets the same timers.
							pspatada = Instantiate (spatada, new Vector3 (transform.position.x - 2.0f, transform.position.y, -10), sespada.transform.rotation);
							pspoder = Instantiate (spoder, new Vector3 (transform.position.x - 1.0f, transform.position.y + 0.2f, -10), spoder.transform.rotation);
							dpoder = true;
							ataque2 = true;
							slah = false;
							bpspatada = true;
							poder = poder - 50.0f;
							barravida2.vida9 = barravida2.vida9 + 50;
						}
						bmover = false;
						tiempomover = 0;
					
					}
				}
				// A pending foot hit is consumed even during a knockdown, so it is dropped, not
				// queued. When it lands it costs a flat 10 health whatever game.sayayin is, and
				// unlike hand hits it also cancels ataque4.
				if (golpeextra == true) {
					if (caido == false) {
						ataque = false;
						ataque2 = false;
						ataque3 = false;
						ataque4 = false;
						parado = false;
						corriendo = false;
						caido = false;
						if (game.nivel == 1) {
							anim.CrossFade ("frieza3.qc_skeleton|left_strong_attack1_hit");
						}
						if (game.nivel == 2) {
							anim.CrossFade ("cell3.qc_skeleton|left_strong_attack1_hit");
						}
						if (game.nivel == 3) {
							anim.CrossFade ("majinbuu.qc_skeleton|left_strong_attack1_hit");
						}
						golpeado = true;
						vida = vida - 10.0f;
						barravida2.vida2 = barravida2.vida2 + 10;
						pSangrepokita = Instantiate (Sangrepokita, new Vector3 (transform.position.x, transform.position.y + 1, -10), Sangrepokita.transform.rotation);
					}
					golpeextra = false;

				}
				// The energy blast lives 5 s; a new blast before then replaces the handle, so only
				// the latest one is destroyed here.
				if (dpoder == true) {
					tdpoder = tdpoder + 1.0f * Time.deltaTime;
					if (tdpoder > 5.0f) {
						Destroy (pspoder);
						dpoder = false;
						tdpoder = 0;
					}
				}
				// Block window started by OnCollisionEnter: for 1.5 s cubrido stays true, so a
				// second hand hit rolling 0.5 or less in that window cannot block and takes
				// damage.
				if (cubrido == true) {
					tiempocubrido = tiempocubrido + 1.0f * Time.deltaTime;
					if (tiempocubrido > 1.5f) {
						Destroy (pcubriendo);
						cubrido = false;
						tiempocubrido = 0;
					}
				}
				if (bsespada == true) {
					tiemposonidos = tiemposonidos + 1.0f * Time.deltaTime;

					if (tiemposonidos > 1.0f) {
						Destroy (psespada);
						bsespada = false;
						tiemposonidos = 0;
					}
				}

				if (bpspatada == true) {
					tiemposonidos = tiemposonidos + 1.0f * Time.deltaTime;

					if (tiemposonidos > 1.0f) {
						Destroy (pspatada);
						bpspatada = false;
						tiemposonidos = 0;
					}
				}
				if (energia == true) {
					tiempoenergia = tiempoenergia + 1.0f * Time.deltaTime;
					if (tiempoenergia > 3.0f) {

						energia = false;
						tiempoenergia = 0;
					}
				}


				// slah is set only by the kick choice and lasts 1.2 s.
				if (slah == true) {
					tiempogolpe = tiempogolpe + 1.0f * Time.deltaTime;
					if (tiempogolpe > 1.2f) {
						if (caido == false && golpeado == false) {
							tiempogolpe = 0;
						}
						slah = false;

					
					}
				}
				// Keeps the enemy right of game.xw: if it crossed, it is snapped to xw + 1.3, the
				// edge of the idle range below.
				if (x < game.xw) {
					transform.position = new Vector3 (game.xw + 1.3f, transform.position.y, transform.position.z);
				}
				// Approach step, run only with no attack, stagger or knockdown active. Inside the
				// open range (xw + 0.5, xw + 1.3) it idles on camara2; anywhere else it flies left
				// 0.2 units per frame, so its speed follows the frame rate. Example: with xw = 0
				// and x = 1.3, x is not below 1.3, so it moves to 1.1 and idles next frame.
				if (ataque2 == false && ataque3 == false && ataque4 == false && ataque == false && golpeado == false && caido == false) {
					if (x < game.xw + 1.3f && x > game.xw + 0.5f) {
						if (game.nivel == 1) {
							anim.CrossFade ("frieza3.qc_skeleton|deep_idle");
						}
						if (game.nivel == 2) {
							anim.CrossFade ("cell3.qc_skeleton|deep_idle");
						}
						if (game.nivel == 3) {
							anim.CrossFade ("majinbuu.qc_skeleton|deep_idle");
						}
						corriendo = false; 
						camara1.SetActive (false);

						camara3.SetActive (false);
						camara2.SetActive (true);
						slah = false;
					} else { 
						if (game.nivel == 1) {
							anim.CrossFade ("frieza3.qc_skeleton|fly_forward");
						}
						if (game.nivel == 2) {
							anim.CrossFade ("cell3.qc_skeleton|fly_forward");
						}
						if (game.nivel == 3) {
							anim.CrossFade ("majinbuu.qc_skeleton|fly_forward");
						}
						transform.position = new Vector3 (transform.position.x - 0.2f, transform.position.y, transform.position.z);
						corriendo = true;
						slah = false;
					} 
				}
				// Action choice, made only when idle and in range. Random.value above 0.7 gives a
				// 1.3 s pause; 0.1 to 0.2 a punch; 0.2 to 0.3 an energy blast if poder > 50; 0.3
				// to 0.5 the combo special under its energy and special-state checks; 0.5 to 0.7 a
				// kick. Rolls below 0.1, on an exact boundary, or failing a condition do nothing,
				// and the roll repeats next frame.
				if (ataque2 == false && ataque3 == false && ataque4 == false && ataque == false && parado == false && corriendo == false && caido == false && golpeado == false) {
					accion = Random.value;
					if (accion > 0.7f) {
						if (game.nivel == 1) {
							anim.CrossFade ("frieza3.qc_skeleton|deep_idle");
						}
						if (game.nivel == 2) {
							anim.CrossFade ("cell3.qc_skeleton|deep_idle");
						}
						if (game.nivel == 3) {
							anim.CrossFade ("majinbuu.qc_skeleton|deep_idle");
						}
						parado = true;
					}

					if (accion > 0.1f && accion < 0.2f) {
						if (game.nivel == 1) {
							anim.CrossFade ("frieza3.qc_skeleton|ref_autopunch");
						}
						if (game.nivel == 2) {
							anim.CrossFade ("cell3.qc_skeleton|ref_autopunch");
						}
						if (game.nivel == 3) {
							anim.CrossFade ("majinbuu.qc_skeleton|ref_autopunch");
						}
						ataque = true;
						pspatada = Instantiate (spatada, new Vector3 (transform.position.x - 2.0f, transform.position.y, -10), sespada.transform.rotation);
						bpspatada = true;
						slah = false;
					}
					if (accion > 0.2f && accion < 0.3f && poder > 50.0f) {
						if (game.nivel == 1) {
							anim.CrossFade ("frieza3.qc_skeleton|left_medium_attack1");
						}
						if (game.nivel == 2) {
							anim.CrossFade ("cell3.qc_skeleton|left_medium_attack1");
						}
						if (game.nivel == 3) {
							anim.CrossFade ("majinbuu.qc_skeleton|left_medium_attack1");
						}
						pspatada = Instantiate (spatada, new Vector3 (transform.position.x - 2.0f, transform.position.y, -10), sespada.transform.rotation);
						pspoder = Instantiate (spoder, new Vector3 (transform.position.x - 1.0f, transform.position.y + 0.5f, -10), spoder.transform.rotation);
						dpoder = true;
						ataque2 = true;
						slah = false;
						bpspatada = true;
						poder = poder - 50.0f;
						barravida2.vida9 = barravida2.vida9 + 50;
					}
					// The combo is gated on 150 energy, but the cost is charged and the projectile
					// spawned only when the ataque4 timer passes 1 s. iespecial stays true for the
					// whole 1.2 s, so right-hand, beam and lightning contacts are ignored during
					// the combo.
					if (accion > 0.3f && accion < 0.5f && caido == false && controlador.iespecial == false && poder > 150.0f && pespecial == false && controlador2.iespecial == false) {
						if (game.nivel == 1) {
							anim.CrossFade ("frieza3.qc_skeleton|combo_1");
						}
						if (game.nivel == 2) {
							anim.CrossFade ("cell3.qc_skeleton|combo_1");
						}
						if (game.nivel == 3) {
							anim.CrossFade ("majinbuu.qc_skeleton|combo_1");
						}
						psespada = Instantiate (sespada, new Vector3 (transform.position.x + 2, transform.position.y, -10.33f), sespada.transform.rotation);
						ataque4 = true;
						iespecial = true;

						slah = false;
					}
					if (accion > 0.5f && accion < 0.7f && ataque3 == false) {
						if (game.nivel == 1) {
							anim.CrossFade ("frieza3.qc_skeleton|blow_kick_front");
						}
						if (game.nivel == 2) {
							anim.CrossFade ("cell3.qc_skeleton|blow_kick_front");
						}
						if (game.nivel == 3) {
							anim.CrossFade ("majinbuu.qc_skeleton|blow_kick_front");
						}
						ataque3 = true;
						pspatada = Instantiate (spatada, new Vector3 (transform.position.x - 2.0f, transform.position.y, -10), sespada.transform.rotation);
						bpspatada = true;
						if (slah == false) {
							slah = true;
						}
					}
				}
				// Each attack flag has its own lockout: ataque 1.1 s, ataque2 1.2 s, ataque3 1.1
				// s, ataque4 1.2 s; no new action is chosen until all are clear.
				if (ataque == true) {
					tiempoaccion = tiempoaccion + 1.0f * Time.deltaTime;
					if (tiempoaccion > 1.1f) {
						ataque = false;
						tiempoaccion = 0.0f;
					}
				}
				if (ataque2 == true) {
					tiempoa2 = tiempoa2 + 1.0f * Time.deltaTime; 
					if (tiempoa2 > 1.2f) {
						ataque2 = false;
						tiempoa2 = 0.0f;
					}
				}
				if (ataque3 == true) {
					tiempoa3 = tiempoa3 + 1.0f * Time.deltaTime;
					if (tiempoa3 > 1.1f) {
						ataque3 = false;
						tiempoa3 = 0.0f;
					}
				}
				if (ataque4 == true) {
					tiempoa4 = tiempoa4 + 1.0f * Time.deltaTime;
					// Fires once in the 1.0 to 1.2 s window: actip2 blocks repeats, and while a
					// stagger or knockdown is active it does not fire and no energy is spent.
					// Example: poder 200 at the choice leaves 50 once it fires, and vida9 rises by
					// 150.
					if (tiempoa4 > 1.0f && actip2 == false && golpeado == false && caido == false) {
						pspoder2 = Instantiate (spoder2, new Vector3 (transform.position.x - 1.8f, transform.position.y - 1.0f, -10), spoder.transform.rotation);
						pespecial = true;
						actip2 = true;
						poder = poder - 150.0f;
						barravida2.vida9 = barravida2.vida9 + 150;
					}
					if (tiempoa4 > 1.2f) {
						ataque4 = false;
						actip2 = false;
						tiempoa4 = 0.0f;
						iespecial = false;
					}
				}
				// Published after this frame's movement, unlike the x taken near the top.
				x = transform.position.x;
				y = transform.position.y;
				z = transform.position.z;

				if (parado == true) {
					tiempoparado = tiempoparado + 1.0f * Time.deltaTime;
					if (tiempoparado > 1.3f) {
						parado = false;
						tiempoparado = 0.0f;
					}
				}
				// Knockdown lasts 1.6 s; hand, beam and lightning contacts are ignored while caido
				// is true.
				if (caido == true) {
					tiempocaido = tiempocaido + 1.0f * Time.deltaTime;
					if (tiempocaido > 1.6f) {
						Destroy (pcaido);
						caido = false;
						tiempocaido = 0.0f;
					}
				}
				// Stagger lasts 1 s; only the right hand checks golpeado, so left-hand hits still
				// land during it.
				if (golpeado == true) {
					tiempogolpeado = tiempogolpeado + 1.0f * Time.deltaTime;
					if (tiempogolpeado > 1.0f) {
						golpeado = false;
						tiempogolpeado = 0.0f;
					}
				}
			} else { 
				// Defeat branch, repeated every frame until the enemy leaves slot 3: level 1 plays
				// a power-up, levels 2 and 3 a fall.
				if (game.nivel == 1) {
					anim.CrossFade ("frieza3.qc_skeleton|ref_powerup");
				}
				if (game.nivel == 3) {
					anim.CrossFade ("majinbuu.qc_skeleton|die_backwards");
				}
				if (game.nivel == 2) {
					anim.CrossFade ("cell3.qc_skeleton|die_backwards");
				}
				// Level 2 ends the fight: after 2 s it takes a further 100 off vida, shown on the
				// bar through vida2, parks at z -300, sets slot 1 and loads build scene 1.
				if (game.nivel == 2) {
					tiempoperder = tiempoperder + 1f * Time.deltaTime;
					if (tiempoperder > 2.0f) {
						vida = vida - 100.0f;
						barravida2.vida2 = barravida2.vida2 + 100;
						transform.position = new Vector3 (transform.position.x, transform.position.y, -300);
						perdio = true;
						game.enemigo = 1;

						SceneManager.LoadScene (1);
					}


				} 

				game.xe = transform.position.x; 
				// tiempoperder is still 0 only on the first frame of this branch for levels 1 and
				// 3, because level 2 has already advanced it above; so with a positive deltaTime
				// the evol effect is spawned once, and on level 2 not at all.
				if (game.enemigo == 3 && tiempoperder == 0) {
					
					evoluc = Instantiate (evol, new Vector3 (transform.position.x, transform.position.y - 1, -10), evol.transform.rotation);
				}
				// Levels 1 and 3 only: level 2 has its own step and ending above. After 2 s it
				// leaves the plane and requests the opponent in slot 4.
				if (game.nivel != 2) {
					tiempoperder = tiempoperder + 1f * Time.deltaTime;
					if (tiempoperder > 2.0f) {
						transform.position = new Vector3 (transform.position.x, transform.position.y, -300);
						perdio = true;
						game.activaenemigo = true;
						// Leaving slot 3 stops the whole active block next frame, so this hand-off
						// runs once; activaenemigo is raised for the same entry handshake this
						// script answers for slot 3.
						game.enemigo = 4;
					}
				}
			}
		}
	}

	/// <summary>
	/// Contacts are told apart by the other object's name, including the "(Clone)" names of spawned
	/// projectiles, so renaming those objects disables the matching branch.
	/// </summary>
	void OnCollisionEnter (Collision collision)
	{
		// Left hand: lands on half the rolls; otherwise it is blocked for 5 energy if poder > 5
		// and no block is active, or lands anyway. So the damage chance is 50% with a block
		// available and 100% without. Damage by game.sayayin is 2, 4 or 8; any other value
		// staggers with no loss.
		if (collision.gameObject.name == "Bip01 L Hand" && caido == false) {
			escudo = Random.value;
			if (escudo > 0.5f) {
				ataque = false;
				ataque2 = false;
				ataque3 = false;
				parado = false;
				corriendo = false;
				caido = false;
				if (game.nivel == 1) {
					anim.CrossFade ("frieza3.qc_skeleton|left_strong_attack1_hit");
				}
				if (game.nivel == 2) {
					anim.CrossFade ("cell3.qc_skeleton|left_strong_attack1_hit");
				}
				if (game.nivel == 3) {
					anim.CrossFade ("majinbuu.qc_skeleton|left_strong_attack1_hit");
				}
				golpeado = true;
				pSangrepokita = Instantiate (Sangrepokita, new Vector3 (transform.position.x, transform.position.y + 1, -10), Sangrepokita.transform.rotation);

				if (game.sayayin == 1) {
					vida = vida - 2.0f;
					barravida2.vida2 = barravida2.vida2 + 2;
				}
				if (game.sayayin == 2) {
					vida = vida - 4.0f;
					barravida2.vida2 = barravida2.vida2 + 4;
				}
				if (game.sayayin == 3) {
					vida = vida - 8.0f;
					barravida2.vida2 = barravida2.vida2 + 8;
				}
			} else if (poder > 5.0f && cubrido == false) {
				cubrido = true;
				poder = poder - 5.0f;
				barravida2.vida9 = barravida2.vida9 + 5;
			} else {
				ataque = false;
				ataque2 = false;
				ataque3 = false;
				parado = false;
				corriendo = false;
				caido = false;
				if (game.nivel == 1) {
					anim.CrossFade ("frieza3.qc_skeleton|left_strong_attack1_hit");
				}
				if (game.nivel == 2) {
					anim.CrossFade ("cell3.qc_skeleton|left_strong_attack1_hit");
				}
				if (game.nivel == 3) {
					anim.CrossFade ("majinbuu.qc_skeleton|left_strong_attack1_hit");
				}
				golpeado = true;
				pSangrepokita = Instantiate (Sangrepokita, new Vector3 (transform.position.x, transform.position.y + 1, -10), Sangrepokita.transform.rotation);
				if (game.sayayin == 1) {
					vida = vida - 2.0f;
					barravida2.vida2 = barravida2.vida2 + 2;
				}
				if (game.sayayin == 2) {
					vida = vida - 4.0f;
					barravida2.vida2 = barravida2.vida2 + 4;
				}
				if (game.sayayin == 3) {
					vida = vida - 8.0f;
					barravida2.vida2 = barravida2.vida2 + 8;
				}
			}
		}
		// Right hand: same rules as the left, but also skipped during a stagger or the combo
		// special.
		if (collision.gameObject.name == "Bip01 R Hand" && golpeado == false && caido == false && iespecial == false) {
			escudo = Random.value;
			if (escudo > 0.5f) {
				ataque = false;
				ataque2 = false;
				ataque3 = false;
				parado = false;
				corriendo = false;
				golpeado = false;
				if (game.nivel == 1) {
					anim.CrossFade ("frieza3.qc_skeleton|left_strong_attack1_hit");
				}
				if (game.nivel == 2) {
					anim.CrossFade ("cell3.qc_skeleton|left_strong_attack1_hit");
				}
				if (game.nivel == 3) {
					anim.CrossFade ("majinbuu.qc_skeleton|left_strong_attack1_hit");
				}
				golpeado = true;
				pSangrepokita = Instantiate (Sangrepokita, new Vector3 (transform.position.x, transform.position.y + 1, -10), Sangrepokita.transform.rotation);
				if (game.sayayin == 1) {
					vida = vida - 2.0f;
					barravida2.vida2 = barravida2.vida2 + 2;
				}
				if (game.sayayin == 2) {
					vida = vida - 4.0f;
					barravida2.vida2 = barravida2.vida2 + 4;
				}
				if (game.sayayin == 3) {
					vida = vida - 8.0f;
					barravida2.vida2 = barravida2.vida2 + 8;
				}

			} else if (poder > 5.0f && cubrido == false) {
				cubrido = true;
				poder = poder - 5.0f;
				barravida2.vida9 = barravida2.vida9 + 5;
			} else {
				ataque = false;
				ataque2 = false;
				ataque3 = false;
				parado = false;
				corriendo = false;
				caido = false;
				if (game.nivel == 1) {
					anim.CrossFade ("frieza3.qc_skeleton|left_strong_attack1_hit");
				}
				if (game.nivel == 2) {
					anim.CrossFade ("cell3.qc_skeleton|left_strong_attack1_hit");
				}
				if (game.nivel == 3) {
					anim.CrossFade ("majinbuu.qc_skeleton|left_strong_attack1_hit");
				}
				golpeado = true;
				pSangrepokita = Instantiate (Sangrepokita, new Vector3 (transform.position.x, transform.position.y + 1, -10), Sangrepokita.transform.rotation);
				if (game.sayayin == 1) {
					vida = vida - 2.0f;
					barravida2.vida2 = barravida2.vida2 + 2;
				}
				if (game.sayayin == 2) {
					vida = vida - 4.0f;
					barravida2.vida2 = barravida2.vida2 + 4;
				}
				if (game.sayayin == 3) {
					vida = vida - 8.0f;
					barravida2.vida2 = barravida2.vida2 + 8;
				}
			}
		} 
	// Only flags the foot contact; Update applies the damage.
	if (collision.gameObject.name == "Bip01 R Foot_end"&&golpeextra==false) {
			golpeextra = true;
		} 
	// Fire beam: knockdown, camara1 and the rightward drift through bmover, with damage 10, 20 or
	// 30 by game.sayayin. Every attack flag except ataque4 is cleared.
	if (collision.gameObject.name == "FireBeamMobile(Clone)" && caido == false && iespecial == false) {
			camara1.SetActive (true);

			camara3.SetActive (false);
			camara2.SetActive (false);
			ataque = false;
			ataque2 = false;
			ataque3 = false;
			parado = false;
			corriendo = false;
			golpeado = false;
			if (bmover == false) {
				bmover = true;
			}
			if (game.nivel == 1) {
				anim.CrossFade ("frieza3.qc_skeleton|back_flip");
			}
			if (game.nivel == 2) {
				anim.CrossFade ("cell3.qc_skeleton|back_flip");
			}
			if (game.nivel == 3) {
				anim.CrossFade ("majinbuu.qc_skeleton|back_flip");
			}
			caido = true;
			if (game.sayayin == 1) {
				vida = vida - 10.0f;
				barravida2.vida2 = barravida2.vida2 + 10;
			}
			if (game.sayayin == 2) {
				vida = vida - 20.0f;
				barravida2.vida2 = barravida2.vida2 + 20;
			}
			if (game.sayayin == 3) {
				vida = vida - 30.0f;
				barravida2.vida2 = barravida2.vida2 + 30;
			}

		}
	// Lightning ball: same knockdown and drift as the beam at half its damage, 5, 10 or 15.
	if (collision.gameObject.name == "LightningBall(Clone)" && caido == false && iespecial == false) {
			camara1.SetActive (true);

			camara3.SetActive (false);
			camara2.SetActive (false);
			ataque = false;
			ataque2 = false;
			ataque3 = false;
			parado = false;
			corriendo = false;
			golpeado = false;
			if (bmover == false) {
				bmover = true;
			}
			if (game.nivel == 1) {
				anim.CrossFade ("frieza3.qc_skeleton|back_flip");
			}
			if (game.nivel == 2) {
				anim.CrossFade ("cell3.qc_skeleton|back_flip");
			}
			if (game.nivel == 3) {
				anim.CrossFade ("majinbuu.qc_skeleton|back_flip");
			}
			caido = true;
			if (game.sayayin == 1) {
				vida = vida - 5.0f;
				barravida2.vida2 = barravida2.vida2 + 5;
			}
			if (game.sayayin == 2) {
				vida = vida - 10.0f;
				barravida2.vida2 = barravida2.vida2 + 10;
			}
			if (game.sayayin == 3) {
				vida = vida - 15.0f;
				barravida2.vida2 = barravida2.vida2 + 15;
			}
		}

	}
}
