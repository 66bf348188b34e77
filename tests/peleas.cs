/*
 * Drives the scripts through the escena host and checks their results frame by frame, at 60 frames
 * a second. Each test fights through escena, whose constructor restores the game's statics to
 * their opening values, so one test does not see another's state. Tests hold buttons with pulsar
 * and fake contacts with golpe. Then they read the statics of game and barravida2, the fighters'
 * clips and positions, and the live clones by name. Parallel runs are off because all of this
 * state is static.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The scripts share static state: one fight at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test fights in the example's scene, on level 1 with seed 1 unless it says otherwise, and
/// checks what the scripts compute.
/// </summary>
public class peleas
{
	/// <summary>
	/// xUnit builds a new instance for each test, so every test starts from a new level-1, seed-1
	/// fight; theories that build another escena reset the statics again.
	/// </summary>
	escena e = new escena(1, 1);

	/// <summary>
	/// Clip names carry a model prefix before "|", so tests mostly match them with EndsWith.
	/// </summary>
	static string clip(GameObject luchador) => luchador.GetComponent<Animation>().playing;

	static bool vivo(string nombre) => cuantos(nombre) > 0;

	/// <summary>
	/// Names must match exactly; Instantiate appends "(Clone)".
	/// </summary>
	static int cuantos(string nombre) => UnityEngine.Object.live.FindAll(o => o.name == nombre).Count;

	[Fact]
	public void apertura_y_acercamiento()
	{
		e.pulsar("", 1);
		// One frame from x 0 leaves the player at -0.2, to three decimals.
		Assert.Equal(-0.2f, e.jugador.transform.position.x, 3);
		e.pulsar("", 60);
		float atras = e.jugador.transform.position.x;
		Assert.True(atras < -11);
		e.pulsar("", 60);
		float hueco = e.rival.transform.position.x - e.jugador.transform.position.x;
		Assert.True(e.jugador.transform.position.x > atras);
		Assert.InRange(hueco, 0.5f, 1.3f);
		Assert.EndsWith("|fly_idle", clip(e.jugador));
		Assert.True(e.camara2.activeSelf);
		Assert.True(movecamera2.posicion);
		float rival = e.rival.transform.position.x;
		e.pulsar("", 30);
		Assert.Equal(rival, e.rival.transform.position.x);
	}

	[Fact]
	public void carga_con_c()
	{
		e.pulsar("F", 1);
		e.pulsar("", 125);
		// 256 of poder minus the 50 that the ball costs.
		Assert.Equal(206, game.poder);
		e.pulsar("C", 10);
		Assert.Equal(10, game.ki);
		Assert.Equal(216, game.poder);
		Assert.Equal(216, barravida2.vida3);
		Assert.True(vivo("ecubriendo(Clone)"));
		e.pulsar("C", 60);
		Assert.Equal(70, game.ki);
		// Sixty more frames add 60 ki but only 40 poder, from 216 to 256, so poder stops at 256
		// while ki keeps rising.
		Assert.Equal(256, game.poder);
		Assert.Equal(256, barravida2.vida3);
	}

	[Fact]
	public void golpes_b_y_d()
	{
		e.pulsar("B", 1);
		Assert.EndsWith("|combo_1", clip(e.jugador));
		e.pulsar("", 45);
		e.pulsar("D", 1);
		Assert.EndsWith("|combo_2", clip(e.jugador));
		Assert.True(vivo("sespada(Clone)"));
		// Each hand either lands, for 2, or is blocked for 5 of the opponent's energy.
		foreach (string mano in new[] { "Bip01 L Hand", "Bip01 R Hand" })
		{
			float vida2 = barravida2.vida2, vida9 = barravida2.vida9;
			e.golpe(e.rival, mano);
			Assert.Contains((barravida2.vida2 - vida2, barravida2.vida9 - vida9), new[] { (2f, 0f), (0f, 5f) });
			e.pulsar("", 61);
		}
		float antes = barravida2.vida2;
		e.golpe(e.rival, "Bip01 R Foot_end");
		Assert.Equal(antes, barravida2.vida2);
		e.pulsar("", 1);
		// The foot's 10 damage lands on the next frame, not at the collision.
		Assert.Equal(antes + 10, barravida2.vida2);
	}

	[Fact]
	public void la_mano_derecha_de_la_forma_3_quita_vida_al_rival_2()
	{
		while (game.sayayin < 3)
			e.pulsar("CW", 1);
		// Kicking every frame until enemigo moves on brings in opponent 2.
		while (game.enemigo == 1)
		{
			e.golpe(e.rival, "Bip01 R Foot_end");
			e.pulsar("", 1);
		}
		// Landed, blocked, or let through once a block is running: never 8 of its energy.
		for (int i = 0; i < 300; i++)
		{
			float vida2 = barravida2.vida2, vida9 = barravida2.vida9;
			e.golpe(e.rival, "Bip01 R Hand");
			Assert.Contains((barravida2.vida2 - vida2, barravida2.vida9 - vida9), new[] { (8f, 0f), (0f, 5f), (0f, 0f) });
			e.pulsar("", 1);
		}
	}

	[Fact]
	public void bola_de_energia_con_f()
	{
		e.pulsar("F", 30);
		Assert.Equal(256, game.poder);
		Assert.True(vivo("LightningBall(Clone)"));
		e.pulsar("", 1);
		// The ball's cost of 50 is taken on the frame after the 30 frames of F, not while it is
		// held.
		Assert.Equal(206, game.poder);
		Assert.Equal(206, barravida2.vida3);
		float x = e.rival.transform.position.x;
		e.golpe(e.rival, "LightningBall(Clone)");
		Assert.Equal(5, barravida2.vida2);
		Assert.EndsWith("|back_flip", clip(e.rival));
		e.pulsar("", 10);
		Assert.True(e.rival.transform.position.x > x);
		// The attack ends at 2 s, and its ball with it.
		e.pulsar("", 90);
		Assert.False(vivo("LightningBall(Clone)"));
	}

	[Fact]
	public void rayo_especial_con_a()
	{
		e.pulsar("A", 1);
		Assert.True(e.camera3.activeSelf);
		e.pulsar("", 23);
		Assert.False(vivo("FireBeamMobile(Clone)"));
		e.pulsar("", 1);
		// The beam spawns on the 25th frame after A, and its 50 is taken then.
		Assert.True(vivo("FireBeamMobile(Clone)"));
		Assert.Equal(206, game.poder);
		Assert.Equal(206, barravida2.vida3);
		e.golpe(e.rival, "FireBeamMobile(Clone)");
		Assert.Equal(10, barravida2.vida2);
		Assert.EndsWith("|back_flip", clip(e.rival));
	}

	[Fact]
	public void el_rayo_especial_cuesta_50_una_vez()
	{
		e.pulsar("A", 1);
		e.pulsar("", 24);
		e.golpe(e.rival, "FireBeamMobile(Clone)");
		e.pulsar("", 1);
		Assert.Equal(60, barravida2.vida2);
		Assert.False(controlador.pespecial);
		e.pulsar("", 100);
		e.golpe(e.rival, "FireBeamMobile(Clone)");
		e.pulsar("", 1);
		// The first beam hit gives 10 plus the special's 50, which is 60; a second hit gives only
		// 10, so the special lands once.
		Assert.Equal(70, barravida2.vida2);
	}

	[Fact]
	public void el_rival_no_empieza_su_especial_durante_el_rayo()
	{
		// Left alone, the opponent starts its special on frame 224.
		e.pulsar("", 199);
		// A lands on frame 200, inside the 48 frames watched before and after frame 224.
		e.pulsar("A", 1);
		for (int i = 0; i < 48; i++)
		{
			e.pulsar("", 1);
			Assert.False(enemy.iespecial);
		}
		for (int i = 0; i < 600 && !enemy.iespecial; i++)
			e.pulsar("", 1);
		Assert.True(enemy.iespecial);
	}

	[Fact]
	public void sin_energia_ni_rayo_ni_bola()
	{
		while (game.poder > 50)
		{
			e.pulsar("A", 1);
			e.pulsar("", 50);
		}
		// Five beams at 50 each take 256 down to 6.
		Assert.Equal(6, game.poder);
		int rayos = cuantos("FireBeamMobile(Clone)"), bolas = cuantos("LightningBall(Clone)");
		foreach (string boton in new[] { "A", "F" })
		{
			e.pulsar(boton, 1);
			Assert.Equal("Low Energy for this Attack", game.mensaje);
			e.pulsar("", 60);
		}
		Assert.Equal(6, game.poder);
		Assert.Equal(rayos, cuantos("FireBeamMobile(Clone)"));
		Assert.Equal(bolas, cuantos("LightningBall(Clone)"));
	}

	[Fact]
	public void bloqueo_con_e()
	{
		e.pulsar("E", 1);
		foreach (string golpe in new[] { "mano1", "mano2", "pie" })
			e.golpe(e.jugador, golpe);
		Assert.Equal(300, game.vida);
		e.pulsar("", 60);
		e.golpe(e.jugador, "mano1");
		Assert.Equal(300, game.vida);
		e.pulsar("", 1);
		e.golpe(e.jugador, "mano1");
		// The block covers the 61 frames after E, and the hit on the 62nd costs 5.
		Assert.Equal(295, game.vida);
		e.pulsar("E", 1);
		e.golpe(e.jugador, "RedPlasmaGunMobile(Clone)");
		// Under a fresh block the plasma beam still costs 20, from 295 to 275.
		Assert.Equal(275, game.vida);
	}

	[Fact]
	public void transformacion_con_w()
	{
		while (game.ki < 400)
			e.pulsar("C", 1);
		e.pulsar("W", 1);
		// At 400 ki, W does not transform; form 2 needs ki above 500, and form 3 ki above 1000.
		Assert.Equal(1, game.sayayin);
		while (game.ki <= 500)
			e.pulsar("C", 1);
		float x = e.jugador.transform.position.x;
		e.pulsar("W", 1);
		Assert.Equal(2, game.sayayin);
		Assert.Same(e.luchadores[1], e.jugador);
		// It enters at x, then runs its first frame, with its opening slide back.
		Assert.Equal(x - 0.4f, e.jugador.transform.position.x, 3);
		Assert.Equal(300, game.vida);
		e.pulsar("", 1);
		Assert.Equal(-300, e.luchadores[0].transform.position.z);
		e.pulsar("W", 1);
		Assert.Equal(2, game.sayayin);
		while (game.ki <= 1000)
			e.pulsar("C", 1);
		e.pulsar("W", 1);
		Assert.Equal(3, game.sayayin);
		Assert.Same(e.luchadores[2], e.jugador);
	}

	[Fact]
	public void golpes_recibidos()
	{
		foreach (string golpe in new[] { "mano1", "mano2", "pie" })
			e.golpe(e.jugador, golpe);
		// The three hits together cost 15 of 300.
		Assert.Equal(285, game.vida);
		Assert.Equal(285, barravida2.vida);
		foreach (string rayo in new[] { "RedPlasmaGunMobile(Clone)", "ElectricBeam(Clone)", "PhotonShotMobile(Clone)" })
		{
			float vida = game.vida, x = e.jugador.transform.position.x;
			e.golpe(e.jugador, rayo);
			Assert.Equal(vida - 20, game.vida);
			Assert.EndsWith("|ref_beam_push", clip(e.jugador));
			e.pulsar("", 10);
			Assert.True(e.jugador.transform.position.x < x);
			e.pulsar("", 100);
		}
		Assert.Equal(game.vida, barravida2.vida);
		// The opponent's special: combo_1, then one hit at 1 s.
		while (!clip(e.rival).EndsWith("|combo_1"))
			e.pulsar("", 1);
		float antes = game.vida;
		e.pulsar("", 60);
		Assert.Equal(antes, game.vida);
		e.pulsar("", 1);
		// The special's hit lands on the 61st frame after combo_1 starts, costs 25 and does not
		// repeat in the next 60 frames.
		Assert.Equal(antes - 25, game.vida);
		Assert.EndsWith("|lay_ground_recover", clip(e.jugador));
		e.pulsar("", 60);
		Assert.Equal(antes - 25, game.vida);
	}

	[Fact]
	public void derrota()
	{
		for (int i = 0; i < 60; i++)
			e.golpe(e.jugador, "mano1");
		// Sixty hits of 5 take 300 to 0.
		Assert.Equal(0, game.vida);
		e.pulsar("", 1);
		Assert.EndsWith("|die_backwards", clip(e.jugador));
		e.pulsar("", 30);
		Assert.True(game.anuncio);
		Assert.Equal(-1, SceneManager.asked);
		e.pulsar("", 100);
		Assert.Equal(3, SceneManager.asked);
		// Frames stop once scene 3 is asked for, so 61 frames run instead of the 131 requested.
		Assert.Equal(61, e.cuadros);
	}

	[Theory]
	[InlineData(1, "frieza.")]
	[InlineData(2, "cell.")]
	[InlineData(3, "fatbuu.")]
	public void ia_del_rival(int nivel, string modelo)
	{
		e = new escena(nivel, 1);
		HashSet<string> jugadas = new HashSet<string>();
		bool plasma = false, electrico = false, recarga = false;
		for (int i = 0; i < 1500; i++)
		{
			float gastado = barravida2.vida9;
			e.pulsar("", 1);
			jugadas.Add(clip(e.rival));
			plasma |= vivo("RedPlasmaGunMobile(Clone)");
			electrico |= vivo("ElectricBeam(Clone)");
			// A drop of exactly 50 in one frame counts as the opponent's recharge.
			recarga |= barravida2.vida9 == gastado - 50;
		}
		foreach (string jugada in new[] { "deep_idle", "ref_autopunch", "left_medium_attack1", "combo_1", "blow_kick_front" })
			Assert.Contains(modelo + "qc_skeleton|" + jugada, jugadas);
		Assert.True(plasma && electrico && recarga);
	}

	[Fact]
	public void el_tajo_del_rival_2_no_llega_antes_de_1_2_s_de_su_patada()
	{
		while (game.enemigo == 1)
		{
			e.golpe(e.rival, "Bip01 R Foot_end");
			e.pulsar("", 1);
		}
		int patada = 0;
		string antes = "";
		for (int i = 0; i < 2500; i++)
		{
			int tajos = cuantos("sla(Clone)");
			e.pulsar("", 1);
			// Only the frame where blow_kick_front starts resets patada, so a held clip does not
			// move it.
			if (clip(e.rival).EndsWith("|blow_kick_front") && clip(e.rival) != antes)
				patada = e.cuadros;
			if (cuantos("sla(Clone)") > tajos)
				Assert.True(e.cuadros - patada >= 72);
			antes = clip(e.rival);
		}
	}

	[Theory]
	[InlineData(1, new[] { 1, 2, 3, 4 }, 5, 7)]
	[InlineData(2, new[] { 1, 2, 3 }, 1, 1)]
	public void sucesion_de_rivales(int nivel, int[] rivales, int enemigoFinal, int escenaFinal)
	{
		e = new escena(nivel, 1);
		List<int> vistos = new List<int>();
		while (SceneManager.asked < 0)
		{
			if (!vistos.Contains(game.enemigo))
			{
				vistos.Add(game.enemigo);
				// The new opponent enters where the last one powered up.
				if (vistos.Count > 1)
					Assert.InRange(e.rival.transform.position.x - e.luchadores[game.enemigo + 1].transform.position.x, -0.5f, 0.5f);
			}
			if (clip(e.rival) == "frieza.qc_skeleton|ref_powerup")
				Assert.True(barravida2.vida2 > 150 && vivo("evol(Clone)"));
			e.golpe(e.rival, "Bip01 R Foot_end");
			e.pulsar("", 1);
		}
		Assert.Equal(rivales, vistos);
		Assert.Equal(enemigoFinal, game.enemigo);
		// Level 1 meets four opponents and ends at enemigo 5 with scene 7; level 2 stops after
		// three, with enemigo back at 1 and scene 1.
		Assert.Equal(escenaFinal, SceneManager.asked);
	}

	[Fact]
	public void en_el_nivel_2_el_rival_3_cae_2_s_antes_de_la_escena_1()
	{
		e = new escena(2, 1);
		while (game.enemigo < 3 || !clip(e.rival).EndsWith("|die_backwards"))
		{
			e.golpe(e.rival, "Bip01 R Foot_end");
			e.pulsar("", 1);
		}
		int caida = e.cuadros;
		while (SceneManager.asked < 0)
			e.pulsar("", 1);
		Assert.Equal(1, SceneManager.asked);
		// About 120 frames, or 2 s, pass between the fall and the scene request.
		Assert.InRange(e.cuadros - caida, 119, 121);
	}
}
