/*
 * Drives one playable fighter, and it only acts while game.sayayin equals 2; in every other state
 * it parks the object at z = -300. Each frame Update advances timers for attacks, stuns,
 * knockdowns and spawned effect objects, then reads the on-screen buttons to charge energy, run
 * combos, fire beams or block, and otherwise flies the character toward game.xe. OnCollisionEnter
 * finds enemy hands, feet and projectiles by object name and subtracts damage scaled by
 * game.enemigo. Every change to life or energy is written to both game and barravida2. Static
 * flags such as perdio, iespecial and the enemy scripts' pespecial/iespecial are shared with other
 * scripts and are read and cleared here.
 */
using UnityEngine;
using FastControls;

public class controlador2 : MonoBehaviour
{

    /// <summary>
    /// Must be assigned in the Inspector: Awake looks up every button through it, and Update reads
    /// those buttons without checking them for null.
    /// </summary>
    public FastControlsRenderer fastControlsRenderer;

    /// <summary>
    /// Legacy Animation component; every state change here is a CrossFade to a clip named by its
    /// full skeleton path.
    /// </summary>
    public Animation anim;
    /// <summary>
    /// Only one of the three cameras is active at a time: camara2 is the default and is restored at
    /// the idle distance, camera3 is used during the A beam, and camara1 after a projectile hit.
    /// </summary>
    public GameObject camara1;
    public GameObject camara2;
    public GameObject camera3;
    /// <summary>
    /// Prefabs cloned as effects. The matching p-prefixed private fields hold the spawned instance
    /// so that a timer in Update can destroy it later.
    /// </summary>
    public GameObject sespada;
    public GameObject spuño;
    public GameObject spatada;
    public GameObject spoder;
    public GameObject spoder2;
    public GameObject ecubriendo;

    /// <summary>
    /// Prefab spawned 1.2 s into a knockdown; the instance is kept in pcaido and destroyed at 1.7
    /// s.
    /// </summary>
    public GameObject scaido;
    private GameObject psespada;
    private GameObject pspuño;
    private GameObject pspatada;
    private GameObject pspoder;
    private GameObject pspoder2;
    private GameObject pecubriendo;
    private GameObject pcaido;


    /// <summary>
    /// Set to 2 by button D and 4 by button F, and reset to 1 in Start.
    /// </summary>
    private int golpe = 1;

    private Vector2 PosicionInicial;
    [SerializeField] float SwipMinY;
    [SerializeField] float SwipMinX;

    /// <summary>
    /// The B combo's active flag and its timer; the combo ends after 0.7 s.
    /// </summary>
    private bool ataque;
    private float tiempoataque;

    public static float y;
    public static float z;
    private int palomita;


    /// <summary>
    /// Prefab spawned one unit above the character on every melee hit that lands.
    /// </summary>
    public GameObject Sangrepokita;
    private GameObject pSangrepokita;
    /// <summary>
    /// golpeado is the short stun from a melee hit, cleared after 0.3 s. caido is the knockdown
    /// from specials and projectiles, cleared after 1.7 s. While either is set, attacks and
    /// movement are locked out.
    /// </summary>
    private bool golpeado;
    private float tiempogolpeado;
    private float tiempocaido;
    private bool caido;
    /// <summary>
    /// Only ever written, in the approach logic: true while flying forward and false at the idle
    /// distance.
    /// </summary>
    private bool corriendo;
    private bool cubriendo;
    private bool cubrido;
    /// <summary>
    /// Static copy of this object's x position, refreshed at the start of each active frame so
    /// other scripts can read it.
    /// </summary>
    public static float x = 0;
    /// <summary>
    /// One timer shared by the three sound flags (punch, sword, kick). Each active flag adds
    /// deltaTime to it, and whichever passes 1 s first destroys its object and resets the timer for
    /// all of them.
    /// </summary>
    private float tiemposonidos;
    private bool bsespada;
    private bool bspuño;
    private bool bpspatada;
    private float tiempopoder;
    /// <summary>
    /// Time spent dead; drives the announcement at 0.5 s and the scene change at 1 s.
    /// </summary>
    private float tiempoperder;
    /// <summary>
    /// Raised once life reaches zero; while it is set, Update holds the object at z = -50.
    /// </summary>
    public static bool perdio;
    /// <summary>
    /// Cleared in Start; button A refuses to fire while it is true.
    /// </summary>
    public static bool pespecial;



    /// <summary>
    /// slah and slah2 open a 1 s window; 0.2 s into it they raise sl.
    /// </summary>
    private bool slah;
    private bool slah2;
    private float tiempogolpe;
    private float tiempogolpe2;
    /// <summary>
    /// ataque2 is the F energy attack (2 s), ataque3 is the A beam (0.8 s) and ataque4 is the D
    /// combo (1 s). Each has its own tiempoa timer.
    /// </summary>
    private bool ataque2;
    private bool ataque3;
    private bool ataque4;
    private float tiempoa1;
    private float tiempoa2;
    private float tiempoa3;
    private float tiempoa4;
    private bool sl;
    private bool sl2;
    /// <summary>
    /// Knockback window. It starts true, so the character also slides left during the first second
    /// of play.
    /// </summary>
    private bool bmover;
    private float tiempomover;
    private bool sncaido;
    /// <summary>
    /// Static and true while this character's A beam is running; cleared when the beam timer ends
    /// at 0.8 s.
    /// </summary>
    public static bool iespecial;
    /// <summary>
    /// Measures the 1 s block window opened by button E.
    /// </summary>
    private float tiempocubrio;

    /// <summary>
    /// Filled in Awake by name lookup; each is polled through isDown in Update.
    /// </summary>
    private FastControls.Button mButtonA;
    private FastControls.Button mButtonB;
    private FastControls.Button mButtonC;
    private FastControls.Button mButtonD;
    private FastControls.Button mButtonE;
    private FastControls.Button mButtonF;
    private FastControls.Button mButtonW;

    /// <summary>
    /// One-shot stage flags inside the A beam, so the 0.4 s spawn and energy cost happen once per
    /// beam.
    /// </summary>
    private bool ps2;
    private bool ps3;

    private bool ganado;

    /// <summary>
    /// Makes the F attack charge its 50 energy only once, at 0.5 s, rather than on every frame
    /// after.
    /// </summary>
    private bool poderlanzado;
    /// <summary>
    /// True for 0.5 s after a charge aura is spawned. It blocks another spawn and also pauses the
    /// forward approach.
    /// </summary>
    private bool ki;
    private float tiempoki;

    /// <summary>
    /// Set the first time sayayin becomes 2 so the restore-and-place step in Update runs once;
    /// nothing in this class clears it.
    /// </summary>
    private bool activado;

    /// <summary>
    /// Button names must match the renderer's exactly. If fastControlsRenderer is unassigned, all
    /// seven fields stay null.
    /// </summary>
    void Awake()
    {

        // get some references to fastControls elements.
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

    void Start()
    {
        // Makes camara2 the only active camera.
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

        // Empties the shared game.cadena string at the start of each run.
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

        // barravida2 mirrors game: vida follows game.vida from 300, and vida3 follows game.poder
        // from 256. Every later change to life or energy is applied to both pairs.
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
        

        // 300 life and 256 energy; 256 is also the cap for charging with button C.
        game.vida = 300;
        game.poder = 256;


        tiemposonidos = 0;
        tiempopoder = 0;
        tiempocaido = 0;
        tiempogolpeado = 0;
        tiempoataque = 0;

        perdio = false;


    }


    /// <summary>
    /// Per frame: the death and form checks come first, then timers, then forced movement, and
    /// button input last. A button pressed on the frame a timer expires can therefore start a new
    /// action at once.
    /// </summary>
    void Update()
    {

        if (perdio)
        {
            // The death branch below sets perdio every frame, so from then on the object stays at
            // z = -50 whatever else moves it.
            transform.position = new Vector3(transform.position.x, transform.position.y, -50);
        }

        // Runs once on entering this form: life goes back to full and the character is placed at
        // game.xw. game.xw is the x position recorded by the active form each frame, and by button
        // W before switching.
        if (game.sayayin == 2&&!activado)
        {
            game.vida = 300;
            barravida2.vida = 300;

            transform.position = new Vector3(game.xw, transform.position.y, -10);
            game.activasayayin = false;

            activado = true;
        }

        // Any other sayayin value sends the object to z = -300 in the else branch at the end.
        if (game.sayayin == 2)
        {
            if (game.vida > 0)
            {

                // Captured before this frame's knockback or approach moves. The movement checks
                // below compare against this value, not the updated position.
                x = transform.position.x;
                game.xw = transform.position.x;

                // Destroys the punch sound object 1 s after it was spawned.
                if (bspuño == true)
                {
                    tiemposonidos += 1 * Time.deltaTime;
                    if (tiemposonidos > 1)
                    {
                        Destroy(pspuño);
                        bspuño = false;
                        tiemposonidos = 0;
                    }
                }

                // Ends the block window 1 s after E was pressed. Until then melee collisions do no
                // damage.
                if(cubrido==true)
                {
                    tiempocubrio += 1 * Time.deltaTime;
                    if(tiempocubrio>1)
                    {
                        cubrido = false;
                        tiempocubrio = 0;
                    }
                }

                if (bsespada == true)
                {
                    tiemposonidos += 1 * Time.deltaTime;
                    if (tiemposonidos > 1)
                    {
                        Destroy(psespada);
                        bsespada = false;
                        tiemposonidos = 0;
                    }
                }

                // 0.2 s into the window sl is raised; at 1 s the window closes and its flags
                // clear.
                if (slah2 == true)
                {
                    tiempogolpe2 += 1 * Time.deltaTime;

                    if (tiempogolpe2 > 0.2f && sl2 == false)
                    {
                        sl = true;
                    }

                    if (tiempogolpe2 > 1)
                    {
                        tiempogolpe2 = 0;
                        slah2 = false;
                        sl2 = false;
                    }
                }
                // Same timing as the window above: sl goes up at 0.2 s, and the window and sl
                // clear at 1 s.
                if (slah == true)
                {
                    tiempogolpe += 1 * Time.deltaTime;

                    if (tiempogolpe > 0.2f && sl == false)
                    {
                        sl = true;
                    }

                    if (tiempogolpe > 1)
                    {
                        tiempogolpe = 0;
                        slah = false;
                        sl = false;
                    }
                }
                // Removes the object held in pspatada 1 s after the flag was last raised; both the
                // A beam and the F attack raise it.
                if (bpspatada == true)
                {
                    tiemposonidos += 1 * Time.deltaTime;
                    if (tiemposonidos > 1)
                    {
                        Destroy(pspatada);
                        bpspatada = false;
                        tiemposonidos = 0;
                    }

                }


                // Any enemy's special move hits once. Damage depends on game.enemigo (1→25, 2→35,
                // 3→40, 4→60, 5→60, 6→70), and for any other value it knocks down without damage.
                // Clearing all six pespecial flags afterward keeps one special from hitting again
                // on later frames.
                if (enemy.pespecial == true || enemy2.pespecial == true || enemy3.pespecial == true || enemy4.pespecial == true || enemy5.pespecial == true || enemy6.pespecial == true)
                {
                    if (game.enemigo == 1)
                    {
                        game.vida -= 25;
                        barravida2.vida -= 25;
                    }
                    if (game.enemigo == 2)
                    {
                        game.vida -= 35;
                        barravida2.vida -= 35;
                    }
                    if (game.enemigo == 3)
                    {
                        game.vida -= 40;
                        barravida2.vida -= 40;
                    }
                    if (game.enemigo == 4)
                    {
                        game.vida -= 60;
                        barravida2.vida -= 60;
                    }
                    if (game.enemigo == 5)
                    {
                        game.vida -= 60;
                        barravida2.vida -= 60;
                    }
                    if (game.enemigo == 6)
                    {
                        game.vida -= 70;
                        barravida2.vida -= 70;
                    }

                    anim.CrossFade("ecx.vegeta.gt.2.qc_skeleton|lay_ground_recover");
                    caido = true;
                    enemy.pespecial = false;
                    enemy2.pespecial = false;
                    enemy3.pespecial = false;
                    enemy4.pespecial = false;
                    enemy5.pespecial = false;
                    enemy6.pespecial = false;

                }

                // Knockback slides 0.4 units left per frame, not per second, for 1 s, and stops at
                // x = -41. At 60 fps that is roughly 24 units, limited by the -41 bound.
                if (bmover == true)
                {
                    tiempomover += 1 * Time.deltaTime;
                    if (x > -41)
                    {
                        transform.position = new Vector3(transform.position.x - 0.4f, transform.position.y, transform.position.z);
                    }
                    if (tiempomover > 1)
                    {
                        bmover = false;
                        tiempomover = 0;
                    }
                }

                // Knockdown sequence: at 1.2 s a sound effect is spawned 2 units ahead (using
                // sespada's rotation), once per knockdown through sncaido. At 1.7 s every enemy's
                // iespecial flag is cleared and the character recovers.
                if (caido == true)
                {
                    tiempocaido += 1 * Time.deltaTime;
                    if (tiempocaido > 1.2f && sncaido == false)
                    {
                        pcaido = Instantiate(scaido, new Vector3(transform.position.x + 2, transform.position.y, -10), sespada.transform.rotation);
                        sncaido = true;
                    }
                    if (tiempocaido > 1.7f)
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

                // The melee stun ends after 0.3 s.
                if (golpeado == true)
                {
                    tiempogolpeado += 1 * Time.deltaTime;
                    if (tiempogolpeado > 0.3f)
                    {
                        golpeado = false;
                        tiempogolpeado = 0;
                    }
                }
                // F attack: the 50 energy is deducted at 0.5 s, not when the button is pressed. At
                // 2 s the spawned energy effect is destroyed and the attack ends.
                if (ataque2 == true)
                {
                    tiempoa2 += 1 * Time.deltaTime;
                    if (tiempoa2 > 0.5f && poderlanzado == false)
                    {
                        bpspatada = true;

                        game.poder -= 50;
                        barravida2.vida3 -= 50;

                        poderlanzado = true;
                    }
                    if (tiempoa2 > 2)
                    {
                        Destroy(pspoder);
                        ataque2 = false;
                        tiempoa2 = 0;
                        poderlanzado = false;
                    }
                }
                // A beam: at 0.4 s the projectile spawns 1 unit ahead, costs 50 energy and sets
                // col.caida. At 0.8 s the beam ends and iespecial is cleared.
                if (ataque3 == true)
                {
                    tiempoa3 += 1 * Time.deltaTime;
                    if (tiempoa3 > 0.1f && ps2 == false)
                    {
                        ps2 = true;
                    }
                    if (tiempoa3 > 0.4f && ps3 == false)
                    {
                        pspoder2 = Instantiate(spoder2, new Vector3(transform.position.x + 1, transform.position.y + 0.5f, -10), spoder2.transform.rotation);

                        game.poder -= 50;
                        barravida2.vida3 -= 50;


                        ps3 = true;
                        col.caida = true;
                    }
                    if (tiempoa3 > 0.8f)
                    {
                        ataque3 = false;
                        tiempoa3 = 0;
                        ps2 = false;
                        ps3 = false;
                        iespecial = false;
                    }
                }
                // D combo lockout lasts 1 s.
                if (ataque4 == true)
                {
                    tiempoa4 += 1 * Time.deltaTime;
                    if (tiempoa4 > 1)
                    {
                        ataque4 = false;
                        tiempoa4 = 0;
                    }
                }
                // B combo lockout lasts 0.7 s.
                if (ataque == true)
                {
                    tiempoataque += 1 * Time.deltaTime;
                    if (tiempoataque > 0.7f)
                    {
                        ataque = false;
                        tiempoataque = 0;
                    }
                }

                // Approach logic for when the character is free and not charging. If x is past
                // game.xe it snaps to xe - 2; between xe - 1.3 and xe - 0.5 it idles; otherwise it
                // flies right 0.2 per frame. With xe = 10 and x = 9.6, it moves to 9.8 and 10.0,
                // then 10.2 gets snapped to 8. It walks 8.2 to 8.8, where it idles.
                if (ki == false)
                {
                    if (ataque == false && ataque2 == false && ataque3 == false && ataque4 == false && golpeado == false && caido == false)
                    {
                        if (x > game.xe)
                        {
                            transform.position = new Vector3(game.xe - 2f, transform.position.y, transform.position.z);
                        }

                        if (x > game.xe - 1.3f && x < game.xe - 0.5f)
                        {
                            // Reaching the idle band also switches back to camara2 and sets
                            // movecamera2.posicion.
                            anim.CrossFade("ecx.vegeta.gt.2.qc_skeleton|fly_idle");
                            camera3.SetActive(false);
                            camara1.SetActive(false);
                            camara2.SetActive(true);
                            movecamera2.posicion = true;
                            corriendo = false;
                        }
                        else
                        {
                            anim.CrossFade("ecx.vegeta.gt.2.qc_skeleton|fly_forward");
                            transform.position = new Vector3(transform.position.x + 0.2f, transform.position.y, transform.position.z);
                            corriendo = true;
                        }

                    }
                }

                if (ki == true)
                {
                    // The aura lock lasts 0.5 s. Holding C therefore spawns a new aura about every
                    // half second.
                    tiempoki += 1 * Time.deltaTime;
                    if (tiempoki > 0.5f)
                    {
                        ki = false;
                        tiempoki = 0;
                    }
                }

                // Charging with C: game.ki rises by 1 every frame the button is held, without
                // limit. Energy rises by 1 per frame until it reaches 256, keeping
                // barravida2.vida3 in step.
                if (mButtonC.isDown && ataque == false && ataque2 == false && ataque3 == false && ataque4 == false && golpeado == false && caido == false)
                {
                    anim.CrossFade("ecx.vegeta.gt.2.qc_skeleton|fly_powerup_charge");
                    game.ki++;

                    if (ki == false)
                    {
                        ki = true;
                        pecubriendo = Instantiate(ecubriendo, new Vector3(transform.position.x, transform.position.y - 2, -10), ecubriendo.transform.rotation);
                    }
                    if (game.poder < 256)
                    {
                        game.poder++;
                        barravida2.vida3++;
                    }
                }

                // B starts the first combo. No effect object is spawned and no energy is spent.
                if (mButtonB.isDown && ataque == false && ataque2 == false && ataque3 == false && ataque4 == false && golpeado == false && caido == false)
                {

                    game.mensaje = string.Empty;

                    anim.CrossFade("ecx.vegeta.gt.2.qc_skeleton|combo_1");
                    ataque = true;
                    slah = false;
                    
                }
            
                // At exactly 50 energy neither branch runs: the beam needs more than 50, and the
                // warning shows only below 50.
                if (mButtonA.isDown)
                {

                    // The beam requires energy strictly above 50 and no enemy special (enemy to
                    // enemy6 iespecial) in progress.
                    if (ataque == false && ataque2 == false && ataque3 == false && ataque4 == false && golpeado == false && caido == false && game.poder > 50 && enemy.iespecial==false && enemy2.iespecial==false && enemy3.iespecial == false && enemy4.iespecial == false && enemy5.iespecial == false && enemy6.iespecial == false && pespecial==false)
                    {
                        // Switches to camera3 for the beam.
                        camera3.SetActive(true);
                        camara1.SetActive(false);
                        camara2.SetActive(false);

                        // Plays the beam charge clip at 3× speed.
                        anim["ecx.vegeta.gt.2.qc_skeleton|ref_charge_genericbeam"].speed = 3f;
                        anim.CrossFade("ecx.vegeta.gt.2.qc_skeleton|ref_charge_genericbeam");

                        game.mensaje = string.Empty;
                        // The spuño prefab is spawned here, but it is stored in pspatada under the
                        // kick flag, so the kick cleanup timer removes it after 1 s.
                        pspatada = Instantiate(spuño, new Vector3(transform.position.x + 2, transform.position.y, -10), sespada.transform.rotation);
                        bpspatada = true;
                        ataque3 = true;
                        iespecial = true;
                    }
                    if (game.poder < 50)
                    {
                        game.mensaje = "Low Energy for this Attack";
                    }
                }

                // Form change is only possible once more than 1000 ki has been charged with C.
                // From the next frame, this script parks the object because sayayin is no longer
                // 2.
                if (mButtonW.isDown && game.ki>1000)
                {
                    game.xw = transform.position.x;
                    game.sayayin = 3;
                }
                
                // D starts the second combo and spawns the sword sound 2 units ahead; it is
                // cleaned up after 1 s.
                if (mButtonD.isDown && ataque == false && ataque2 == false && ataque3 == false && ataque4 == false && golpeado == false && caido == false)
                {
                    anim.CrossFade("ecx.vegeta.gt.2.qc_skeleton|combo_2");
                    ataque4 = true;
                    game.mensaje = string.Empty;
                    golpe = 2;
                    psespada = Instantiate(sespada, new Vector3(transform.position.x + 2, transform.position.y, -10), sespada.transform.rotation);
                    bsespada = true;
                }
                
                // F has the same energy rule as A, more than 50 to fire and a warning below 50,
                // but does not check the enemy special flags.
                if (mButtonF.isDown)
                {
                    if (ataque == false && ataque2 == false && ataque3 == false && ataque4 == false && golpeado == false && caido == false && game.poder > 50)
                    {
                        anim["ecx.vegeta.gt.2.qc_skeleton|ref_charge_bigbang"].speed = 6f;
                        anim.CrossFade("ecx.vegeta.gt.2.qc_skeleton|ref_charge_bigbang");

                        // The energy effect is spawned 1 unit ahead and half a unit up; the 2 s
                        // ataque2 timer destroys it.
                        pspoder = Instantiate(spoder, new Vector3(transform.position.x + 1, transform.position.y + 0.5f, -10), spoder.transform.rotation);
                        ataque2 = true;
                        golpe = 4;

                        psespada = Instantiate(sespada, new Vector3(transform.position.x + 2, transform.position.y, -10), sespada.transform.rotation);
                        bsespada = true;
                        game.mensaje = string.Empty;
                    }

                    if (game.poder < 50)
                    {
                        game.mensaje = "Low Energy for this Attack";
                    }
                }

                // Blocking opens the 1 s cubrido window. It protects only against melee
                // collisions: projectile and special hits do not check it.
                if (mButtonE.isDown && ataque == false && ataque2 == false && ataque3 == false && ataque4 == false && golpeado == false && caido == false)
                {
                    cubrido = true;
                    anim["ecx.vegeta.gt.2.qc_skeleton|fly_block"].speed = 3f;
                    anim.CrossFade("ecx.vegeta.gt.2.qc_skeleton|fly_block");

                    game.mensaje = string.Empty;
                }
            }

            else
            {
                // Death sequence, repeated each frame while life is at or below zero: the death
                // clip plays and perdio is set. game.anuncio is raised after 0.5 s, and after 1 s
                // scene build index 3 is loaded.
                anim.CrossFade("ecx.vegeta.gt.2.qc_skeleton|die_backwards");
                perdio = true;
                tiempoperder += 1 * Time.deltaTime;

                if (tiempoperder>0.5f && game.anuncio==false)
                {
                    game.anuncio = true;
                }

                if(tiempoperder>1)
                {
                    UnityEngine.SceneManagement.SceneManager.LoadScene(3);
                }

            }
        }
        else
        {
            // Inactive form: moved far back along z.
            transform.position = new Vector3(transform.position.x, transform.position.y, -300);
        }
    }


    /// <summary>
    /// Hits are matched by the other object's exact name, so clones must keep these names. Melee
    /// hits are ignored while knocked down, blocking or firing the A beam. Projectile hits are
    /// ignored only while knocked down or beaming.
    /// </summary>
    void OnCollisionEnter(Collision collision)
    {


        // Melee hit: cancels every attack, starts the 0.3 s stun and spawns blood. Damage by
        // game.enemigo is 3, 3, 4, 5, 8, 12.
        if (collision.gameObject.name == "mano1"&&caido==false && cubrido==false&&ataque3==false)
        {
            game.mensaje = string.Empty;

            ataque = false;
            ataque2 = false;
            ataque3 = false;
            ataque4 = false;
            caido = false;
            anim.CrossFade("ecx.vegeta.gt.2.qc_skeleton|combo_1_hit");
            golpeado = true;
            pSangrepokita = Instantiate(Sangrepokita, new Vector3(transform.position.x, transform.position.y + 1, -10), Sangrepokita.transform.rotation);

            if (game.enemigo == 1)
            {
                game.vida -= 3;
                barravida2.vida -= 3;
            }
            if (game.enemigo == 2)
            {
                game.vida -= 3;
                barravida2.vida -= 3;
            }
            if (game.enemigo == 3)
            {
                game.vida -= 4;
                barravida2.vida -= 4;
            }
            if (game.enemigo == 4)
            {
                game.vida -= 5;
                barravida2.vida -= 5;
            }
            if (game.enemigo == 5)
            {
                game.vida -= 8;
                barravida2.vida -= 8;
            }
            if (game.enemigo == 6)
            {
                game.vida -= 12;
                barravida2.vida -= 12;
            }
        }
        // Same handling and damage table as mano1.
        if (collision.gameObject.name == "mano2" && caido == false && cubrido == false && ataque3 == false)
        {
            game.mensaje = string.Empty;

            ataque = false;
            ataque2 = false;
            ataque3 = false;
            ataque4 = false;
            caido = false;
            anim.CrossFade("ecx.vegeta.gt.2.qc_skeleton|combo_1_hit");
            golpeado = true;
            pSangrepokita = Instantiate(Sangrepokita, new Vector3(transform.position.x, transform.position.y + 1, -10), Sangrepokita.transform.rotation);

            if (game.enemigo == 1)
            {
                game.vida -= 3;
                barravida2.vida -= 3;
            }
            if (game.enemigo == 2)
            {
                game.vida -= 3;
                barravida2.vida -= 3;
            }
            if (game.enemigo == 3)
            {
                game.vida -= 4;
                barravida2.vida -= 4;
            }
            if (game.enemigo == 4)
            {
                game.vida -= 5;
                barravida2.vida -= 5;
            }
            if (game.enemigo == 5)
            {
                game.vida -= 8;
                barravida2.vida -= 8;
            }
            if (game.enemigo == 6)
            {
                game.vida -= 12;
                barravida2.vida -= 12;
            }
        }
        // Kick damage by game.enemigo is 5, 5, 5, 5, 10, 15.
        if (collision.gameObject.name == "pie" && caido == false && cubrido == false && ataque3 == false)
        {
            game.mensaje = string.Empty;
            ataque = false;
            ataque2 = false;
            ataque3 = false;
            ataque4 = false;
            caido = false;
            anim.CrossFade("ecx.vegeta.gt.2.qc_skeleton|combo_1_hit");
            golpeado = true;
            pSangrepokita = Instantiate(Sangrepokita, new Vector3(transform.position.x, transform.position.y + 1, -10), Sangrepokita.transform.rotation);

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
        // Projectile hit: switches to camara1, cancels attacks and stun, knocks down and starts
        // the knockback slide. Damage by game.enemigo is 20, 30, 50, 30, 40, 50.
        if (collision.gameObject.name == "RedPlasmaGunMobile(Clone)" && caido == false&&ataque3==false)
        {
            camera3.SetActive(false);
            camara1.SetActive(true);
            camara2.SetActive(false);
            game.mensaje = string.Empty;

            ataque = false;
            ataque2 = false;
            ataque3 = false;
            ataque4 = false;
            golpeado = false;
            anim.CrossFade("ecx.vegeta.gt.2.qc_skeleton|ref_beam_push");
            caido = true;
            if (game.enemigo == 1)
            {
                game.vida -= 20;
                barravida2.vida -= 20;
            }
            if (game.enemigo == 2)
            {
                game.vida -= 30;
                barravida2.vida -= 30;
            }
            if (game.enemigo == 3)
            {
                game.vida -= 50;
                barravida2.vida -= 50;
            }
            if (game.enemigo == 4)
            {
                game.vida -= 30;
                barravida2.vida -= 30;
            }
            if (game.enemigo == 5)
            {
                game.vida -= 40;
                barravida2.vida -= 40;
            }
            if (game.enemigo == 6)
            {
                game.vida -= 50;
                barravida2.vida -= 50;
            }

            bmover = true;
        }
        // Same handling as the red plasma shot, but enemy 3 deals 40.
        if (collision.gameObject.name == "ElectricBeam(Clone)" && caido == false && ataque3 == false)
        {
            camera3.SetActive(false);
            camara1.SetActive(true);
            camara2.SetActive(false);
            game.mensaje = string.Empty;

            ataque = false;
            ataque2 = false;
            ataque3 = false;
            ataque4 = false;
            golpeado = false;
            anim.CrossFade("ecx.vegeta.gt.2.qc_skeleton|ref_beam_push");
            caido = true;
            if (game.enemigo == 1)
            {
                game.vida -= 20;
                barravida2.vida -= 20;
            }
            if (game.enemigo == 2)
            {
                game.vida -= 30;
                barravida2.vida -= 30;
            }
            if (game.enemigo == 3)
            {
                game.vida -= 40;
                barravida2.vida -= 40;
            }
            if (game.enemigo == 4)
            {
                game.vida -= 30;
                barravida2.vida -= 30;
            }
            if (game.enemigo == 5)
            {
                game.vida -= 40;
                barravida2.vida -= 40;
            }
            if (game.enemigo == 6)
            {
                game.vida -= 50;
                barravida2.vida -= 50;
            }

            bmover = true;
        }
        // Handled the same as the electric beam, with the same damage table.
        if (collision.gameObject.name == "PhotonShotMobile(Clone)" && caido == false && ataque3 == false)
        {
            camera3.SetActive(false);
            camara1.SetActive(true);
            camara2.SetActive(false);
            game.mensaje = string.Empty;

            ataque = false;
            ataque2 = false;
            ataque3 = false;
            ataque4 = false;
            golpeado = false;
            anim.CrossFade("ecx.vegeta.gt.2.qc_skeleton|ref_beam_push");
            caido = true;
            if (game.enemigo == 1)
            {
                game.vida -= 20;
                barravida2.vida -= 20;
            }
            if (game.enemigo == 2)
            {
                game.vida -= 30;
                barravida2.vida -= 30;
            }
            if (game.enemigo == 3)
            {
                game.vida -= 40;
                barravida2.vida -= 40;
            }
            if (game.enemigo == 4)
            {
                game.vida -= 30;
                barravida2.vida -= 30;
            }
            if (game.enemigo == 5)
            {
                game.vida -= 40;
                barravida2.vida -= 40;
            }
            if (game.enemigo == 6)
            {
                game.vida -= 50;
                barravida2.vida -= 50;
            }

            bmover = true;
        }

    }

}
