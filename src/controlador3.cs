/*
 * Drives one player fighter in a Unity fight scene, but only while the shared value game.sayayin
 * equals 3. Update runs a set of timed actions, each a bool flag plus a float counter that grows
 * by Time.deltaTime and clears itself past a threshold. It then walks the fighter toward the enemy
 * position game.xe and reads six on-screen buttons to charge energy, block or start attacks. Enemy
 * limb and beam collisions, and flags raised by the enemy classes, lower life in game.vida and
 * barravida2.vida together by amounts keyed on game.enemigo. When life reaches zero it plays the
 * death animation and loads scene 3.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using FastControls;

/// <summary>
/// Actions are kept apart by one convention: every input check and the approach walk require
/// ataque, ataque2, ataque3, ataque4, golpeado and caido all to be false, so an action must time
/// out before another can start.
/// </summary>
public class controlador3 : MonoBehaviour
{
    /// <summary>
    /// Source of the six buttons resolved in Awake; if it is left unassigned, the button fields
    /// stay null.
    /// </summary>
    public FastControlsRenderer fastControlsRenderer;
    public Animation anim;
    public GameObject camara1;
    public GameObject camara2;
    public GameObject camera3;
    /// <summary>
    /// Effect prefabs for the attacks; each spawned copy is kept in the matching private field so
    /// its timer can destroy it later.
    /// </summary>
    public GameObject sespada;
    public GameObject spuño;
    public GameObject spatada;
    public GameObject spoder;
    public GameObject spoder2;
    public GameObject ecubriendo;
    public GameObject scaido;
    private GameObject psespada;
    private GameObject pspuño;
    private GameObject pspatada;
    private GameObject pspoder;
    private GameObject pspoder2;
    private GameObject pecubriendo;
    private GameObject pcaido;
    private GameObject psla;
    private GameObject pspoder3;
    private GameObject pspoder4;
    private GameObject psla2;
    private Vector2 PosicionInicial;
    [SerializeField]
    private float SwipMinY;
    [SerializeField]
    private float SwipMinX;
    /// <summary>
    /// golpe records a code for the attack last started (2 for the D attack, 4 for the F attack)
    /// and is reset to 1 in Start.
    /// </summary>
    private bool ataque; private float tiempoataque;private int golpe=1;
    /// <summary>
    /// x is rewritten from the transform on every live frame, so other classes can read the
    /// fighter's position through the static without holding a reference.
    /// </summary>
    public static float x=0, y, z;
    private int palomita;
    public GameObject Sangrepokita;
    private GameObject pSangrepokita;
    private GameObject pSangreMucha;
    private GameObject psangremaso;
    private bool golpeado;
    private float tiempogolpeado;
    private float tiempocaido;
    private bool caido;
    private bool corriendo;
    private bool cubriendo; private bool cubrido; private float tiemposonidos;
    private bool bsespada, bspuño, bpspatada; private float tiempopoder,tiempoperder;
    /// <summary>
    /// pespecial and iespecial are static so enemy classes can see them; iespecial stays true from
    /// the start of the A special until its 0.81 s timeline ends.
    /// </summary>
    public static bool perdio,pespecial; private bool slah,slah2; private float tiempogolpe, tiempogolpe2; private bool ataque2,ataque3,ataque4;
      private float tiempoa1,tiempoa2,tiempoa3,tiempoa4; private bool sl,sl2;private bool bmover;
    private float tiempomover; private bool sncaido; public static bool iespecial;
    /// <summary>
    /// Filled only in Awake and read every frame in Update without null checks.
    /// </summary>
    private FastControls.Button mButtonA, mButtonB, mButtonC, mButtonD, mButtonE, mButtonF;
    private bool ps2, ps3; private float tiempocubrio; private bool ganado; private bool poderlanzado;
    private bool ki; private float tiempoki; private bool activado;
    /// <summary>
    /// Resolves the buttons by name before any Start runs; Update reads them directly, so the
    /// renderer and all six named buttons must exist or the input checks throw a
    /// NullReferenceException.
    /// </summary>
    void Awake()
    {
        if (this.fastControlsRenderer != null)
        {
            mButtonA = fastControlsRenderer.GetButtonByName("ButtonA");
            mButtonB = fastControlsRenderer.GetButtonByName("ButtonB");
            mButtonC = fastControlsRenderer.GetButtonByName("ButtonC");
            mButtonD = fastControlsRenderer.GetButtonByName("ButtonD");
            mButtonE = fastControlsRenderer.GetButtonByName("ButtonE");
            mButtonF = fastControlsRenderer.GetButtonByName("ButtonF");
        }
    }
    /// <summary>
    /// Returns every timer and flag to its idle value and refills life to 300 and energy to 256,
    /// mirroring both into barravida2 so the bars match game. bmover starts true, so the fighter
    /// slides backward for the first second of the scene. Camera 2 becomes the active view.
    /// </summary>
    void Start()
    {
        camera3.SetActive(false); camara1.SetActive(false); camara2.SetActive(true);
        ki = false; tiempoki = 0; pespecial = false;iespecial = false;
        poderlanzado = false;
        ps2 = false; ps3 = false;
        game.cadena = "";
        ganado = false;
        tiempocubrio = 0;
        sncaido = false;
        bmover = true;
        tiempomover = 0;
        tiempogolpe2 = 0; slah2 = false; sl2 = false; sl = false;
        ataque = false; ataque2 = false; ataque3 = false; ataque4 = false; pespecial = false;
    // barravida2 keeps its own copies of life and energy; every change below is applied to game
    // and barravida2 together to keep them equal.
    barravida2.vida = 300;barravida2.vida2 = 0;barravida2.vida3 = 256;barravida2.vidadec = 0;
        corriendo = false; golpe = 1; 
        caido = false;
        golpeado = false;
        cubriendo = false; cubrido = false;
        tiempoperder = 0;
        game.vida = 300; game.poder = 256;
        tiemposonidos = 0;
        tiempopoder = 0;
        tiempocaido = 0;
        tiempogolpeado = 0;
        tiempoataque = 0;
        perdio = false;
    }
    void Update()
    {
        // After a loss the fighter is pushed to z = -50 on every frame, before the sayayin check,
        // so it stays out of the fight plane even when the rest of Update is skipped.
        if (perdio) { transform.position = new Vector3(transform.position.x, transform.position.y, -50); }
    // Runs once per instance, because activado is set here and never cleared: on the first frame
    // sayayin reads 3, life is refilled, the fighter is placed at game.xw on z = -10 and
    // game.activasayayin is cleared.
    if (game.sayayin == 3 && !activado) {
            game.vida = 300;barravida2.vida = 300;transform.position = new Vector3(game.xw, transform.position.y, -10);game.activasayayin = false;activado = true;
        }
        if(game.sayayin==3){
        if (game.vida > 0)
        {
            // Read at the top of the frame; every later test in this frame compares against this
            // value, not against the transform after it moves.
            x = transform.position.x;game.xw = transform.position.x;
            // bspuño, bsespada and bpspatada all advance the one counter tiemposonidos; whichever
            // flag sees it pass 1 s destroys its spawned copy and zeroes the counter.
            if (bspuño) { 
                tiemposonidos = tiemposonidos + 1 * Time.deltaTime;
                if (tiemposonidos > 1)
                {
                    Destroy(pspuño );
                    bspuño = false; tiemposonidos = 0;
                }
            }
            // cubrido stays true until tiempocubrio passes 1 s; while it is set, limb hits in
            // OnCollisionEnter are ignored, though beams still land.
            if (cubrido)
            {
                tiempocubrio = tiempocubrio+1 * Time.deltaTime;
                if(tiempocubrio > 1)
                {
                    cubrido = false;tiempocubrio = 0;
                }
            }
            if (bsespada) { 
                tiemposonidos = tiemposonidos + 1 * Time.deltaTime;
                if (tiemposonidos > 1)
                {
                    Destroy(psespada );
                    bsespada = false; tiemposonidos = 0;
                }
            }
            // After 0.2 s in this window sl is raised; past 1 s the window and its flags are
            // cleared.
            if (slah2)
            {
                tiempogolpe2 = tiempogolpe2 + 1 * Time.deltaTime;
                if(tiempogolpe2 > 0.2f && !sl2)
                {
                    sl = true;
                }
                if (tiempogolpe2 > 1)
                {
                    tiempogolpe2 = 0;slah2 = false;sl2 = false;
                }
            }
            // Same window shape: sl is raised after 0.2 s, and all three values are reset after 1
            // s.
            if (slah)
            {
                tiempogolpe = tiempogolpe + 1 * Time.deltaTime;
                if (tiempogolpe > 0.2f && !sl)
                {
                    sl = true;
                }
                if (tiempogolpe > 1)
                {
                    tiempogolpe = 0; slah = false; sl = false;
                }
            }
            
            if (bpspatada) { 
                tiemposonidos = tiemposonidos + 1 * Time.deltaTime;
                if (tiemposonidos > 1)
                {
                    Destroy(pspatada);
                    bpspatada = false; tiemposonidos = 0;
                }
            }
            // Any of the six enemy classes can raise its static pespecial. Damage comes from
            // game.enemigo (25 for 1 rising to 70 for 6, none outside 1–6), the fighter falls, and
            // all six flags are cleared so that one special is counted once.
            if (enemy.pespecial||enemy2.pespecial||enemy3.pespecial||enemy4.pespecial||enemy5.pespecial||enemy6.pespecial)
            {
                if (game.enemigo == 1) { game.vida -= 25;barravida2.vida -= 25; }
                if (game.enemigo == 2) { game.vida -= 35;barravida2.vida -= 35; }
                if (game.enemigo == 3) { game.vida -= 40;barravida2.vida -= 40; }
                if (game.enemigo == 4) { game.vida -= 60;barravida2.vida -= 60; }
                if (game.enemigo == 5) { game.vida -= 60;barravida2.vida -= 60; }
                if (game.enemigo == 6) { game.vida -= 70;barravida2.vida -= 70; }
                anim.CrossFade("ecx.vegeta.gt.4.qc_skeleton|lay_ground_recover");
                caido = true;
                enemy.pespecial = false;
                enemy2.pespecial = false;
                enemy3.pespecial = false;
                enemy4.pespecial = false;
                enemy5.pespecial = false;
                enemy6.pespecial = false;
            }
            // Knockback: for 1 s the fighter moves 0.4 units left per frame while x is above -41.
            // The distance depends on frame rate; at 60 frames per second it is about 24 units.
            if (bmover)
            {
                tiempomover = tiempomover + 1 * Time.deltaTime;
                if(x > -41)
                {
                    transform.position = new Vector3(transform.position.x-0.4f, transform.position.y,transform.position.z);
                }
                if (tiempomover > 1)
                {
                    bmover = false;
                    tiempomover = 0;
                }
            }
            // Fall timeline: at 1.2 s one scaido copy spawns 2 units ahead, and sncaido stops
            // repeats; at 1.7 s it is destroyed, every enemy's iespecial is cleared so they may
            // start specials again, and the fighter leaves both the fallen and the hit state.
            if (caido)
            {
                tiempocaido = tiempocaido + 1 * Time.deltaTime;
                if(tiempocaido > 1.2f && !sncaido)
                {
                    pcaido = Instantiate(scaido, new Vector3(transform.position.x+2, transform.position.y, -10), sespada.transform.rotation);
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
            // A limb hit stuns for 0.3 s, which blocks inputs and the approach walk.
            if (golpeado)
            {
                tiempogolpeado = tiempogolpeado + 1 * Time.deltaTime;
                if (tiempogolpeado > 0.3f)
                {
                    golpeado = false; tiempogolpeado = 0;
                }

            }
            // F attack timeline: at 0.5 s energy drops by 50 once, guarded by poderlanzado, and
            // the shared sound timer flag is raised again; at 2 s the spoder copy is destroyed and
            // the attack ends. Example: starting at poder 120 leaves 70.
            if (ataque2)
            {
                tiempoa2 = tiempoa2 + 1 * Time.deltaTime;
                if(tiempoa2 >  0.5f && !poderlanzado)
                {
                    bpspatada = true;
                    game.poder -= 50;barravida2.vida3 -= 50;
                    poderlanzado = true;
                }
                if (tiempoa2 > 2)
                {
                    Destroy(pspoder );
                    ataque2 = false; tiempoa2 = 0;poderlanzado = false;
                }
            }
            // A special timeline: at 0.4 s the spoder2 beam spawns 1 unit ahead and 0.5 up, 150
            // energy is spent and col.caida is set; at 0.81 s the special ends and iespecial is
            // cleared. Example: poder 200 leaves 50. While ataque3 is true, OnCollisionEnter
            // ignores every hit.
            if (ataque3)
            {
                tiempoa3 = tiempoa3+1 * Time.deltaTime;
                if(tiempoa3 > 0.1f && !ps2)
                {
                    ps2 = true;
                }
                if(tiempoa3 > 0.4f && !ps3)
                {
                    pspoder2 = Instantiate(spoder2, new Vector3(transform.position.x+1, transform.position.y+0.5f, -10), spoder2.transform.rotation);
                    game.poder -= 150;barravida2.vida3 -= 150;
                    ps3 = true;
                    col.caida = true;
                }
                if (tiempoa3 > 0.81f)
                {
                    ataque3 = false;tiempoa3 = 0;ps2 = false;ps3=false;iespecial = false;
                }
            }
            // The D attack holds for 1 s.
            if (ataque4)
            {
                tiempoa4 = tiempoa4+1 * Time.deltaTime;
                if (tiempoa4 > 1)
                {
                    ataque4 = false; tiempoa4 = 0;
                }
            }
            // The B combo holds for 0.7 s.
            if (ataque)
            {
                tiempoataque = tiempoataque + 1 * Time.deltaTime;
                if (tiempoataque > 0.7f)
                {
                    ataque = false; tiempoataque = 0;
                }               
            }

            // The walk toward the enemy runs only while idle. An x beyond game.xe snaps the
            // fighter to xe - 2. Inside the band from xe - 1.3 to xe - 0.5 it idles on camera 2;
            // otherwise it moves 0.2 right per frame. With xe = 10 and x = 10.5, it snaps to 8.0,
            // but the band test still sees 10.5, so the same frame adds 0.2. Later frames give
            // 8.4, 8.6 and 8.8, where it idles.
            if (!ki && !ataque && !ataque2 && !ataque3 && !ataque4 && !golpeado && !caido)
            {
                if(x > game.xe)
                {
                    transform.position = new Vector3(game.xe - 2, transform.position.y, transform.position.z);
                }
                if(x> game.xe - 1.3f && x< game.xe - 0.5f)
                {
                    anim.CrossFade("ecx.vegeta.gt.4.qc_skeleton|fly_idle");
                    camera3.SetActive(false);camara1.SetActive(false);camara2.SetActive(true);movecamera2.posicion = true;
                    corriendo = false;
                }
                else
                {
                    anim.CrossFade("ecx.vegeta.gt.4.qc_skeleton|fly_forward");
                    transform.position = new Vector3(transform.position.x+0.2f, transform.position.y, transform.position.z);
                    corriendo = true;
                }           
            }
            // ki marks a 0.5 s charge window; while it is true, the approach walk stops and no
            // second aura copy is spawned.
            if (ki)
            {
                tiempoki = tiempoki+1 * Time.deltaTime;
                if (tiempoki > 0.5f)
                {
                    ki = false;tiempoki = 0;
                }
            }


            // Energy rises by 1 on each frame the button reads down, capped at 256, with no
            // deltaTime scaling, so the fill speed follows frame rate; from 100, 60 such frames
            // give 160.
            if (mButtonC.isDown && !ataque && !ataque2 && !ataque3 && !ataque4 && !golpeado && !caido)
            {
                anim.CrossFade("ecx.vegeta.gt.4.qc_skeleton|fly_powerup_charge");
                if (!ki)
                {
                    ki = true;
                    pecubriendo = Instantiate(ecubriendo, new Vector3(transform.position.x, transform.position.y - 2, -10), ecubriendo.transform.rotation);
                }
                if(game.poder < 256)
                {
                    game.poder++;barravida2.vida3++;
                }
            }
            


            // B starts the 0.7 s combo_1 and clears any low-energy message.
            if (mButtonB.isDown && !ataque && !ataque2 && !ataque3 && !ataque4 && !golpeado && !caido)
            {
                game.mensaje = ""; anim.CrossFade("ecx.vegeta.gt.4.qc_skeleton|combo_1");ataque = true; slah = false;
            }
            if (mButtonA.isDown)
            {
                // The special is refused while any enemy, enemy to enemy6, has a special in
                // progress, or while this fighter's own pespecial is set.
                if (!ataque && !ataque2 && !ataque3 && !ataque4 && !golpeado && !caido && game.poder > 150 && !enemy.iespecial && !enemy2.iespecial && !enemy3.iespecial && !enemy4.iespecial && !enemy5.iespecial && !enemy6.iespecial && !pespecial)
                {
                    camera3.SetActive(true);camara1.SetActive(false);camara2.SetActive(false);
                    anim["ecx.vegeta.gt.4.qc_skeleton|ref_charge_genericbeam"].speed = 3;
                    anim.CrossFade("ecx.vegeta.gt.4.qc_skeleton|ref_charge_genericbeam");
                    game.mensaje = "";
                    pspatada = Instantiate(spuño, new Vector3(transform.position.x+2, transform.position.y, -10), sespada.transform.rotation);
                    bpspatada = true;
                    ataque3 = true;
                    iespecial = true;

                }
                // The message is shown only when energy is strictly below 150, the special's cost.
                // At exactly 150 neither branch acts, so the attack quietly does nothing.
                if (game.poder < 150)
                {
                    game.mensaje = "Low Energy for this Attack";
                }
              }
            // D plays combo_2 and spawns sespada 2 units ahead, which restarts its 1 s sound
            // timer.
            if (mButtonD.isDown && !ataque && !ataque2 && !ataque3 && !ataque4 && !golpeado && !caido)
            {
                anim.CrossFade("ecx.vegeta.gt.4.qc_skeleton|combo_2");
                ataque4 = true;
                game.mensaje = "";
                golpe = 2;
                psespada = Instantiate(sespada, new Vector3(transform.position.x+2, transform.position.y, -10), sespada.transform.rotation);
                bsespada = true;
            }
            // F requires poder above 50; the energy is taken 0.5 s into the attack, not here.
            // Below 50 the message shows, and at exactly 50 neither branch acts.
            if (mButtonF.isDown)
            {
                if (!ataque && !ataque2 && !ataque3 && !ataque4 && !golpeado && !caido && game.poder > 50)
                {
                    anim["ecx.vegeta.gt.4.qc_skeleton|ref_charge_bigbang"].speed = 6;
                    anim.CrossFade("ecx.vegeta.gt.4.qc_skeleton|ref_charge_bigbang");
                    pspoder = Instantiate(spoder, new Vector3(transform.position.x + 1, transform.position.y + 0.5f, -10), spoder.transform.rotation);
                    ataque2 = true; golpe = 4; 
                    psespada = Instantiate(sespada, new Vector3(transform.position.x+2, transform.position.y, -10), sespada.transform.rotation);
                    bsespada = true;
                    game.mensaje = "";
                }
                if (game.poder < 50)
                {
                    game.mensaje = "Low Energy for this Attack";
                }
            }

            // E only raises cubrido and plays a 3× fly_block; it sets no attack flag, so the other
            // inputs stay available while blocking.
            if (mButtonE.isDown && !ataque && !ataque2 && !ataque3 && !ataque4 && !golpeado && !caido)
            {
                cubrido = true;anim["ecx.vegeta.gt.4.qc_skeleton|fly_block"].speed = 3;
                anim.CrossFade("ecx.vegeta.gt.4.qc_skeleton|fly_block");
                game.mensaje = "";
            }


        }
        else
        {
            // This runs each frame once life is at or below zero: perdio is set, game.anuncio is
            // raised after 0.5 s, and scene index 3 is loaded after 1 s.
            anim.CrossFade("ecx.vegeta.gt.4.qc_skeleton|die_backwards"); perdio = true;
            tiempoperder = tiempoperder + 1 * Time.deltaTime;
            if(tiempoperder > 0.5f && !game.anuncio)
            {
                game.anuncio = true;
            }
            if (tiempoperder > 1)
            {
                SceneManager.LoadScene(3);
            }
        }
        
    }       
    }

    /// <summary>
    /// Hits are matched by the colliding object's name. Limb hits (mano1, mano2, pie) are ignored
    /// while fallen, blocking or in the A special; they cancel any attack, stun for 0.3 s and spawn
    /// blood 1 unit above. Beams ignore blocking: they switch to camera 1, knock the fighter down
    /// and start the bmover knockback.
    /// </summary>
    private void OnCollisionEnter(Collision collision)
    {

        if (collision.gameObject.name == "mano1" && !caido && !cubrido && !ataque3)
        {
            game.mensaje = "";
            ataque = false;
            ataque2 = false;
            ataque3 = false;
            ataque4 = false;
            caido = false;
            anim.CrossFade("ecx.vegeta.gt.4.qc_skeleton|combo_1_hit");
            golpeado = true;

            pSangrepokita = Instantiate(Sangrepokita, new Vector3(transform.position.x, transform.position.y + 1, -10), Sangrepokita.transform.rotation);
            // Hand damage rises from 2 for enemy 1 to 8 for enemy 6; there is no damage when
            // game.enemigo is outside 1–6.
            if (game.enemigo == 1) { game.vida -= 2; barravida2.vida -= 2; }
            if (game.enemigo == 2) { game.vida -= 2; barravida2.vida -= 2; }
            if (game.enemigo == 3) { game.vida -= 3; barravida2.vida -= 3; }
            if (game.enemigo == 4) { game.vida -= 3; barravida2.vida -= 3; }
            if (game.enemigo == 5) { game.vida -= 5; barravida2.vida -= 5; }
            if (game.enemigo == 6) { game.vida -= 8; barravida2.vida -= 8; }
        }
        if (collision.gameObject.name == "mano2" && !caido && !cubrido && !ataque3)
        {
            game.mensaje = "";
            ataque = false;
            ataque2 = false;
            ataque3 = false;
            ataque4 = false;
            caido = false;
            anim.CrossFade("ecx.vegeta.gt.4.qc_skeleton|combo_1_hit");
            golpeado = true;

            pSangrepokita = Instantiate(Sangrepokita, new Vector3(transform.position.x, transform.position.y + 1, -10), Sangrepokita.transform.rotation);
            if (game.enemigo == 1) { game.vida -= 2; barravida2.vida -= 2; }
            if (game.enemigo == 2) { game.vida -= 2; barravida2.vida -= 2; }
            if (game.enemigo == 3) { game.vida -= 3; barravida2.vida -= 3; }
            if (game.enemigo == 4) { game.vida -= 3; barravida2.vida -= 3; }
            if (game.enemigo == 5) { game.vida -= 5; barravida2.vida -= 5; }
            if (game.enemigo == 6) { game.vida -= 8; barravida2.vida -= 8; }
        }
        if (collision.gameObject.name == "pie" && !caido && !cubrido && !ataque3)
        {
            game.mensaje = "";
            ataque = false;
            ataque2 = false;
            ataque3 = false;
            ataque4 = false;
            caido = false;
            anim.CrossFade("ecx.vegeta.gt.4.qc_skeleton|combo_1_hit");
            golpeado = true;

            pSangrepokita = Instantiate(Sangrepokita, new Vector3(transform.position.x, transform.position.y + 1, -10), Sangrepokita.transform.rotation);
            // Kick damage is 5 for enemies 1–4, 10 for enemy 5 and 15 for enemy 6.
            if (game.enemigo == 1) { game.vida -= 5; barravida2.vida -= 5; }
            if (game.enemigo == 2) { game.vida -= 5; barravida2.vida -= 5; }
            if (game.enemigo == 3) { game.vida -= 5; barravida2.vida -= 5; }
            if (game.enemigo == 4) { game.vida -= 5; barravida2.vida -= 5; }
            if (game.enemigo == 5) { game.vida -= 10; barravida2.vida -= 10; }
            if (game.enemigo == 6) { game.vida -= 15; barravida2.vida -= 15; }
        }
        // Plasma damage by enemy is 20, 30, 50, 30, 40 and 50, so enemy 3 takes 50 here against 40
        // from the other two beams.
        if (collision.gameObject.name == "RedPlasmaGunMobile(Clone)" && !caido && !ataque3)
        {
            camera3.SetActive(false);camara1.SetActive(true);camara2.SetActive(false);
           
                game.mensaje = ""; ataque = false;
            ataque2 = false;
            ataque3 = false;
            ataque4 = false;
            golpeado = false;
            anim.CrossFade("ecx.vegeta.gt.4.qc_skeleton|ref_beam_push");
            caido = true;
            if (game.enemigo == 1) { game.vida -= 20; barravida2.vida -= 20; }
            if (game.enemigo == 2) { game.vida -= 30; barravida2.vida -=30; }
            if (game.enemigo == 3) { game.vida -= 50; barravida2.vida -= 50; }
            if (game.enemigo == 4) { game.vida -= 30; barravida2.vida -= 30; }
            if (game.enemigo == 5) { game.vida -= 40; barravida2.vida -= 40; }
            if (game.enemigo == 6) { game.vida -= 50; barravida2.vida -= 50; }
            bmover = true;
        }
        // Same knockdown as the plasma beam, with enemy 3 taking 40.
        if (collision.gameObject.name == "ElectricBeam(Clone)" && !caido && !ataque3)
        {
            camera3.SetActive(false); camara1.SetActive(true); camara2.SetActive(false);
            game.mensaje = ""; ataque = false;
            ataque2 = false;
            ataque3 = false;
            ataque4 = false;
            golpeado = false;
            anim.CrossFade("ecx.vegeta.gt.4.qc_skeleton|ref_beam_push");
            caido = true;
            if (game.enemigo == 1) { game.vida -= 20; barravida2.vida -= 20; }
            if (game.enemigo == 2) { game.vida -= 30; barravida2.vida -= 30; }
            if (game.enemigo == 3) { game.vida -= 40; barravida2.vida -= 40; }
            if (game.enemigo == 4) { game.vida -= 30; barravida2.vida -= 30; }
            if (game.enemigo == 5) { game.vida -= 40; barravida2.vida -= 40; }
            if (game.enemigo == 6) { game.vida -= 50; barravida2.vida -= 50; }
            bmover = true;
        }
        // Same values as the electric beam: 20, 30, 40, 30, 40 and 50 for enemies 1 to 6.
        if (collision.gameObject.name == "PhotonShotMobile(Clone)" && !caido && !ataque3)
        {
            camera3.SetActive(false); camara1.SetActive(true); camara2.SetActive(false);
            game.mensaje = ""; ataque = false;
            ataque2 = false;
            ataque3 = false;
            ataque4 = false;
            golpeado = false;
            anim.CrossFade("ecx.vegeta.gt.4.qc_skeleton|ref_beam_push");
            caido = true;
            if (game.enemigo == 1) { game.vida -= 20; barravida2.vida -= 20; }
            if (game.enemigo == 2) { game.vida -= 30; barravida2.vida -= 30; }
            if (game.enemigo == 3) { game.vida -= 40; barravida2.vida -= 40; }
            if (game.enemigo == 4) { game.vida -= 30; barravida2.vida -= 30; }
            if (game.enemigo == 5) { game.vida -= 40; barravida2.vida -= 40; }
            if (game.enemigo == 6) { game.vida -= 50; barravida2.vida -= 50; }
            bmover = true;
        }

    }

}
