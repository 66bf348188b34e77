/*
 * Runs one player fighter while game.sayayin equals 1: it reads seven on-screen buttons, starts
 * timed attack, charge, block and transform actions, moves toward the enemy x in game.xe, and
 * applies damage from enemy specials and collisions. Each action is a boolean flag paired with a
 * float timer that Update grows by Time.deltaTime, and the flag clears once the timer passes a
 * fixed limit. Most buttons act only while no action, hit or knockdown flag is set. Health and
 * energy live in static fields of game, and every change made here is copied to barravida2. When
 * game.vida drops to zero or below, a death animation plays and scene 3 is loaded.
 */
using FastControls;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Awake must fill the button fields before Update runs, because Update reads them without null
/// checks.
/// </summary>
public class controlador : MonoBehaviour
{
	public FastControlsRenderer fastControlsRenderer;
	public Animation anim;
	public GameObject camara1;
	public GameObject camara2;
	public GameObject camera3;

	public GameObject sespada;

	public GameObject spuño;

	public GameObject spatada;

	public GameObject spoder;
	public GameObject spoder2;
	public GameObject ecubriendo;
	public GameObject scaido;
	int golpe=1;
	private GameObject psespada;
	private GameObject pspuño;
	private GameObject pspatada;
	private GameObject pspoder;
	private GameObject pspoder2;
	private GameObject pecubriendo;

	/// <summary>
	/// Static, so it is shared by all instances; Update sets it to the x position at the start of
	/// each frame and compares it with game.xe to choose between hovering and flying forward.
	/// </summary>
	public static float x = 0;
	private GameObject pcaido;
	private GameObject psla;
	private GameObject pspoder3;
	private GameObject pspoder4;
	private GameObject psla2;
	Vector2 PosicionInicial;
	[SerializeField] private float SwipMinY;
	[SerializeField] private float SwipMinX;
	/// <summary>
	/// Flag and timer pair for the combo_1 attack, which lasts 0.7 s; ataque2 lasts 2 s, ataque3
	/// 0.8 s and ataque4 1 s, and while any of them is set the other action buttons are ignored.
	/// </summary>
	private bool ataque;
	private float tiempoataque;
	public static float y;
	public static float z;
	private int palomita;
	public GameObject Sangrepokita;
	private GameObject pSangrepokita;
	private GameObject pSangreMucha;
	private GameObject psangremaso;
	/// <summary>
	/// golpeado is a light-hit stun cleared after 0.3 s; caido is a knockdown cleared after 1.7 s,
	/// which also clears golpeado.
	/// </summary>
	private bool golpeado;
	private float tiempogolpeado;
	private float tiempocaido;
	private bool caido;
	private bool corriendo;
	private bool cubriendo;
	private bool cubrido;
	/// <summary>
	/// Shared by the bspuño, bsespada and bpspatada cleanups; each one that is active adds
	/// deltaTime in the same frame, so with two active the 1 s limit is reached in about 0.5 s.
	/// </summary>
	private float tiemposonidos;
	private bool bsespada;
	private bool bspuño;
	private bool bpspatada;
	private float tiempopoder;
	private float tiempoperder;
	public static bool perdio;
	public static bool pespecial;
	private bool  slah;
	private bool slah2;
	private float tiempogolpe;
	private float tiempogolpe2;
	private bool ataque2;
	private bool ataque3;
	private bool ataque4;
    private float tiempoa1;
    private float tiempoa2;
    private float tiempoa3;
    private float tiempoa4;
    private bool sl;
    private bool sl2;
    private bool bmover;
    private float tiempomover;
    /// <summary>
    /// Ensures the scaido effect is spawned only once per knockdown.
    /// </summary>
    private bool sncaido;
    public static bool iespecial;
    private FastControls.Button mButtonA;
    private FastControls.Button mButtonB;
    private FastControls.Button mButtonC;
    private FastControls.Button mButtonD;
    private FastControls.Button mButtonE;
    private FastControls.Button mButtonF;
    private FastControls.Button mButtonW;
    /// <summary>
    /// ps2 and ps3 keep each step of the ataque3 sequence to a single run per attack.
    /// </summary>
    private bool ps2;
    private bool ps3;
    private float tiempocubrio;
    private bool ganado;
    /// <summary>
    /// Keeps the ataque2 energy cost from being charged on every frame after 0.5 s.
    /// </summary>
    private bool poderlanzado;
    /// <summary>
    /// Set while a charge aura is active, so pressing C spawns at most one ecubriendo every 0.5 s.
    /// </summary>
    private bool ki;
    private float tiempoki;

    private void Awake()
    {
        // If fastControlsRenderer is unassigned the buttons stay null, and the first isDown read
        // in Update throws a NullReferenceException.
        if (fastControlsRenderer != null)
        {
            mButtonA = fastControlsRenderer.GetButtonByName("ButtonA");
            mButtonB = fastControlsRenderer.GetButtonByName("ButtonB");
            mButtonC = fastControlsRenderer.GetButtonByName("ButtonC");
			mButtonD = fastControlsRenderer.GetButtonByName("ButtonD");
			mButtonE = fastControlsRenderer.GetButtonByName("ButtonE");
			mButtonF = fastControlsRenderer.GetButtonByName("ButtonF");
			mButtonW = fastControlsRenderer.GetButtonByName("ButtonW");
		}
    }
    // Use this for initialization
    void Start () {

        // The view opens on camara2; the beam attack switches to camera3, and incoming beams
        // switch to camara1.
        camera3.SetActive(false);
        camara1.SetActive(false);
		camara2.SetActive(true);
		ki = false;
        tiempoki = 0;
        pespecial = false;
        iespecial = false;
        poderlanzado = false;
        ps2 = false;
        ps3 = false;
        game.cadena = string.Empty;
        ganado = false;
        tiempocubrio = 0;
		sncaido = false;
		bmover = true;
        tiempomover = 0;
        tiempogolpe2 = 0;
		slah2 = false;
		sl2 = false;
		sl = false;
        ataque = false;
		ataque2 = false;
		ataque3 = false;
		ataque4 = false;
		pespecial = false;
        // Health starts at 300 and energy at 256, held in both game and barravida2.
        barravida2.vida = 300;
        barravida2.vida2 = 0;
        barravida2.vida3 = 256;
        barravida2.vidadec = 0;
        corriendo = false;
		golpe = 1;
		caido = false;
		golpeado = false;
		cubriendo = false;
        cubrido = false;
		tiempoperder = 0;
		// bmover is set to true above, so the fighter also slides back for one second when the
		// scene starts.
		game.vida = 300;
		game.poder = 256;
		tiemposonidos = 0;
		tiempopoder = 0;
		tiempocaido = 0;
		tiempogolpeado = 0;
		tiempoataque = 0;
		perdio = false;
		// z of -10 matches the depth used for every effect this class spawns.
		transform.position = new Vector3(transform.position.x, transform.position.y,-10);
    }
	
	// Update is called once per frame
	void Update () {
	
	    // Only this branch runs while game.sayayin is 1; pressing W with enough ki sets it to 2,
	    // and from the next frame the else branch moves this object to z -300.
	    if(game.sayayin==1)
		{
			if(game.vida>0)
			{
				// Read before any movement this frame, so x and game.xw hold the position as it
				// was when the frame began.
				x = transform.position.x;
				game.xw = transform.position.x;
				// Each bs/bp flag keeps a spawned sound object alive for about one second before
				// it is destroyed.
				if (bspuño)
				{
					tiemposonidos += 1*Time.deltaTime;
					if(tiemposonidos > 1f)
					{
						Destroy(pspuño);
						bspuño = false;
						tiemposonidos = 0;
					}
				}
                // Block window of 1 s; while cubrido is set, OnCollisionEnter ignores the mano1,
                // mano2 and pie hits but not the beams.
                if (cubrido)
                {
                    tiempocubrio += 1 * Time.deltaTime;
                    if (tiempocubrio > 1f)
                    {
                        cubrido =false;
                        tiempocubrio = 0;
                    }
                }
                if (bsespada)
				{
					tiemposonidos += 1*Time.deltaTime;
					if(tiemposonidos > 1f)
					{
						Destroy(psespada);
						bsespada = false;
						tiemposonidos = 0;
					}
				}
				if(slah2)
				{
					tiempogolpe2 += 1*Time.deltaTime;
					if(tiempogolpe2 >.2f  && !sl2)
					{
						sl = true;
					}
					
					if(tiempogolpe2 > 1f)
					{
						tiempogolpe2 = 0;
						slah2 = false;
						sl2 = false;

					}

				}
				if(slah)
				{
					tiempogolpe += 1*Time.deltaTime;
					if(tiempogolpe >.2f  && !sl)
					{
						sl = true;
					}
					
					if(tiempogolpe > 1f)
					{
						tiempogolpe = 0;
						slah = false;
						sl = false;

					}

				}
				if (bpspatada)
				{
					tiemposonidos += 1*Time.deltaTime;
					if(tiemposonidos > 1f)
					{
						Destroy(pspatada);
						bpspatada = false;
						tiemposonidos = 0;
					}
				}
				// A special from any of the six enemy classes costs health by game.enemigo: 25,
				// 35, 50, 60, 60 or 70. For example, enemigo 3 at 300 health leaves 250. Any other
				// enemigo value still knocks the fighter down with no damage, and all six flags
				// are then cleared so the special is applied only once.
				if(enemy.pespecial || enemy2.pespecial || enemy3.pespecial||enemy4.pespecial || enemy5.pespecial || enemy6.pespecial)
				{
						if(game.enemigo==1)
						{
							game.vida -= 25;
							barravida2.vida -= 25;
						}
						if(game.enemigo==2)
						{
							game.vida -= 35;
							barravida2.vida -= 35;
						}
						if(game.enemigo==3)
						{
							game.vida -= 50;
							barravida2.vida -= 50;
						}
						if(game.enemigo==4)
						{
							game.vida -= 60;
							barravida2.vida -= 60;
						}
						if(game.enemigo==5)
						{
							game.vida -= 60;
							barravida2.vida -= 60;
						}
						if(game.enemigo==6)
						{
							game.vida -= 70;
							barravida2.vida -= 70;
						}
					anim.CrossFade("ecx.vegeta.gt.qc_skeleton|lay_ground_recover");
					caido = true;
					enemy.pespecial = false;
					enemy2.pespecial = false;
					enemy3.pespecial = false;
					enemy4.pespecial = false;
					enemy5.pespecial = false;
					enemy6.pespecial = false;

				}
			
				// Knock-back: moves 0.4 units in -x per frame rather than per second for one
				// second, so the distance depends on frame rate (about 24 units at 60 fps), and it
				// stops once x is -41 or less.
				if(bmover)
				{
					tiempomover += 1*Time.deltaTime;
					if(x > -41)
					transform.position = new Vector3(transform.position.x -.4f, transform.position.y,transform.position.z);
					if(tiempomover > 1f)
					{
						bmover = false;
						tiempomover = 0;
					}
				}
				// At 1.2 s the scaido effect spawns 2 units ahead; at 1.7 s the knockdown ends,
				// the six enemies' iespecial flags are cleared and that effect is destroyed.
				if(caido)
				{
					tiempocaido += 1*Time.deltaTime;
					if(tiempocaido > 1.2f  && !sncaido)
					{
						pcaido = Instantiate(scaido, new Vector3(transform.position.x +2,transform.position.y,-10), sespada.transform.rotation);
						sncaido = true;
					

					}
					
					if(tiempocaido > 1.7f)
					{
						enemy.iespecial = false;
						enemy2.iespecial = false;
						enemy3.iespecial = false;
						enemy4.iespecial = false;
						enemy5.iespecial = false;
						enemy6.iespecial = false;
						Destroy(pcaido);
						caido = false;
						golpeado = false;
						tiempocaido = 0;
						sncaido = false;


					}

				}
				if(golpeado)
				{
					tiempogolpeado += 1*Time.deltaTime;
					if(tiempogolpeado > 0.3f)
					{
						golpeado = false;
						tiempogolpeado = 0;
					}

				}


			    // ataque2 costs 50 energy once, at 0.5 s, and sets bpspatada so the sound cleanup
			    // timer runs; the spoder effect is destroyed when the attack ends at 2 s.
			    if (ataque2)
			    {

				    tiempoa2 += 1*Time.deltaTime;

				    if (tiempoa2 >.5f && !poderlanzado)
				    {
					    bpspatada = true;
					    game.poder -= 50f;
					    barravida2.vida3 -=50;
                        poderlanzado = true;
				    }
				    if (tiempoa2 > 2f)
				    {
					    Destroy(pspoder);
					    ataque2 = false;
					    tiempoa2 = 0;
                        poderlanzado = false;
				    }

			    }

			    // At 0.4 s the spoder2 projectile spawns 1 unit ahead and 0.5 up, 50 energy is
			    // taken and col.caida is set. At 0.8 s the attack and iespecial clear. Until then
			    // the melee and beam handlers in OnCollisionEnter skip all damage.
			    if (ataque3)
			    {

				    tiempoa3 += 1*Time.deltaTime;
				    if (tiempoa3 > .1f  && !ps2)
                    {
					    ps2 = true;

				    }
				    if (tiempoa3 > .4f && !ps3)
				    {
					    pspoder2 = Instantiate(spoder2, new Vector3(transform.position.x+1f,transform.position.y+0.5f,-10), spoder2.transform.rotation);
						game.poder -= 50f;
						barravida2.vida3 -=50;
						ps3 = true;
                        col.caida = true;
				    }
				    if (tiempoa3 >.8f)
				    {
					    ataque3 = false;
					    tiempoa3 = 0;
						ps2 = false;
						ps3 = false;
						iespecial = false;


				    }


			    }
			    if (ataque4)
			    {

				    tiempoa4 += 1*Time.deltaTime;
				    if (tiempoa4 > 1f)
				    {
					    ataque4 = false;
					    tiempoa4 = 0;

				    }


			    }

			    if(ataque)
			    {

				    tiempoataque +=1 *Time.deltaTime;
				    if(tiempoataque>.7f)
				    {
					    ataque = false;
					    tiempoataque = 0;
				    }

			    }
				// With no action in progress, the fighter hovers if x lies strictly between
				// game.xe - 1.3 and game.xe - 0.5; otherwise it flies 0.2 units in +x per frame.
				// For example, with game.xe at 10 it hovers only for x between 8.7 and 9.5.
				if(ki == false && ataque == false && ataque2==false && ataque3 ==false && ataque4 ==false && golpeado == false && caido == false)
				{
					if(x>game.xe-1.3f && x<game.xe-.5f)
					{
						anim.CrossFade("ecx.vegeta.gt.qc_skeleton|fly_idle");
                        camera3.SetActive(false);
                        camara1.SetActive(false);
                        camara2.SetActive(true);
                        movecamera2.posicion = true;
						corriendo = false;
					}
					else
					{
					   anim.CrossFade("ecx.vegeta.gt.qc_skeleton|fly_forward");
						transform.position = new Vector3(transform.position.x +.2f, transform.position.y,transform.position.z);
						corriendo= true;
					}

				}
				if (ki==true)
					{
						tiempoki += 1 * Time.deltaTime;
						if (tiempoki > .5f)
						{
							ki = false;
							tiempoki = 0;
						}
					}
				// Holding C adds 1 to game.ki every frame and 1 to energy every frame up to the
				// 256 cap; because ki clears after 0.5 s, a new aura spawns about every half
				// second while the button is held.
				if(mButtonC.isDown && ataque == false && ataque2 == false && ataque3 == false && ataque4 == false && golpeado == false && caido == false)
				{
					anim.CrossFade("ecx.vegeta.gt.qc_skeleton|fly_powerup_charge");
					game.ki++;
					if(ki == false)
					{
						ki = true;
                        pecubriendo = Instantiate(ecubriendo, new Vector3(transform.position.x ,transform.position.y-2,-10), ecubriendo.transform.rotation);
                    }
					if(game.poder < 256)
					{
						game.poder += 1;
						barravida2.vida3 += 1;

					}
				}
				// combo_1 only plays the animation and locks out other actions for 0.7 s; it
				// spawns nothing here.
				if(mButtonB.isDown && ataque == false && ataque2 == false && ataque3 == false && ataque4 == false && golpeado == false && caido == false)
				{
					game.mensaje=string.Empty;
					anim.CrossFade("ecx.vegeta.gt.qc_skeleton|combo_1");
					ataque = true;
					slah = false;

			    }
				if(mButtonA.isDown)
                {
					// Beam needs more than 50 energy and no active enemy 1 to 6 specials. At
					// exactly 50 energy neither the attack nor the low-energy message happens.
					if(ataque==false && ataque2==false && ataque3==false&& ataque4==false && golpeado==false && caido == false && game.poder>50 && enemy.iespecial ==false && enemy2.iespecial==false && enemy3.iespecial==false && enemy4.iespecial==false && enemy5.iespecial==false && enemy6.iespecial==false && pespecial == false)
				    {
                        // The beam switches to camera3 and plays its charge at triple speed. The
                        // spuño object goes into pspatada, so the bpspatada cleanup destroys it
                        // after about a second. ataque3 then runs the rest of the sequence in
                        // later frames.
                        camera3.SetActive(true);
                     
                        camara1.SetActive(false);
                        camara2.SetActive(false);
                        anim["ecx.vegeta.gt.qc_skeleton|ref_charge_genericbeam"].speed = 3f;
                        anim.CrossFade("ecx.vegeta.gt.qc_skeleton|ref_charge_genericbeam");

					
					    game.mensaje=string.Empty;

					    pspatada = Instantiate(spuño, new Vector3(transform.position.x+2, transform.position.y,-10), sespada.transform.rotation);
					    bpspatada = true;

					    ataque3 = true;
					    iespecial = true;
				    }
					if(game.poder<50)
						game.mensaje="Low Energy for this Attack";

				}
				// Transformation needs game.ki above 500; since C adds one per frame, that is
				// about 8.4 s of holding at 60 fps. game.xw keeps the x position at the moment of
				// the switch.
				if (mButtonW.isDown)
                {
					if (game.ki > 500)
					{
						game.xw = transform.position.x;
						game.sayayin = 2;
					}

 
						}
				// combo_2 locks out other actions for 1 s and spawns sespada 2 units ahead, which
				// the bsespada cleanup destroys after about a second.
				if(mButtonD.isDown && ataque == false && ataque2 == false && ataque3 == false && ataque4 == false && golpeado == false && caido == false)
				{
					anim.CrossFade("ecx.vegeta.gt.qc_skeleton|combo_2");
					ataque4 = true;
					game.mensaje=string.Empty;
					golpe = 2;
				    psespada = Instantiate(sespada, new Vector3(transform.position.x + 2, transform.position.y,-10), sespada.transform.rotation);
				    bsespada = true;

			    }
				// The big bang needs more than 50 energy; its 50 cost is charged by the ataque2
				// timer at 0.5 s, so from 51 energy it leaves 1.
				if(mButtonF.isDown)
                {
					if(ataque==false && ataque2==false && ataque3==false&& ataque4==false && golpeado==false && caido == false && game.poder>50)
				    {
						anim.CrossFade("ecx.vegeta.gt.qc_skeleton|ref_charge_bigbang");
					    pspoder = Instantiate(spoder, new Vector3(transform.position.x,transform.position.y+.5f,-10), spoder.transform.rotation);
	
					    ataque2 = true;
						    golpe = 4;
					    psespada = Instantiate(sespada, new Vector3(transform.position.x+2, transform.position.y,-10), sespada.transform.rotation);
					    bsespada = true;
					    game.mensaje=string.Empty;


				    }
					if(game.poder<50)
						game.mensaje="Low Energy for this Attack";


			    }
				// Starts the 1 s cubrido window and plays the block at triple speed; it has no
				// energy cost.
				if(mButtonE.isDown && ataque == false && ataque2 == false && ataque3 == false && ataque4 == false && golpeado == false && caido == false)
				{
					cubrido = true;
                    anim["ecx.vegeta.gt.qc_skeleton|fly_block"].speed = 3f;
                    anim.CrossFade("ecx.vegeta.gt.qc_skeleton|fly_block");
					game.mensaje=string.Empty;

			    }

   
            }
			else
			{
				// Death sequence: game.anuncio is set once after 0.5 s, and from 1 s on
				// LoadScene(3) is called every frame.
				perdio = true;
				
				anim.CrossFade("ecx.vegeta.gt.qc_skeleton|die_backwards");
				tiempoperder+=1 * Time.deltaTime;
				if(tiempoperder > .5f && game.anuncio == false)
				{
					game.anuncio = true;

				}
				if(tiempoperder > 1f)
				{
					UnityEngine.SceneManagement.SceneManager.LoadScene(3);

				}

			}
		}
		else
		{
			// Moves the inactive fighter to z -300 while another form is in play.
			transform.position = new Vector3(transform.position.x, transform.position.y,-300);
		}
	}

	/// <summary>
	/// Hits are identified by the colliding object's name. mano1, mano2 and pie do damage only when
	/// the fighter is not knocked down, not blocking and not in ataque3; they cancel every action,
	/// start the 0.3 s stun and spawn a Sangrepokita effect.
	/// </summary>
	void OnCollisionEnter(Collision collision)
	{
	if (collision.gameObject.name == "mano1")
		{
			if(caido == false)
				{
					if(cubrido == false)
					{
						if (!ataque3)
						{

							game.mensaje = string.Empty;
							ataque = false;
							ataque2 = false;
							ataque3 = false;
							ataque4 = false;
							caido = false;
							anim.CrossFade("ecx.vegeta.gt.qc_skeleton|combo_1_hit");
							golpeado = true;
							pSangrepokita = Instantiate(Sangrepokita,
								new Vector3(transform.position.x, transform.position.y + 1, -10), Sangrepokita.transform.rotation);

							// Damage for mano1 and mano2 by game.enemigo: 5 for enemies 1 to 4, 10
							// for 5 and 15 for 6; any other value does no damage.
							if (game.enemigo == 1)
							{
								game.vida -= 5;
								barravida2.vida -= 5;
							}

							if (game.enemigo == 2)
							{
								game.vida -= 5;
								barravida2.vida -= 5;
							}

							if (game.enemigo == 3)
							{
								game.vida -= 5;
								barravida2.vida -= 5;
							}

							if (game.enemigo == 4)
							{
								game.vida -= 5;
								barravida2.vida -= 5;
							}
							if (game.enemigo == 5)
							{
								game.vida -= 10;
								barravida2.vida -= 10;
							}
							if (game.enemigo == 6)
							{
								game.vida -= 15;
								barravida2.vida -= 15;
							}

						}

					}
				}
		}

		if (collision.gameObject.name == "mano2")
		{
				if(caido == false)
				{
					if(cubrido == false)
					{
						if (!ataque3)
						{

							game.mensaje = string.Empty;
							ataque = false;
							ataque2 = false;
							ataque3 = false;
							ataque4 = false;
							caido = false;
							anim.CrossFade("ecx.vegeta.gt.qc_skeleton|combo_1_hit");
							golpeado = true;
							pSangrepokita = Instantiate(Sangrepokita,
								new Vector3(transform.position.x,transform.position.y+1,-10), Sangrepokita.transform.rotation);

							if (game.enemigo == 1)
							{
								game.vida -= 5;
								barravida2.vida -= 5;
							}

							if (game.enemigo == 2)
							{
								game.vida -= 5;
								barravida2.vida -= 5;
							}

							if (game.enemigo == 3)
							{
								game.vida -= 5;
								barravida2.vida -= 5;
							}

							if (game.enemigo == 4)
							{
								game.vida -= 5;
								barravida2.vida -= 5;
							}
							if (game.enemigo == 5)
							{
								game.vida -= 10;
								barravida2.vida -= 10;
							}
							if (game.enemigo == 6)
							{
								game.vida -= 15;
								barravida2.vida -= 15;
							}

						}

						}

					}
		}
			if (collision.gameObject.name == "pie")
			{
				if(caido == false)
				{
					if(cubrido == false)
					{
						if (!ataque3)
						{

							game.mensaje = string.Empty;
							ataque = false;
							ataque2 = false;
							ataque3 = false;
							ataque4 = false;
							caido = false;
							anim.CrossFade("ecx.vegeta.gt.qc_skeleton|combo_1_hit");
							golpeado = true;
							pSangrepokita = Instantiate(Sangrepokita,
								new Vector3(transform.position.x,transform.position.y+1,-10), Sangrepokita.transform.rotation);
							// pie does 5 damage for every enemy from 1 to 6.
							if (game.enemigo == 1)
							{
								game.vida -= 5;
								barravida2.vida -= 5;
							}

							if (game.enemigo == 2)
							{
								game.vida -= 5;
								barravida2.vida -= 5;
							}

							if (game.enemigo == 3)
							{
								game.vida -= 5;
								barravida2.vida -= 5;
							}

							if (game.enemigo == 4)
							{
								game.vida -= 5;
								barravida2.vida -= 5;
							}
							if (game.enemigo == 5)
							{
								game.vida -= 5;
								barravida2.vida -= 5;
							}
							if (game.enemigo == 6)
							{
								game.vida -= 5;
								barravida2.vida -= 5;
							}

						}

					}

				}
			}
		// Beam hits ignore cubrido, so blocking does not stop them. They switch to camara1, cancel
		// all actions, start a knockdown and the bmover knock-back, and cost 20, 25, 30, 30, 35 or
		// 45 health for enemies 1 to 6.
		if (collision.gameObject.name == "RedPlasmaGunMobile(Clone)")
		{
			if(caido == false && !ataque3)
			{
				camera3.SetActive(false);
				camara1.SetActive(true);
				camara2.SetActive(false);
				game.mensaje=string.Empty;
				ataque=false;
				ataque2=false;
				ataque3=false;
				ataque4=false;
				golpeado=false;
				anim.CrossFade("ecx.vegeta.gt.qc_skeleton|ref_beam_push");
				caido=true;
				if(game.enemigo==1)
				{
					game.vida-=20;
					barravida2.vida -=20;
				}
				if(game.enemigo==2)
				{
					game.vida-=25;
					barravida2.vida -=25;
				}
				if(game.enemigo==3)
				{
					game.vida-=30;
					barravida2.vida -=30;
				}
				if(game.enemigo==4)
				{
					game.vida-=30;
					barravida2.vida -=30;
				}
				if(game.enemigo==5)
				{
					game.vida-=35;
					barravida2.vida -=35;
				}
				if(game.enemigo==6)
				{
					game.vida-=45;
					barravida2.vida -=45;
				}
				bmover = true;

				}
			}
			// Handled the same way as the RedPlasmaGunMobile clone, with the same damage table.
			if (collision.gameObject.name == "ElectricBeam(Clone)")
			{
				if(caido == false  && !ataque3)
				{
					camera3.SetActive(false);
					camara1.SetActive(true);
					camara2.SetActive(false);
					game.mensaje=string.Empty;
					ataque=false;
					ataque2=false;
					ataque3=false;
					ataque4=false;
					golpeado=false;
					anim.CrossFade("ecx.vegeta.gt.qc_skeleton|ref_beam_push");
					caido=true;
					if(game.enemigo==1)
					{
						game.vida-=20;
						barravida2.vida -=20;
					}
					if(game.enemigo==2)
					{
						game.vida-=25;
						barravida2.vida -=25;
					}
					if(game.enemigo==3)
					{
						game.vida-=30;
						barravida2.vida -=30;
					}
					if(game.enemigo==4)
					{
						game.vida-=30;
						barravida2.vida -=30;
					}
					if(game.enemigo==5)
					{
						game.vida-=35;
						barravida2.vida -=35;
					}
					if(game.enemigo==6)
					{
						game.vida-=45;
						barravida2.vida -=45;
					}

					bmover = true;

				}
			}
			// Same handling and damage table as the other two beam objects; caido blocks any
			// further beam damage until the 1.7 s knockdown ends.
			if (collision.gameObject.name == "PhotonShotMobile(Clone)")
			{
				if(caido == false  && !ataque3)
				{
					camera3.SetActive(false);
					camara1.SetActive(true);
					camara2.SetActive(false);
					game.mensaje=string.Empty;
					ataque=false;
					ataque2=false;
					ataque3=false;
					ataque4=false;
					golpeado=false;
					anim.CrossFade("ecx.vegeta.gt.qc_skeleton|ref_beam_push");
					caido=true;
					if(game.enemigo==1)
					{
						game.vida-=20;
						barravida2.vida -=20;
					}
					if(game.enemigo==2)
					{
						game.vida-=25;
						barravida2.vida -=25;
					}
					if(game.enemigo==3)
					{
						game.vida-=30;
						barravida2.vida -=30;
					}
					if(game.enemigo==4)
					{
						game.vida-=30;
						barravida2.vida -=30;
					}
					if(game.enemigo==5)
					{
						game.vida-=35;
						barravida2.vida -=35;
					}
					if(game.enemigo==6)
					{
						game.vida-=45;
						barravida2.vida -=45;
					}


					bmover = true;

				}
			}

	}
}
