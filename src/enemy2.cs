/*
 * Runs the second opponent of a fight, which is active only while the shared game.enemigo equals
 * 2. Update moves the enemy toward game.xw and rolls a random action whenever it is idle. It also
 * counts down the timers that end attack, stagger, fall and guard states, and destroys spawned
 * effect instances after their delays. OnCollisionEnter reads hits by object name and sets flags
 * and damage, which later Update frames act on. Health vida and energy poder are mirrored into the
 * shared barravida2 counters. Once vida drops under 100, Update plays a two-second power-up, parks
 * the object at z = -300 and sets game.enemigo to 3.
 */
using UnityEngine; 

public class enemy2 : MonoBehaviour {
   /// <summary>
   /// Health starts at 300. Every loss also adds the same amount to barravida2.vida2, so that
   /// counter holds the total damage taken. When vida falls below 100, the power-up sequence
   /// starts.
   /// </summary>
   private float vida = 300.0f;
   /// <summary>
   /// Energy is capped at 256. Spending it adds the cost to barravida2.vida9 and regaining it
   /// subtracts, so vida9 holds the energy missing from the cap.
   /// </summary>
   private float poder = 256.0f;
   /// <summary>
   /// Holds the instance spawned from evol at the start of the power-up sequence.
   /// </summary>
   private GameObject evoluc;
   public GameObject evol;
   public Animation anim;
   public GameObject camara1;
   public GameObject camara2;
   public GameObject camara3;
   /// <summary>
   /// Prefabs for sound and effect objects. The matching private p-prefixed fields hold the spawned
   /// instances, so the timers in Update can Destroy them later.
   /// </summary>
   public GameObject sespada;
   public GameObject spuño;
   public GameObject spatada;
   public GameObject spoder;
   public GameObject spoder2;
   public GameObject scaido;
   public GameObject sla;
   public GameObject spoder4;
   private GameObject psespada;
   private GameObject pspuño;
   private GameObject pspatada;
   private GameObject pspoder;
   private GameObject pspoder2;
   private GameObject pspoder4;
   private GameObject pcaido;
   private GameObject psla;
   public GameObject Sangrepokita;
   private GameObject pSangrepokita;
   private bool golpeado;
   private float tiempogolpeado;
   private float tiempocaido;
   private bool caido;
   /// <summary>
   /// Position published each frame for other scripts to read. It is written after this frame's
   /// movement.
   /// </summary>
   static public float x;
   static public float y;
   static public float z;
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
   /// Set by a beam or ball hit. Update then pushes the enemy back for one second and may
   /// counterattack.
   /// </summary>
   static public bool bmover;
   private float tiempogolpe;
   private bool dpoder;
   private float tdpoder;
   private bool izq;
   /// <summary>
   /// Set true when the enemy leaves after the power-up sequence.
   /// </summary>
   static public bool perdio;
   /// <summary>
   /// Set by a foot contact and consumed on the next Update. Each contact applies at most one extra
   /// hit.
   /// </summary>
   static public bool golpeextra = false;
   private bool energia;
   private float tiempoenergia;
   private float tiempoespb;
   /// <summary>
   /// Set when the spoder2 special fires. In this class only Start clears it. While it is true, the
   /// combo choice in the action roll is skipped.
   /// </summary>
   static public bool pespecial;
   private bool ganado;
   private bool ataque2;
   private bool ataque3;
   private bool ataque4;
   private float tiempoa2;
   private float tiempoa3;
   private float tiempoa4;
   private bool actip2;
   /// <summary>
   /// True from the start of combo_1 until its 1.2 s timer ends. While it is true, right-hand, beam
   /// and ball collisions are ignored.
   /// </summary>
   static public bool iespecial;
   private float tiempopoder;
   /// <summary>
   /// Guard window. While it is set, a hand hit that the random roll would block lands as a normal
   /// hit instead.
   /// </summary>
   private bool cubrido;
   private float tiempocubrido;
   private bool activado;
   private bool evoluciona;
   /// <summary>
   /// Resets every flag and timer and the shared barravida2 counters to a fresh fight with full
   /// health and full energy. It also shows only camara2.
   /// </summary>
   void Start () {
   
   evoluciona = false;     

   dpoder = false;
   tdpoder = 0.0f;
   tiempocubrido = 0.0f;
   cubrido = false;
   activado = false;
   poder = 256.0f;
   tiempopoder = 0.0f;
   iespecial = false;    
   golpeextra = false;
   actip2 = false;
   ataque2 = false;
   ataque3 = false;
   ataque4 = false;
   tiempoa2 = 0.0f;
   tiempoa3 = 0.0f;
   tiempoa4 = 0.0f;
   ganado = false;    
   tiempoespb = 0.0f;
   camara1.SetActive(false);
   camara3.SetActive(false);
   camara2.SetActive(true);
   pespecial = false;
   tiempomover = 0;
   bmover = false;
   energia = false;
   tiempoenergia = 0.0f;
   slah = false;
   tiempogolpe = 0.0f;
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
   game.cadena = "";
   vida = 300.0f;
    tiempoparado = 0.0f;
    tiemposonidos = 0.0f;
    tiempoaccion = 0.0f;
    tiempocaido = 0.0f;
    tiempogolpeado = 0.0f;
    tiempoperder = 0.0f;
    perdio = false;
   }
   
   void Update () {
   // When enemy 1 or 3 is active, this enemy is parked at z = -300, away from the fighting plane
   // at z = -10.
   if (game.enemigo == 1){
   transform.position = new Vector3(transform.position.x,transform.position.y,-300);
   }
   if (game.enemigo == 3){
   transform.position = new Vector3(transform.position.x,transform.position.y,-300);
   }
   // Places the enemy once, at game.xe on z = -10, when it is activated. The activado flag stops
   // this from repeating on later frames.
   if (game.activaenemigo && !activado && game.enemigo == 2){
   transform.position = new Vector3(game.xe,transform.position.y,-10);
   	barravida2.vida2 = 0;
   activado = true;
   }
   if (game.enemigo == 2){
			if (evoluciona == false){    
		   // Once the flag is set, the rest of this frame still runs. Every later frame takes the
		   // power-up branch instead.
		   if (vida < 100.0f){
		   evoluciona = true;
		   }
x = transform.position.x;
game.xe = transform.position.x;
if (bspuño){
// tiemposonidos is one timer shared by the punch, sword and kick blocks. When several are pending,
// each adds deltaTime, and the first to pass 1.0 resets it for all of them.
tiemposonidos += 1.0f * Time.deltaTime;
if (tiemposonidos > 1.0f){
Destroy(pspuño);
bspuño = false;
tiemposonidos = 0.0f;
}
}
// Regains 50 energy every 5 seconds while poder is under 256. The step stops at the cap: 250
// becomes 256.
tiempopoder += 1.0f * Time.deltaTime;
if (tiempopoder > 5.0f && poder <256.0f){
poder += 50.0f;
	barravida2.vida9 -= 50;
if (poder > 256.0f){ barravida2.vida9 += poder - 256.0f; poder = 256.0f; }
tiempopoder = 0.0f;
}
   // A special move reported by any of the three controller scripts switches to camara3 and costs
   // 50 health. It also knocks the enemy down and spawns blood at z = 11.33. The three flags are
   // cleared so the hit applies only once.
   if (controlador.pespecial || controlador2.pespecial || controlador3.pespecial){
   	   camara1.SetActive(false);
   	   camara3.SetActive(true);
	   camara2.SetActive(false);
   		  vida = vida - 50.0f;
   		  barravida2.vida2 += 50;
   		  // The clip prefix is chosen by game.nivel 1 to 3. Any other level leaves the current
   		  // animation playing.
   		  if (game.nivel == 1){	
   		  anim.CrossFade ("frieza2.qc_skeleton|back_flip");
   		  }
   		  if (game.nivel == 2){	
   		  anim.CrossFade ("cell2.qc_skeleton|back_flip");
   		  }
   		  if (game.nivel == 3){	
   		  anim.CrossFade ("evilbuu.qc_skeleton|back_flip");
   		  }
   				  caido = true;
   		  
   		  pSangrepokita = Instantiate (Sangrepokita, new Vector3(transform.position.x,transform.position.y + 1,11.33f), Sangrepokita.transform.rotation);
   		  controlador.pespecial = false;
   		  controlador2.pespecial = false;
   		  controlador3.pespecial = false;
   }
   // This runs after a beam or ball hit. It pushes the enemy 0.4 per frame toward +x, up to x =
   // 43, for one second. It then counterattacks with a 50% chance, if poder is over 50.
   if (bmover){
   tiempomover += 1.0f * Time.deltaTime;
   if (x < 43.0f){
   transform.position = new Vector3(transform.position.x + 0.4f,transform.position.y,transform.position.z);
   }
   if (tiempomover > 1.0f){
   // Example: a roll of 0.3 with poder 120 counterattacks and leaves poder at 70. A roll of 0.6
   // does nothing.
   accion = Random.value;	
                if (accion < .5 && poder > 50.0f){
if (game.nivel == 1){	
 anim.CrossFade ("frieza2.qc_skeleton|left_medium_attack1");
}
if (game.nivel == 2){	
 anim.CrossFade ("cell2.qc_skeleton|left_medium_attack1");
}
if (game.nivel == 3){	
 anim.CrossFade ("evilbuu.qc_skeleton|left_medium_attack1");
}
      // Same as the medium attack in the action roll, except that the energy effect spawns 0.2
      // above the enemy instead of 0.5.
      pspatada = Instantiate (spatada, new Vector3(transform.position.x - 2.0f,transform.position.y,-10.0f), sespada.transform.rotation);
      pspoder = Instantiate (spoder, new Vector3(transform.position.x - 1.0f,transform.position.y + 0.2f,-10.0f), spoder.transform.rotation);
      dpoder = true;         
			   ataque2 = true;	   
			   slah = false;
			   bpspatada = true;  
			   poder = poder - 50.0f; 
			   barravida2.vida9 += 50;
			   }
			   // Cleared whether or not the counterattack fired, so each push-back ends after one
			   // roll.
			   bmover = false;
			   tiempomover = 0.0f;
			   }
			   }
// The extra kick costs 10 health only when the enemy is not down. The flag is cleared in either
// case.
if (golpeextra){
if (caido == false){
ataque = false;	              
               ataque2 = false;
               ataque3 = false;  
               ataque4 = false;    
               parado = false;
corriendo = false;
caido = false;
if (game.nivel == 1){	
anim.CrossFade ("frieza2.qc_skeleton|left_strong_attack1_hit");
}
if (game.nivel == 2){	
anim.CrossFade ("cell2.qc_skeleton|left_strong_attack1_hit");
}
if (game.nivel == 3){	
anim.CrossFade ("evilbuu.qc_skeleton|left_strong_attack1_hit");
}
   golpeado = true;
   vida = vida - 10.0f; 
 barravida2.vida2 += 10;
pSangrepokita = Instantiate (Sangrepokita, new Vector3(transform.position.x,transform.position.y + 1,-10.0f), Sangrepokita.transform.rotation);
}
golpeextra = false;
}
// The spoder effect instance is destroyed 5 s after it is spawned.
if (dpoder){
tdpoder += 1.0f * Time.deltaTime;
if (tdpoder > 5.0f){
Destroy(pspoder);
dpoder = false;
tdpoder = 0.0f;
}
}
// Guarding ends after 1.5 s, which lets the next hand hit be blocked again.
if (cubrido){
tiempocubrido += 1.0f * Time.deltaTime;
if (tiempocubrido > 1.5f){
cubrido = false;
tiempocubrido = 0.0f;
}
}
if (bsespada){
tiemposonidos += 1.0f * Time.deltaTime;
if (tiemposonidos > 1.0f){
Destroy(psespada);
bsespada = false;
tiemposonidos = 0.0f;
}
}
if (bpspatada){
tiemposonidos += 1.0f * Time.deltaTime;
if (tiemposonidos > 1.0f){
Destroy(pspatada);
bpspatada = false;
tiemposonidos = 0.0f;
}
}
if (energia){
tiempoenergia += 1.0f * Time.deltaTime;
if (tiempoenergia > 3.0f){
energia = false;
tiempoenergia = 0.0f;
}
}
// The slash effect spawns 1.2 s after a kick unless the enemy is down or staggered by then. Any
// path that clears slah cancels the pending slash; the next kick starts the timer again.
if (slah){
tiempogolpe += 1.0f * Time.deltaTime;
if (tiempogolpe > 1.2f){
if (!caido && !golpeado){
psla = Instantiate (sla, new Vector3(transform.position.x,transform.position.y + 1,-10.0f), sla.transform.rotation);
}
tiempogolpe = 0.0f;
slah = false;
}
}
// Keeps the enemy from crossing game.xw. Example: xw = 10 and x = 9.8 snaps the enemy to 11.3.
if (x < game.xw){
transform.position = new Vector3(game.xw + 1.3f,transform.position.y,transform.position.z);
}
// With no attack, stagger or fall pending, the enemy idles inside the band (xw + 0.5, xw + 1.3)
// and restores camara2. Outside the band it flies 0.2 per frame toward -x. Example: xw = 10 and x
// = 12 gives 11.8 next frame. The step is per frame, not scaled by time.
if (ataque2 == false && ataque3 == false && ataque4 == false && ataque == false && golpeado == false && caido == false){
if (x < game.xw + 1.3f && x > game.xw + 0.5f ){
 if (game.nivel == 1){	
 anim.CrossFade ("frieza2.qc_skeleton|deep_idle");
 }
 if (game.nivel == 2){	
 anim.CrossFade ("cell2.qc_skeleton|deep_idle");
 }
 if (game.nivel == 3){	
 anim.CrossFade ("evilbuu.qc_skeleton|deep_idle");
 }
corriendo = false;					   				  
	   camara1.SetActive(false);
	   camara3.SetActive(false);
	   camara2.SetActive(true);
	   slah = false;
     }
else{
if (game.nivel == 1){	
anim.CrossFade ("frieza2.qc_skeleton|fly_forward");
}
if (game.nivel == 2){	
anim.CrossFade ("cell2.qc_skeleton|fly_forward");
}
if (game.nivel == 3){	
anim.CrossFade ("evilbuu.qc_skeleton|fly_forward");
}
transform.position = new Vector3(transform.position.x - 0.2f,transform.position.y,transform.position.z);
corriendo = true;
slah = false;
     }
}
if (ataque2 == false && ataque3 == false && ataque4 == false && ataque == false && parado == false && corriendo == false && caido == false && golpeado == false){
accion = Random.value;
                 if (accion > .7f){
if (game.nivel == 1){	
anim.CrossFade ("frieza2.qc_skeleton|deep_idle");
}
if (game.nivel == 2){	
anim.CrossFade ("cell2.qc_skeleton|deep_idle");
}
if (game.nivel == 3){	
anim.CrossFade ("evilbuu.qc_skeleton|deep_idle");
}
parado = true;
					   }
                if (accion > .1f && accion < .2f){
                	  	   if (game.nivel == 1){	
               anim.CrossFade ("frieza2.qc_skeleton|ref_autopunch");
               }
               if (game.nivel == 2){	
               anim.CrossFade ("cell2.qc_skeleton|ref_autopunch");
               }
               if (game.nivel == 3){	
               anim.CrossFade ("evilbuu.qc_skeleton|ref_autopunch");
               }
// The punch lasts 1.1 s, through the ataque timer below.
ataque = true;	
  pspatada = Instantiate (spatada, new Vector3(transform.position.x - 2.0f,transform.position.y,-10.0f), sespada.transform.rotation);
			   bpspatada = true;
			   slah = false;
					   }
                if (accion > .2f && accion < .3f && poder > 50.0f){
if (game.nivel == 1){	
               			   anim.CrossFade ("frieza2.qc_skeleton|left_medium_attack1");
               			   }
               			   if (game.nivel == 2){	
               			   anim.CrossFade ("cell2.qc_skeleton|left_medium_attack1");
               			   }
               			   if (game.nivel == 3){	
               			   anim.CrossFade ("evilbuu.qc_skeleton|left_medium_attack1");
               			   }
      pspatada = Instantiate (spatada, new Vector3(transform.position.x - 2.0f,transform.position.y,-10.0f), sespada.transform.rotation);
      pspoder = Instantiate (spoder, new Vector3(transform.position.x - 1.0f,transform.position.y + 0.5f,-10.0f), spoder.transform.rotation);
      dpoder = true;         
			   ataque2 = true;	   
			   slah = false;
			   bpspatada = true;  
			   // Costs 50 energy. Example: 256 becomes 206, and vida9 rises by 50.
			   poder = poder - 50.0f;    
			   barravida2.vida9 += 50;
					   }
                // Needs more than 150 energy because the projectile fired at 1.0 s costs 150. It
                // is also blocked while any listed special flag is set.
                if (accion > .3f && accion < .5f && caido == false && controlador.iespecial == false  && poder > 150.0f && pespecial == false && controlador2.iespecial == false ){
                if (game.nivel == 1){	
                					anim.CrossFade ("frieza2.qc_skeleton|combo_1");
                					}
                					if (game.nivel == 2){	
                					anim.CrossFade ("cell2.qc_skeleton|combo_1");
                					}
                					if (game.nivel == 3){	
                					anim.CrossFade ("evilbuu.qc_skeleton|combo_1");
                					}
      psespada = Instantiate (sespada, new Vector3(transform.position.x + 2.0f,transform.position.y,-10.33f), sespada.transform.rotation);
			   ataque4 = true;
			   iespecial = true;
			   slah = false;
					   }
                 if (accion > .5f && accion < .7f && ataque3 == false){
				 if (game.nivel == 1){	
               	  				 anim.CrossFade ("frieza2.qc_skeleton|blow_kick_front");
               	  				 }
               	  				 if (game.nivel == 2){	
               	  				 anim.CrossFade ("cell2.qc_skeleton|blow_kick_front");
               	  				 }
               	  				 if (game.nivel == 3){	
               	  				 anim.CrossFade ("evilbuu.qc_skeleton|blow_kick_front");
               	  				 }
			   					 ataque3 = true;		
pspatada = Instantiate (spatada, new Vector3(transform.position.x - 2.0f,transform.position.y,-10.0f), sespada.transform.rotation);
			   bpspatada = true;                  
               					 // Starts the slash timer only if no slash is pending, so a second
               					 // kick does not restart it.
               					 if (!slah){
               					 slah = true;                                
               					 tiempogolpe = 0.0f;
                                          }
					   }
					   }
                 // Each attack flag has its own timer: ataque 1.1 s, ataque2 1.2 s, ataque3 1.1 s
                 // and ataque4 1.2 s. No new action is rolled while any of them is set.
                 if (ataque){
                 tiempoaccion += 1.0f * Time.deltaTime;
                 if (tiempoaccion > 1.1f){
                 ataque = false;
                 tiempoaccion = 0.0f;
                 }
                 }
                 if (ataque2){
                 tiempoa2 += 1.0f * Time.deltaTime;
                 if (tiempoa2 > 1.2f){
                 ataque2 = false;
                 tiempoa2 = 0.0f;
                 }
                 }
                 if (ataque3){
                 tiempoa3 += 1.0f * Time.deltaTime;
                 if (tiempoa3 > 1.1f){
                 ataque3 = false;
                 tiempoa3 = 0.0f;
                 }
                 }

                 if (ataque4){
                 tiempoa4 += 1.0f * Time.deltaTime;
                 // At 1.0 s into the combo, spoder2 fires once, guarded by actip2, unless the
                 // enemy is staggered or down. Example: poder 200 drops to 50. If the enemy was
                 // hit first, nothing fires and no energy is spent, but iespecial still clears at
                 // 1.2 s.
                 if (tiempoa4 > 1.0f && actip2 == false && golpeado == false && caido == false){
pspoder2 = Instantiate (spoder2, new Vector3(transform.position.x - 1.8f,transform.position.y - 1.0f,-10),spoder.transform.rotation);
pespecial = true;
actip2 = true;
poder = poder - 150.0f;  
barravida2.vida9 += 150;
}
if (tiempoa4 > 1.2f){
ataque4 = false; 
actip2 = false;
tiempoa4 = 0.0f;
iespecial = false;
}
}
// Published after this frame's movement so readers see the final position.
x = transform.position.x;
y = transform.position.y;
z = transform.position.z;
if (parado){
tiempoparado += 1.0f * Time.deltaTime;
if (tiempoparado > 1.3f){
parado = false;
tiempoparado = 0.0f;
}
}
// The fall lasts 1.6 s. Meanwhile hand, beam and ball collisions are ignored and no action is
// rolled.
if (caido){
tiempocaido += 1.0f * Time.deltaTime;
if (tiempocaido > 1.6f){
Destroy(pcaido);
caido = false;
tiempocaido = 0.0f;
}
}
// The stagger lasts 1.0 s. It blocks right-hand hits, the pending slash and the combo projectile.
if (golpeado){
tiempogolpeado += 1.0f * Time.deltaTime;
if (tiempogolpeado > 1.0f){
golpeado = false;
tiempogolpeado = 0.0f;
}
}
}
else
{
// The power-up animation is requested every frame for the whole two seconds.
if (game.nivel == 1){	
anim.CrossFade ("frieza2.qc_skeleton|ref_powerup");
}
if (game.nivel == 2){	
				anim.CrossFade ("cell2.qc_skeleton|ref_powerup");
				}
				if (game.nivel == 3){	
				anim.CrossFade ("evilbuu.qc_skeleton|ref_powerup");
				}
game.xe = transform.position.x;
// tiempoperder is exactly 0 only before its first increment, so evol is spawned once.
if (game.enemigo == 2 && tiempoperder == 0){
evoluc = Instantiate(evol,new Vector3(transform.position.x,transform.position.y - 1,-10),evol.transform.rotation);
}
tiempoperder += 1.0f * Time.deltaTime;
// After 2 s, the enemy is parked and perdio is set. Control then passes to enemy 3 through
// game.enemigo, and game.activaenemigo is set, the same kind of flag this class's own placement
// check reads.
if (tiempoperder > 2.0f){
transform.position = new Vector3(transform.position.x, transform.position.y,-300);
perdio = true;
game.xe = transform.position.x;
game.activaenemigo = true;
game.enemigo = 3;
}
}
}
}


   /// <summary>
   /// Hits are told apart by the colliding object's name.
   /// </summary>
   void OnCollisionEnter(Collision collision) 
   {
   // A left-hand hit lands outright on a roll above 0.5. Otherwise it is guarded for 5 energy if
   // poder is over 5 and no guard is active, and it lands if it cannot be guarded. Damage depends
   // on game.sayayin: 2, 4 or 8. Example: sayayin 2 takes vida from 300 to 296 and adds 4 to
   // vida2.
   if (collision.gameObject.name == "Bip01 L Hand" && caido == false){
   escudo = Random.value;
   if (escudo > 0.5f){
	  ataque = false;
	              ataque2 = false;
	              ataque3 = false;
	              		         parado = false;
				   corriendo = false;
				   caido = false;
				   if (game.nivel == 1){	
				   				   anim.CrossFade ("frieza2.qc_skeleton|left_strong_attack1_hit");
				   				   }
				   				   if (game.nivel == 2){	
				   				   anim.CrossFade ("cell2.qc_skeleton|left_strong_attack1_hit");
				   				   }
				   				   if (game.nivel == 3){	
				   				   anim.CrossFade ("evilbuu.qc_skeleton|left_strong_attack1_hit");
				   				   }
				   	  golpeado = true;
								   pSangrepokita = Instantiate (Sangrepokita, new Vector3(transform.position.x,transform.position.y + 1,-10), Sangrepokita.transform.rotation);
	  if (game.sayayin == 1){
	  vida = vida - 2.0f;
	  	  barravida2.vida2 += 2;
	  }
	  if (game.sayayin == 2){
	  vida = vida - 4.0f;
	  	  barravida2.vida2 += 4;
	  }
	  if (game.sayayin == 3){
	   vida = vida - 8.0f;
	   	   barravida2.vida2 += 8;
	  }
	  }
	                else {
	                if (poder > 5.0f && cubrido == false){
	                cubrido = true;
	                poder = poder - 5.0f;
	                	    	   barravida2.vida9 += 5;
	                }
	                else{
	                	ataque = false;
	              ataque2 = false;
	              ataque3 = false;
	              		         parado = false;
				   corriendo = false;
				   caido = false;
				   if (game.nivel == 1){	
				   				   anim.CrossFade ("frieza2.qc_skeleton|left_strong_attack1_hit");
				   				   }
				   				   if (game.nivel == 2){	
				   				   anim.CrossFade ("cell2.qc_skeleton|left_strong_attack1_hit");
				   				   }
				   				   if (game.nivel == 3){	
				   				   anim.CrossFade ("evilbuu.qc_skeleton|left_strong_attack1_hit");
				   				   }
				   	  golpeado = true;
								   pSangrepokita = Instantiate (Sangrepokita, new Vector3(transform.position.x,transform.position.y + 1,-10), Sangrepokita.transform.rotation);
	  if (game.sayayin == 1){
	  vida = vida - 2.0f;
	  	  barravida2.vida2 += 2;
	  }
	  if (game.sayayin == 2){
	  	  vida = vida - 4.0f;
	  	  barravida2.vida2 += 4;
	  }
	  if (game.sayayin == 3){
	   vida = vida - 8.0f;
	   	   barravida2.vida2 += 8;
	  }
	                }
	                }
	  }
	  // Same as the left hand, but skipped while staggered, down or in the combo.
	  if (collision.gameObject.name == "Bip01 R Hand" && golpeado == false && caido == false && iespecial == false){
	  escudo = Random.value;
   if (escudo > 0.5f){
	  ataque = false; 
	                        ataque2 = false;
	                        ataque3 = false;
	 parado = false;
					    corriendo = false;
					    golpeado = false;
					    	   if (game.nivel == 1){	
					    	   anim.CrossFade ("frieza2.qc_skeleton|left_strong_attack1_hit");
					    	   }
					    	   if (game.nivel == 2){	
					    	   anim.CrossFade ("cell2.qc_skeleton|left_strong_attack1_hit");
					    	   }
					    	   if (game.nivel == 3){	
					    	   anim.CrossFade ("evilbuu.qc_skeleton|left_strong_attack1_hit");
					    	   }
								   golpeado = true;
								   pSangrepokita = Instantiate (Sangrepokita, new Vector3(transform.position.x,transform.position.y + 1,-10), Sangrepokita.transform.rotation);
	  if (game.sayayin == 1){
	  vida = vida - 2.0f;
	  	   barravida2.vida2 += 2;
	  }
	  if (game.sayayin == 2){
	  vida = vida - 4.0f;
	  	   barravida2.vida2 += 4;
	  }
	  if (game.sayayin == 3){
	   vida = vida - 8.0f;
	   	   barravida2.vida2 += 8;
	  }
	  }
	           else {
	                if (poder > 5.0f && cubrido == false){
	                cubrido = true;
	                poder = poder - 5.0f;
	                	    	   barravida2.vida9 += 5;
	                }
	                else{
	                	ataque = false;
	              ataque2 = false;
	              ataque3 = false;
	              		         parado = false;
				   corriendo = false;
				   caido = false;
				   if (game.nivel == 1){	
				   				   anim.CrossFade ("frieza2.qc_skeleton|left_strong_attack1_hit");
				   				   }
				   				   if (game.nivel == 2){	
				   				   anim.CrossFade ("cell2.qc_skeleton|left_strong_attack1_hit");
				   				   }
				   				   if (game.nivel == 3){	
				   				   anim.CrossFade ("evilbuu.qc_skeleton|left_strong_attack1_hit");
				   				   }
				   	  golpeado = true;
								   pSangrepokita = Instantiate (Sangrepokita, new Vector3(transform.position.x,transform.position.y + 1,-10), Sangrepokita.transform.rotation);
	  if (game.sayayin == 1){
	  vida = vida - 2.0f;
	  	   barravida2.vida2 += 2;
	  }
	  if (game.sayayin == 2){
	  	  vida = vida - 4.0f;
	  	   barravida2.vida2 += 4;
	  }
	  if (game.sayayin == 3){
	   vida = vida - 8.0f;
	   	   barravida2.vida2 += 8;
	  }
	                }
	                }
	  }
	    // Only raises the flag. Update applies the damage on its next frame.
	    if (collision.gameObject.name == "Bip01 R Foot_end" && golpeextra == false){
	    golpeextra = true;
	    }
// A beam hit switches to camara1, knocks the enemy down and starts the push-back. Damage by
// game.sayayin is 10, 20 or 30.
if (collision.gameObject.name == "FireBeamMobile(Clone)" && caido == false && iespecial == false){
camara1.SetActive(true);
camara3.SetActive(false);
camara2.SetActive(false);
 ataque = false;
	              ataque2 = false;
	              ataque3 = false;
	              		         parado = false;
				   corriendo = false;
				   golpeado = false;
if (bmover == false){
bmover = true;
}
		   				   if (game.nivel == 1){	
		   				   anim.CrossFade ("frieza2.qc_skeleton|back_flip");
		   				   }
		   				   if (game.nivel == 2){	
		   				   anim.CrossFade ("cell2.qc_skeleton|back_flip");
		   				   }
		   				   if (game.nivel == 3){	
		   				   anim.CrossFade ("evilbuu.qc_skeleton|back_flip");
		   				   }
				   				  caido = true;
	  if (game.sayayin == 1){
	  vida = vida - 10.0f;
	  	   barravida2.vida2 += 10;
	  }
	  if (game.sayayin == 2){
	  vida = vida - 20.0f;
	  	   barravida2.vida2 += 20;
	  }
	  if (game.sayayin == 3){
	   vida = vida - 30.0f;
	   	   barravida2.vida2 += 30;
	  }
	  }
	  
	  	  // Handled like the beam, with lower damage: 5, 10 or 15.
	  	  if (collision.gameObject.name == "LightningBall(Clone)" && caido == false && iespecial == false){
camara1.SetActive(true);
camara3.SetActive(false);
camara2.SetActive(false);
 ataque = false;
	              ataque2 = false;
	              ataque3 = false;
	              		         parado = false;
				   corriendo = false;
				   golpeado = false;
if (bmover == false){
bmover = true;
}
					      if (game.nivel == 1){	
					      anim.CrossFade ("frieza2.qc_skeleton|back_flip");
					      }
					      if (game.nivel == 2){	
					      				   anim.CrossFade ("cell2.qc_skeleton|back_flip");
					      				   }
					      				   if (game.nivel == 3){	
					      				   anim.CrossFade ("evilbuu.qc_skeleton|back_flip");
					      				   }
				   				  caido = true;
	  if (game.sayayin == 1){
	  vida = vida - 5.0f;
	  	   barravida2.vida2 += 5;
	  }
	  if (game.sayayin == 2){
	  vida = vida - 10.0f;
	  	   barravida2.vida2 += 10;
	  }
	  if (game.sayayin == 3){
	   vida = vida - 15.0f;
	   	   barravida2.vida2 += 15;
	  }
	  }
   }

}
