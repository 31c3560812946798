/*
 * Runs a card draw as a three-state machine kept in a string. In "Nada", a click that hits the
 * object named "Lanzador" picks a hidden target card and moves to "Lanzando", and a hit on "Pquit"
 * quits. "Lanzando" shows a random card each frame until the target comes up after at least
 * MaxTiempo seconds. "Elegida" then resets to "Nada".
 */
using UnityEngine;
using UnityEngine.UI;

public class GameManager : MonoBehaviour {
    /// <summary>
    /// Update compares against these exact strings, so any other value leaves the manager doing
    /// nothing.
    /// </summary>
    private string EstadoJuego = "Nada";
    Ray ray;
    RaycastHit hit;
    public GameObject CartaNum;
    public GameObject Descripcion;
    public GameObject CartaFondo;
    public Texture2D[] Cartas;
    int CartaIni;
    int CartaFin;
    float Tiempo;
    /// <summary>
    /// Random.Range with int bounds leaves out the upper bound, so card indices run from 0 to 34
    /// and Cartas needs at least 35 textures.
    /// </summary>
    int MaxCartas = 35;
    float MaxTiempo = 1;


    // Use this for initialization
    void Start()
    {
        Tiempo = 0;
    }
    void Update () {
        if (EstadoJuego == "Nada")
        {
            if (Input.GetMouseButtonDown(0))
            {
                ray = Camera.main.ScreenPointToRay(Input.mousePosition);
                if (Physics.Raycast(ray, out hit, Mathf.Infinity))
                {
                    if (hit.transform.name == "Lanzador")
                    {
                        CartaFin = Random.Range(0, MaxCartas); //Escoje la carta de juego
                        EstadoJuego = "Lanzando";
                    }
                    else if (hit.transform.name == "Pquit")
                    {
                        Application.Quit();
                        Debug.Log("Salirrr");
                    }
                }
            }
        }
        else if (EstadoJuego == "Lanzando")
        {
            Tiempo += 1 * Time.deltaTime;
            CartaIni = Random.Range(0, MaxCartas); //Escoje la carta de juego
            CartaNum.transform.GetComponent<TextMesh>().text = CartaIni.ToString("00");
            CartaFondo.GetComponent<Renderer>().material.mainTexture = Cartas[CartaIni];
            
            
            // The spin stops only on a frame that happens to draw the target. At 60 fps, with a 1
            // in 35 chance per frame, a spin lasts about 1 + 35/60 ≈ 1.6 seconds on average. The
            // card left on screen is always CartaFin.
            if (CartaIni == CartaFin && Tiempo>=MaxTiempo)
            {
                EstadoJuego = "Elegida";
            }
        }
        else if (EstadoJuego == "Elegida")
        {
            // "Elegida" lasts a single frame. Clearing Tiempo here makes the next throw spin for a
            // full second again.
            EstadoJuego = "Nada";
            Tiempo = 0;
        }
    }
}
