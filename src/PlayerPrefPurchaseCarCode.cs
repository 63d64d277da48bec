/*
 * Buys cars 2 to 5 with the saved Diamond balance and selects one of cars 1 to 5. Each
 * PurchaseCarN plays the click sound and checks the balance against the price. If it is enough, it
 * subtracts the price, saves PURCarN as 1 and arms check_Car_Purchase. If not, it hides Bus and
 * shows NotEnoughCredit. While armed, Update hides the Buy button of every car whose PURCar key is
 * 1 and then disarms, so the buttons refresh once after Start and once after each purchase. The
 * Select methods write one-hot Car1 to Car5 keys and set the static flags on Restart,
 * MainMenuCheck and GarageCheck to true.
 */
using UnityEngine;

public class PlayerPrefPurchaseCarCode : MonoBehaviour {
	public GameObject NotEnoughCredit;                              //Gameobject NotEnoughCredit
	public GameObject Bus;                                          //Gameboject Bus
	public AudioClip Click;                                         // AudioClip Click
	public GameObject Buy2;											// Gameobject Buy2
	public GameObject Buy3;											// Gameobject Buy3
	public GameObject Buy4;											// Gameobject Buy4
	public GameObject Buy5;											// Gameobject Buy5
	/// <summary>
	/// Armed in Start and after each successful purchase, then cleared by Update in the first frame
	/// that sees it.
	/// </summary>
	private bool check_Car_Purchase;                                // bool check_Car_Purchase

	// Use this for initialization
	void Start () {
		check_Car_Purchase = true;
	}
	
	public void PurchaseCar2()
	{
		AudioSource. PlayClipAtPoint(Click, transform.position);
		// Example: a balance of 1200 passes (1200 >= 999) and leaves 201. A balance of 998 fails,
		// no key changes, and the credit panel opens. A Diamond key that was never saved reads as
		// 0.
		if(PlayerPrefs.GetInt("Diamond") >=999)
		{
			int Diamond = PlayerPrefs.GetInt("Diamond");
			Diamond -=(999);
			PlayerPrefs.SetInt("Diamond", Diamond);
			PlayerPrefs.SetInt("PURCar2",1);
			check_Car_Purchase = true;
		}
		else
		{
			Bus.SetActive(false);
			NotEnoughCredit.SetActive(true);
		}	
	}

	public void PurchaseCar3()
	{
		AudioSource. PlayClipAtPoint(Click, transform.position);
		// Same steps as PurchaseCar2 at a price of 1499; a balance of exactly 1499 is enough and
		// leaves 0.
		if(PlayerPrefs.GetInt("Diamond") >=1499)
		{
			int Diamond = PlayerPrefs.GetInt("Diamond");
			Diamond -=(1499);
			PlayerPrefs.SetInt("Diamond", Diamond);
			PlayerPrefs.SetInt("PURCar3",1);
			check_Car_Purchase = true;
		}
		else
		{
			Bus.SetActive(false);
			NotEnoughCredit.SetActive(true);
		}	
	}

	public void PurchaseCar4()
	{
		AudioSource. PlayClipAtPoint(Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond") >=1999)
		{
			int Diamond = PlayerPrefs.GetInt("Diamond");
			Diamond -=(1999);
			PlayerPrefs.SetInt("Diamond", Diamond);
			PlayerPrefs.SetInt("PURCar4",1);
			check_Car_Purchase = true;
		}
		else
		{
			Bus.SetActive(false);
			NotEnoughCredit.SetActive(true);
		}	
	}

	public void PurchaseCar5()
	{
		AudioSource. PlayClipAtPoint(Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond") >=2499)
		{
			int Diamond = PlayerPrefs.GetInt("Diamond");
			Diamond -=(2499);
			PlayerPrefs.SetInt("Diamond", Diamond);
			PlayerPrefs.SetInt("PURCar5",1);
			check_Car_Purchase = true;
		}
		else
		{
			Bus.SetActive(false);
			NotEnoughCredit.SetActive(true);
		}	
	}

	// Update is called once per frame
	void Update () {
		// A purchase made during a frame shows up at the next Update, since the flag is only read
		// here.
		if(check_Car_Purchase == true)
		{
			if(PlayerPrefs.GetInt("PURCar2") == 1)
			{
				// Buttons are only ever hidden by this class, so an owned car's Buy button stays
				// off.
				Buy2.SetActive(false);
			}
			if(PlayerPrefs.GetInt("PURCar3") == 1)
			{
				Buy3.SetActive(false);
			}

			if(PlayerPrefs.GetInt("PURCar4") == 1)
			{
				Buy4.SetActive(false);
			}

			if(PlayerPrefs.GetInt("PURCar5") == 1)
			{
				Buy5.SetActive(false);
			}
			check_Car_Purchase = false;
		}
	}
	
	public void Select1()
	{
		// Restart's next Update re-reads Restart1, which is written as 1 below, and so shows its
		// level panel.
		Restart. Check_Restart = true;
		MainMenuCheck. Check_MainMenu = true;
		GarageCheck. Check_Garage = true;
		AudioSource. PlayClipAtPoint(Click, transform.position);
		PlayerPrefs.SetInt("Main",0);
		PlayerPrefs.SetInt("Restart1",1);
		PlayerPrefs.SetInt("Garage",0);
		// After any Select call exactly one of Car1 to Car5 is 1 and the other four are 0.
		PlayerPrefs.SetInt("Car1",1);
		PlayerPrefs.SetInt("Car2",0);
		PlayerPrefs.SetInt("Car3",0);
		PlayerPrefs.SetInt("Car4",0);
		PlayerPrefs.SetInt("Car5",0);
	}

	public void Select2()
	{
		AudioSource. PlayClipAtPoint(Click, transform.position);
		Restart. Check_Restart = true;
		MainMenuCheck. Check_MainMenu = true;
		GarageCheck. Check_Garage = true;
		PlayerPrefs.SetInt("Main",0);
		PlayerPrefs.SetInt("Restart1",1);
		PlayerPrefs.SetInt("Garage",0);
		PlayerPrefs.SetInt("Car1",0);
		PlayerPrefs.SetInt("Car2",1);
		PlayerPrefs.SetInt("Car3",0);
		PlayerPrefs.SetInt("Car4",0);
		PlayerPrefs.SetInt("Car5",0);
	}

	public void Select3()
	{
		AudioSource. PlayClipAtPoint(Click, transform.position);
		Restart. Check_Restart = true;
		MainMenuCheck. Check_MainMenu = true;
		GarageCheck. Check_Garage = true;
		PlayerPrefs.SetInt("Main",0);
		PlayerPrefs.SetInt("Restart1",1);
		PlayerPrefs.SetInt("Garage",0);
		PlayerPrefs.SetInt("Car1",0);
		PlayerPrefs.SetInt("Car2",0);
		PlayerPrefs.SetInt("Car3",1);
		PlayerPrefs.SetInt("Car4",0);
		PlayerPrefs.SetInt("Car5",0);
	}

	public void Select4()
	{
		AudioSource. PlayClipAtPoint(Click, transform.position);
		Restart. Check_Restart = true;
		MainMenuCheck. Check_MainMenu = true;
		GarageCheck. Check_Garage = true;
		PlayerPrefs.SetInt("Main",0);
		PlayerPrefs.SetInt("Restart1",1);
		PlayerPrefs.SetInt("Garage",0);
		PlayerPrefs.SetInt("Car1",0);
		PlayerPrefs.SetInt("Car2",0);
		PlayerPrefs.SetInt("Car3",0);
		PlayerPrefs.SetInt("Car4",1);
		PlayerPrefs.SetInt("Car5",0);
	}

	public void Select5()
	{
		AudioSource. PlayClipAtPoint(Click, transform.position);
		Restart. Check_Restart = true;
		MainMenuCheck. Check_MainMenu = true;
		GarageCheck. Check_Garage = true;
		PlayerPrefs.SetInt("Main",0);
		PlayerPrefs.SetInt("Restart1",1);
		PlayerPrefs.SetInt("Garage",0);
		PlayerPrefs.SetInt("Car1",0);
		PlayerPrefs.SetInt("Car2",0);
		PlayerPrefs.SetInt("Car3",0);
		PlayerPrefs.SetInt("Car4",0);
		PlayerPrefs.SetInt("Car5",1);
	}
}
