/*
 * Drives a computer-controlled fighter for the stage chosen by game.nivel, picking each animation
 * by a level prefix and keeping its life and energy in step with the static barravida2 bar values.
 * OnCollisionEnter turns contact with named hand, foot and projectile objects into damage, blocks
 * or knockdowns by setting flags. Update then runs timers that clear those flags, moves the
 * fighter toward game.xw, and rolls a random action only when no attack, stun, fall, pause or
 * approach is under way. Once vida drops below 150 the fighter stops fighting, plays a power-up
 * with a spawned effect, and after two seconds moves to z -300 and sets game.enemigo to 2. Start
 * resets both the fighter and the shared bar values, so it must run before any of this.
 */
using UnityEngine;

public class enemy : MonoBehaviour
{
		
		
		/// <summary>
		/// Holds the effect spawned once at the start of the power-up sequence in Update.
		/// </summary>
		private GameObject evoluc;
		public GameObject evol;
	
		/// <summary>
		/// Every animation name is built as a per-level skeleton prefix plus a clip; a game.nivel
		/// outside 1 to 3 plays nothing.
		/// </summary>
		public Animation anim;
		/// <summary>
		/// Only one of camara1, camara2 and camara3 is active at a time. camara2 is the default,
		/// camara1 is switched on by beam and lightning hits, and camara3 by a player special.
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
		/// <summary>
		/// Static so a collision can raise it; the next Update turns it into a 10-point hit and
		/// clears it.
		/// </summary>
		public static bool golpeextra = false;
		private bool golpeado;
		private float tiempogolpeado;
		private float tiempocaido;
		private bool caido;
		/// <summary>
		/// Published every frame so other scripts can read the fighter's position without a
		/// reference to it.
		/// </summary>
		public static float x;
		public static float y;
		public static float z;
		/// <summary>
		/// Within this class, every change to vida is mirrored in barravida2.vida2, so vida plus
		/// barravida2.vida2 stays at 300.
		/// </summary>
		float vida = 300.0f;
		/// <summary>
		/// Energy for attacks and blocks; each change is mirrored in barravida2.vida9, so poder
		/// plus barravida2.vida9 stays at 256.
		/// </summary>
		float poder = 256.0f;
		bool ataque;
		float accion;
		bool accionactivada;
		float tiempoaccion;
		bool corriendo;
		/// <summary>
		/// One timer is shared by the three sound flags, so two sounds playing together each
		/// advance it, and whichever expires first resets it for the others.
		/// </summary>
		float tiemposonidos;
		bool bsespada;
		bool bspuño;
		bool bpspatada;
		/// <summary>
		/// Random roll made on each hand hit; above 0.5 the hit always lands, otherwise a block is
		/// tried.
		/// </summary>
		float escudo;
		bool parado;
		float tiempoparado;

		float tiempoperder;

		bool slah;
		float tiempomover;
		/// <summary>
		/// Static so other scripts can see or start the knock-back push that Update applies.
		/// </summary>
		public static bool bmover;
		float tiempogolpe;
		bool dpoder;
		float tdpoder;
	bool izq;
	/// <summary>
	/// Set only after the power-up sequence finishes, just as game.enemigo is switched to 2.
	/// </summary>
	public static bool perdio;
	bool energia;
	float tiempoenergia;
	float tiempoespb;
	/// <summary>
	/// Raised 1 second into the combo special, when its projectile spawns.
	/// </summary>
	public static bool pespecial;
	bool ganado;
	bool ataque2;
	bool ataque3;
	bool ataque4;
	float tiempoa2;
	float tiempoa3;
	float tiempoa4;
	bool actip2;
	/// <summary>
	/// True for the whole combo special; while it is set, right-hand, beam and lightning collisions
	/// are ignored, but left-hand hits still count.
	/// </summary>
	public static bool iespecial;
	float tiempopoder;
	/// <summary>
	/// Set by a successful block and held for 1.5 seconds; while it is set no further block is
	/// possible, so every hand hit lands.
	/// </summary>
	bool cubrido;
	float tiempocubrido;
	/// <summary>
	/// Latched once vida falls below 150 and never cleared here, so the fight branch is left for
	/// good.
	/// </summary>
	bool evoluciona;
		/// <summary>
		/// Puts the fighter and the static bar values into their starting state: full life 300 and
		/// energy 256, no attack, stun or fall, camara2 active, and z fixed at -10 where the hit
		/// effects are spawned.
		/// </summary>
		void Start ()
		{
				evoluciona = false;
				dpoder = false;
				tdpoder = 0;
				tiempocubrido = 0;
				cubrido = false;
				poder = 256.0f;
				tiempopoder = 0;
				iespecial = false;
			enemy.golpeextra = false;
				actip2 = false;
				ataque2 = false;
				ataque3 = false;
				ataque4 = false;
				tiempoa2 = 0;
				tiempoa3 = 0;
				tiempoa4 = 0;
				ganado = false;
				tiempoespb = 0;
				camara1.SetActive(false);
				camara3.SetActive(false);
				camara2.SetActive(true);
				pespecial = false;
				tiempomover = 0;
				bmover = false;
				energia = false;
				tiempoenergia = 0;
				slah = false;
				tiempogolpe = 0;
				izq = false;
				// barravida2.vida2 and vida9 count damage taken and energy spent, so they start at
				// zero, matching vida 300 and poder 256.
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
				game.cadena = "";
				vida = 300.0f;
				tiempoparado = 0f;
		        tiemposonidos = 0f;
		        tiempoaccion = 0f;
		        tiempocaido = 0f;
		        tiempogolpeado = 0f;
				tiempoperder = 0;
				perdio = false;
				transform.position = new Vector3 (transform.position.x,transform.position.y,-10);
		}
	/// <summary>
	/// Each collider is matched by its object name. Several of these checks can hit on one contact
	/// only if the names overlap, and they never do, so in practice one branch runs.
	/// </summary>
	void OnCollisionEnter(Collision collision)
	{
				// Left-hand hits ignore golpeado and iespecial, so they can land again while the
				// fighter is already stunned.
				if (collision.gameObject.name == "Bip01 L Hand" && !caido) {
						// About half the time the hit lands at once. Otherwise it is blocked if
						// poder is over 5 and no block is active; if neither holds, it still lands
						// through the final branch.
						escudo = Random.value;
						if (escudo > 0.5f) {
								ataque = false;
								ataque2 = false;
								ataque3 = false;
								parado = false;
								corriendo = false;
								caido = false;
		if(game.nivel==1)anim.CrossFade("frieza.qc_skeleton|left_strong_attack1_hit");
		if(game.nivel==2)anim.CrossFade("cell.qc_skeleton|left_strong_attack1_hit");
		if(game.nivel==3)anim.CrossFade("fatbuu.qc_skeleton|left_strong_attack1_hit");
                                golpeado = true;
								pSangrepokita = Instantiate (Sangrepokita, new Vector3 (transform.position.x, transform.position.y + 1, -10), Sangrepokita.transform.rotation);
								// Damage scales with game.sayayin: 2, 4 or 8. For any other value
								// the fighter still flinches but loses no life.
								if (game.sayayin == 1) {
										vida = vida - 2;
										barravida2.vida2 += 2;
								}
								if (game.sayayin == 2) {
										vida = vida - 4;
										barravida2.vida2 += 4;
								}
								if (game.sayayin == 3) {
										vida = vida - 8;
										barravida2.vida2 += 8;
								}
						} else if (poder > 5 && !cubrido) {
								cubrido = true;
								poder = poder - 5;
								barravida2.vida9 += 5;
						} else {
								ataque = false;
								ataque2 = false;
								ataque3 = false;
								parado = false;
								corriendo = false;
								caido = false;
		if(game.nivel==1)anim.CrossFade("frieza.qc_skeleton|left_strong_attack1_hit");
		if(game.nivel==2)anim.CrossFade("cell.qc_skeleton|left_strong_attack1_hit");
		if(game.nivel==3)anim.CrossFade("fatbuu.qc_skeleton|left_strong_attack1_hit");
								golpeado = true;
								pSangrepokita = Instantiate (Sangrepokita, new Vector3 (transform.position.x, transform.position.y + 1, -10), Sangrepokita.transform.rotation);
								if (game.sayayin == 1) {
										vida = vida - 2;
										barravida2.vida2 += 2;
								}
								if (game.sayayin == 2) {
										vida = vida - 4;
										barravida2.vida2 += 4;
								}
								if (game.sayayin == 3) {
										vida = vida - 8;
										barravida2.vida2 += 8;
								}
						
						}
				}
				// Right-hand hits need the fighter not stunned, not down and not in a special, so
				// they cannot chain during the 1-second stun the way left-hand hits can.
				if (collision.gameObject.name == "Bip01 R Hand" && !golpeado && !caido && !iespecial) {
						escudo = Random.value;
						if (escudo > 0.5f) {
								ataque = false;
								ataque2 = false;
								ataque3 = false;
								parado = false;
								corriendo = false;
								golpeado = false;
		if(game.nivel==1)anim.CrossFade("frieza.qc_skeleton|left_strong_attack1_hit");
		if(game.nivel==2)anim.CrossFade("cell.qc_skeleton|left_strong_attack1_hit");
		if(game.nivel==3)anim.CrossFade("fatbuu.qc_skeleton|left_strong_attack1_hit");
                                golpeado = true;
								pSangrepokita = Instantiate (Sangrepokita, new Vector3 (transform.position.x, transform.position.y + 1, -10), Sangrepokita.transform.rotation);
								if (game.sayayin == 1) {
										vida = vida - 2;
										barravida2.vida2 += 2;
								}
								if (game.sayayin == 2) {
										vida = vida - 4;
										barravida2.vida2 += 4;
								}
								if (game.sayayin == 3) {
										vida = vida - 8;
										barravida2.vida2 += 8;
								}
						} else if (poder > 5 && !cubrido) {
								cubrido = true;
								poder = poder - 5;
								barravida2.vida9 += 5;
						} else {
								ataque = false;
								ataque2 = false;
								ataque3 = false;
								parado = false;
								corriendo = false;
								caido = false;
		if(game.nivel==1)anim.CrossFade("frieza.qc_skeleton|left_strong_attack1_hit");
		if(game.nivel==2)anim.CrossFade("cell.qc_skeleton|left_strong_attack1_hit");
		if(game.nivel==3)anim.CrossFade("fatbuu.qc_skeleton|left_strong_attack1_hit");
								golpeado = true;
								pSangrepokita = Instantiate (Sangrepokita, new Vector3 (transform.position.x, transform.position.y + 1, -10), Sangrepokita.transform.rotation);
								if (game.sayayin == 1) {
										vida = vida - 2;
										barravida2.vida2 += 2;
								}
								if (game.sayayin == 2) {
										vida = vida - 4;
										barravida2.vida2 += 4;
								}
								if (game.sayayin == 3) {
										vida = vida - 8;
										barravida2.vida2 += 8;
								}
						}
				}
				// Only raises the flag; the damage and the hit reaction are applied in Update.
				if (collision.gameObject.name == "Bip01 R Foot_end" && !golpeextra) {
						golpeextra = true;
				}
		
		// A beam knocks the fighter down and starts the push-back through bmover. While caido
		// lasts 1.6 seconds, further beam, lightning and hand hits are ignored.
		if (collision.gameObject.name == "FireBeamMobile(Clone)"  && !caido && !iespecial) {
						camara1.SetActive(true);
						camara3.SetActive(false);
						camara2.SetActive(false);
						ataque = false;
				ataque2 = false;
				ataque3 = false;
						parado = false;
						corriendo = false;
						golpeado = false;
						if (!bmover) {
								bmover = true;
						}
		if(game.nivel==1)anim.CrossFade("frieza.qc_skeleton|back_flip");
		if(game.nivel==2)anim.CrossFade("cell.qc_skeleton|back_flip");
		if(game.nivel==3)anim.CrossFade("fatbuu.qc_skeleton|back_flip");
						caido = true;
						// Beam damage is 10, 20 or 30 for game.sayayin 1, 2 or 3.
						if (game.sayayin == 1) {
								vida = vida - 10;
								barravida2.vida2 += 10;
						}
						if (game.sayayin == 2) {
								vida = vida - 20;
								barravida2.vida2 += 20;
						}
						if (game.sayayin == 3) {
								vida = vida - 30;
								barravida2.vida2 += 30;
						}
		}
		// The same knock-down as the beam, at half its damage: 5, 10 or 15.
		if (collision.gameObject.name == "LightningBall(Clone)" && !caido && !iespecial) {
				camara1.SetActive (true);
				camara3.SetActive (false);
				camara2.SetActive (false);
				ataque = false;
				ataque2 = false;
				ataque3 = false;
				parado = false;
				corriendo = false;
				golpeado = false;
				if (!bmover) {
						bmover = true;
				}
		if(game.nivel==1)anim.CrossFade("frieza.qc_skeleton|back_flip");
		if(game.nivel==2)anim.CrossFade("cell.qc_skeleton|back_flip");
		if(game.nivel==3)anim.CrossFade("fatbuu.qc_skeleton|back_flip");
				caido = true;
				if (game.sayayin == 1) {
						vida = vida - 5;
						barravida2.vida2 += 5;
				}
				if (game.sayayin == 2) {
						vida = vida - 10;
						barravida2.vida2 += 10;
				}
				if (game.sayayin == 3) {
						vida = vida - 15;
						barravida2.vida2 += 15;
				}
		}
	}
		/// <summary>
		/// Everything below runs only while game.enemigo is 1; otherwise the fighter is kept off at
		/// z -300. In the fight branch the order is: take incoming effects, run timers, clamp and
		/// approach, then roll a new action.
		/// </summary>
		void Update ()
		{
		if (game.enemigo == 1) {
			if(evoluciona == false){
// The check happens before this frame's damage, so the switch to the power-up branch starts on the
// next frame.
if (vida < 150) {
					evoluciona = true;					
				}
				x = this.transform.position.x;
				game.xe = this.transform.position.x;
				if (bspuño) {
						tiemposonidos = tiemposonidos + 1 * Time.deltaTime;
						if (tiemposonidos > 1) {
								Destroy (pspuño);
								bspuño = false;
								tiemposonidos = 0;
						}
				}
				// The timer resets only when energy is refilled. While poder stays at 256, it
				// keeps counting, and the refill lands on the first frame poder drops. The refill
				// is capped, so 230 becomes 256.
				tiempopoder = tiempopoder + 1 * Time.deltaTime;
				if (tiempopoder > 5) {
						if (poder < 256) {
								poder = poder + 50;
								barravida2.vida9 -= 50;
								if (poder > 256) { barravida2.vida9 += poder - 256; poder = 256; }
								tiempopoder = 0;
						}
				}
				// A special from any of the three controllers costs a flat 50 life, whatever
				// game.sayayin is. All three flags are cleared so the same special hits once.
				if (controlador.pespecial || controlador2.pespecial || controlador3.pespecial) {
						camara1.SetActive(false);
						camara3.SetActive(true);
						camara2.SetActive(false);
						vida = vida - 50;
						barravida2.vida2 += 50;
						if(game.nivel==1)anim.CrossFade("frieza.qc_skeleton|back_flip");
						if(game.nivel==2)anim.CrossFade("cell.qc_skeleton|back_flip");
						if(game.nivel==3)anim.CrossFade("fatbuu.qc_skeleton|back_flip");
						caido = true;
						// This blood effect spawns at z 11.33, unlike the -10 used for the other
						// hits.
						pSangrepokita = Instantiate (Sangrepokita, new Vector3 (transform.position.x, transform.position.y + 1, 11.33f), Sangrepokita.transform.rotation);
						controlador.pespecial = false;
						controlador2.pespecial = false;
						controlador3.pespecial = false;
				}
				// The push is 0.4 units per frame, not scaled by deltaTime. After one second there
				// is an even chance of a counter energy attack costing 50, if poder is over 50.
				if (bmover) {
						tiempomover = tiempomover + 1 * Time.deltaTime;
						// x was read at the top of this frame, so the push stops once the frame
						// begins with x at or past 43.
						if (x < 43) {
								transform.position = new Vector3 (transform.position.x + 0.4f, transform.position.y, transform.position.z);
						}
						if (tiempomover > 1) { 
								accion = Random.value; 
								if (accion < 0.5 && poder > 50) {
				if(game.nivel==1)anim.CrossFade("frieza.qc_skeleton|left_medium_attack1");
				if(game.nivel==2)anim.CrossFade("cell.qc_skeleton|left_medium_attack1");
				if(game.nivel==3)anim.CrossFade("fatbuu.qc_skeleton|left_medium_attack1");
										pspatada = Instantiate (spatada, new Vector3 (transform.position.x - 2, transform.position.y, -10), sespada.transform.rotation);
										pspoder = Instantiate (spoder, new Vector3 (transform.position.x - 1, transform.position.y+0.2f, -10), spoder.transform.rotation);
										dpoder = true;
										ataque2 = true;
										slah = false;
										bpspatada = true;
										poder = poder - 50;
										barravida2.vida9 += 50;
								}
								bmover = false;
								tiempomover = 0;
						}
				}
				// A foot hit landing while the fighter is down is discarded; the flag is cleared
				// either way.
				if (golpeextra) {
						if (!caido) {
								ataque = false;
				ataque2 = false;
				ataque3 = false;
				ataque4 = false;
								parado = false;
								corriendo = false;
								caido = false;
		if(game.nivel==1)anim.CrossFade("frieza.qc_skeleton|left_strong_attack1_hit");
		if(game.nivel==2)anim.CrossFade("cell.qc_skeleton|left_strong_attack1_hit");
		if(game.nivel==3)anim.CrossFade("fatbuu.qc_skeleton|left_strong_attack1_hit");
								golpeado = true;
								vida = vida - 10;
								barravida2.vida2 += 10;
								pSangrepokita = Instantiate (Sangrepokita, new Vector3 (transform.position.x, transform.position.y + 1, -10), Sangrepokita.transform.rotation);
						}
						golpeextra = false;
				}
				// The power projectile is removed 5 seconds after it was fired.
				if (dpoder) {
						tdpoder = tdpoder + 1 * Time.deltaTime;
						if (tdpoder > 5) {
								Destroy (pspoder);
								dpoder = false;
								tdpoder = 0;
						}
				}

				if (cubrido) {
						tiempocubrido = tiempocubrido + 1 * Time.deltaTime;
						if (tiempocubrido > 1.5f) {
								Destroy (pcubriendo);
								cubrido = false;
								tiempocubrido = 0;
						}
				}
				if (bsespada) {
						tiemposonidos = tiemposonidos + 1 * Time.deltaTime;
						if (tiemposonidos > 1) {
								Destroy (psespada);
								bsespada = false;
								tiemposonidos = 0;
						}
				}
				if (bpspatada) {
						tiemposonidos = tiemposonidos + 1 * Time.deltaTime;
						if (tiemposonidos > 1) {
								Destroy (pspatada);
								bpspatada = false;
								tiemposonidos = 0;
						}
				}
				if (energia) {
						tiempoenergia = tiempoenergia + 1 * Time.deltaTime;
						if (tiempoenergia > 3) {
								energia = false;
								tiempoenergia = 0;
						}
				}

				// After 1.2 seconds slah is cleared. The timer is reset only if the fighter is
				// neither down nor stunned; otherwise it keeps its value into the next slah
				// period.
				if (slah) {
						tiempogolpe = tiempogolpe + 1 * Time.deltaTime;
						if (tiempogolpe > 1.2f) {
								if(!caido && !golpeado)tiempogolpe = 0;
								slah = false;
						}
				}
				// Keeps the fighter from passing game.xw by snapping it to game.xw + 1.3.
				if (x < game.xw) {
						transform.position = new Vector3(game.xw+1.3f,transform.position.y,transform.position.z);
				}
				// With no attack, stun or fall active, the fighter idles when x is between game.xw
				// + 0.5 and game.xw + 1.3. Otherwise it flies 0.2 units per frame toward smaller x
				// and is marked as running.
				if (ataque2 == false && ataque3 == false && ataque4 == false && ataque == false && !golpeado && !caido) {
						if (x < game.xw+1.3f && x>game.xw+0.5f) {
				if(game.nivel==1)anim.CrossFade("frieza.qc_skeleton|deep_idle");
				if(game.nivel==2)anim.CrossFade("cell.qc_skeleton|deep_idle");
				if(game.nivel==3)anim.CrossFade("fatbuu.qc_skeleton|deep_idle");
								corriendo = false;
								camara1.SetActive (false);
								camara3.SetActive (false);
								camara2.SetActive (true);
								slah = false;
						} else {
				if(game.nivel==1)anim.CrossFade("frieza.qc_skeleton|fly_forward");
				if(game.nivel==2)anim.CrossFade("cell.qc_skeleton|fly_forward");
				if(game.nivel==3)anim.CrossFade("fatbuu.qc_skeleton|fly_forward");
								transform.position = new Vector3(transform.position.x-0.2f,transform.position.y,transform.position.z);
								corriendo = true;
								slah = false;
						}
				}
				// A new action is rolled only when the fighter is in range (corriendo false) and
				// free. For example, accion 0.15 gives the punch, 0.25 the energy attack if poder
				// is over 50, 0.4 the combo if poder is over 150 and no special is active, 0.6 the
				// kick, and 0.8 a pause. A roll below 0.1, or one whose condition fails, does
				// nothing this frame.
				if (ataque2 == false && ataque3 == false && ataque4 == false && ataque == false && !parado && !corriendo && !caido && !golpeado) {
						accion = Random.value; 
						if (accion > 0.7f) {
				if(game.nivel==1)anim.CrossFade("frieza.qc_skeleton|deep_idle");
				if(game.nivel==2)anim.CrossFade("cell.qc_skeleton|deep_idle");
				if(game.nivel==3)anim.CrossFade("fatbuu.qc_skeleton|deep_idle");
								parado = true;
						}
						if (accion > 0.1f && accion < 0.2f) {
				if(game.nivel==1)anim.CrossFade("frieza.qc_skeleton|ref_autopunch");
				if(game.nivel==2)anim.CrossFade("cell.qc_skeleton|ref_autopunch");
				if(game.nivel==3)anim.CrossFade("fatbuu.qc_skeleton|ref_autopunch");
								ataque = true;
								pspatada = Instantiate (spatada, new Vector3 (transform.position.x - 2, transform.position.y, -10), sespada.transform.rotation);
								bpspatada = true;
								slah = false;
						}
						if (accion > 0.2f && accion < 0.3f && poder > 50) {
				if(game.nivel==1)anim.CrossFade("frieza.qc_skeleton|left_medium_attack1");
				if(game.nivel==2)anim.CrossFade("cell.qc_skeleton|left_medium_attack1");
				if(game.nivel==3)anim.CrossFade("fatbuu.qc_skeleton|left_medium_attack1");
								pspatada = Instantiate (spatada, new Vector3 (transform.position.x - 2, transform.position.y, -10), sespada.transform.rotation);
								pspoder = Instantiate (spoder, new Vector3 (transform.position.x - 1, transform.position.y+0.5f, -10), spoder.transform.rotation);
								dpoder = true;
								ataque2 = true;
								slah = false;
								bpspatada = true;
								poder = poder - 50;
								barravida2.vida9 += 50;
						}
						// The cost of 150 is checked here but paid 1 second later, when the
						// projectile spawns.
						if (accion > 0.3f && accion < 0.5f && caido == false && controlador.iespecial == false && poder > 150 && pespecial == false && controlador2.iespecial == false) {
				if(game.nivel==1)anim.CrossFade("frieza.qc_skeleton|combo_1");
				if(game.nivel==2)anim.CrossFade("cell.qc_skeleton|combo_1");
				if(game.nivel==3)anim.CrossFade("fatbuu.qc_skeleton|combo_1");
								psespada = Instantiate (sespada, new Vector3 (transform.position.x + 2, transform.position.y, -10.33f), sespada.transform.rotation);
								ataque4 = true;
								iespecial = true;
								slah = false;
						}
						if (accion > 0.5f && accion < 0.7f && ataque3 == false) {
				if(game.nivel==1)anim.CrossFade("frieza.qc_skeleton|blow_kick_front");
				if(game.nivel==2)anim.CrossFade("cell.qc_skeleton|blow_kick_front");
				if(game.nivel==3)anim.CrossFade("fatbuu.qc_skeleton|blow_kick_front");
								ataque3 = true;
								pspatada = Instantiate (spatada, new Vector3 (transform.position.x - 2, transform.position.y, -10), sespada.transform.rotation);
								bpspatada = true;
								if (slah == false) {
										slah = true;
								}
						}
				} 
				if (ataque) {
						tiempoaccion = tiempoaccion + 1 * Time.deltaTime;
						if (tiempoaccion > 1.1f) {
								ataque = false;
								tiempoaccion = 0;
						}
				}
				if (ataque2) {
						tiempoa2 = tiempoa2 + 1 * Time.deltaTime;
						if (tiempoa2 > 1.2f) {
								ataque2 = false;
								tiempoa2 = 0;
						}
				}
				if (ataque3) {
						tiempoa3 = tiempoa3 + 1 * Time.deltaTime;
						if (tiempoa3 > 1.1f) {
								ataque3 = false;
								tiempoa3 = 0;
						}
				}
				// The special projectile spawns once, at 1 second, and only if the fighter is not
				// stunned or down by then. The special ends at 1.2 seconds either way, which
				// clears iespecial.
				if (ataque4) {
						tiempoa4 = tiempoa4 + 1 * Time.deltaTime;
						if (tiempoa4 > 1 && actip2 == false && !golpeado && !caido) {
								pspoder2 = Instantiate (spoder2, new Vector3 (transform.position.x-1.8f, transform.position.y-1, -10), spoder.transform.rotation);
								pespecial = true;
								actip2 = true;
								poder = poder - 150;
								barravida2.vida9 += 150;
						}
						if (tiempoa4 > 1.2f) {
								ataque4 = false;
								actip2 = false;
								tiempoa4 = 0;
								iespecial = false;
						}
				}
				
				// x is refreshed after this frame's moves, so the next frame's range and push
				// checks use the current position.
				x = this.transform.position.x;
				y = this.transform.position.y;
				z = this.transform.position.z;
				// Each of these flags blocks new actions until its timer runs out: a pause lasts
				// 1.3 seconds, a fall 1.6, and a stun 1.0.
				if (parado) {
						tiempoparado = tiempoparado + 1 * Time.deltaTime;
						if (tiempoparado > 1.3f) {
								parado = false;
								tiempoparado = 0;
						}
				}
				if (caido) {
						tiempocaido = tiempocaido + 1 * Time.deltaTime;
						if (tiempocaido > 1.6f) {
								Destroy (pcaido);
								caido = false;
								tiempocaido = 0;
						}
				}
				if (golpeado) {
						tiempogolpeado = tiempogolpeado + 1 * Time.deltaTime;
						if (tiempogolpeado > 1f) {
								golpeado = false;
								tiempogolpeado = 0;
						}
				}
				} else {
					if(game.nivel==1)anim.CrossFade("frieza.qc_skeleton|ref_powerup");
		if(game.nivel==2)anim.CrossFade("cell.qc_skeleton|ref_powerup");
		if(game.nivel==3)anim.CrossFade("fatbuu.qc_skeleton|ref_powerup");
				game.xe = this.transform.position.x;
				if (game.enemigo == 1 && tiempoperder == 0) {
						evoluc = Instantiate (evol, new Vector3 (transform.position.x,transform.position.y-1,-10), evol.transform.rotation);
					}
					tiempoperder = tiempoperder + 1 * Time.deltaTime;
					if (tiempoperder > 2) {
						transform.position = new Vector3(transform.position.x,transform.position.y,-300);
						game.activaenemigo = true;
						game.enemigo = 2;
						perdio = true;
					}
		}
			}else{
				transform.position = new Vector3(transform.position.x,transform.position.y,-300);
				game.activaenemigo = true;
		}
		}
}
