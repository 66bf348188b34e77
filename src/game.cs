using UnityEngine;

/// <summary>
/// State of the game that every fighter shares. A new game starts in form 1 (sayayin), against
/// opponent 1 (enemigo), on level 1 (nivel).
/// </summary>
public class game : MonoBehaviour
{
	public static int sayayin = 1;
	public static int enemigo = 1;
	public static int nivel = 1;
	public static int ki;
	public static float vida;
	public static float poder;
	public static float xw;
	public static float xe;
	public static string mensaje;
	public static string cadena;
	public static bool anuncio;
	public static bool activaenemigo;
	public static bool activasayayin;
}
