/*
 * When a Player-tagged collider enters the trigger, hides the mine and Front and shows the blast
 * and effect. A timed sequence follows. At 0.4 s, t1 shows the bus glass and bus blast and
 * disables the car controller and control buttons. At 1 s the blast is hidden. At 1.5 s the bus
 * rigidbody becomes kinematic. At 8.4 s, eight seconds after t1, the game-over panel appears.
 */
using UnityEngine;

public class MinesBlast : MonoBehaviour 
{
    public GameObject Front;
    public GameObject BusGlass;
    public GameObject GameOver;
    public GameObject Bus; 
    public GameObject ControllButtons;
    public GameObject Blast;
    public GameObject BusBlast;
    public GameObject Effect;
    public GameObject Mines;

    /// <summary>
    /// Each entry by a Player-tagged collider queues the whole sequence again.
    /// </summary>
    void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.tag == "Player")
        {
            Front.SetActive(false);
            Blast.SetActive(true);
            Effect.SetActive(true);
            Mines.SetActive(false);
            Invoke("t1", 0.4f);
            Invoke("t3", 1.5f);
            Invoke("t4", 1);
        }
    }

    void t4()
    {
        Blast.SetActive(false);
    }
    void t3()
    {
        Bus.GetComponent<Rigidbody>().isKinematic = true;
    }
    void t1()
    {
        BusGlass.SetActive(true);
        BusBlast.SetActive(true);
        Bus.GetComponent<RCC_CarControllerV3>().enabled = false;
        ControllButtons.SetActive(false);
        Invoke("t2", 8);
    }
    void t2()
    {
        GameOver.SetActive(true);
    }
}
