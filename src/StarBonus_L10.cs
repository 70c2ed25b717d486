/*
 * Pays coins for the level-ten stars and shows the running bonus. The game object's name decides
 * which star an instance stands for. Start zeroes the shared bonus counter and sets a Silver
 * animator flag on stars earned on an earlier run. StarBonus_01 to StarBonus_03 each add a
 * first-time or repeat amount to GameControl.control.Vault and totalBonus, then save which stars
 * are now earned. To do that they read StarCounter_L10.starCountControl, which is assigned only in
 * that class's Start, so these methods must run after it.
 */
using UnityEngine;
using UnityEngine.UI;

public class StarBonus_L10 : MonoBehaviour {

	private Animator anim;					
	private AudioSource audio;				
	/// <summary>
	/// Must be assigned in the Inspector, because Start and every payout write to it.
	/// </summary>
	public Text coinBonus;					
	public AudioClip cashBonus;				
	

	void Awake ()
	{

	}

	void Start()
	{
		anim = GetComponent <Animator> ();					//Binding our animator to our anim object
		audio = GetComponent <AudioSource> ();				//Binding our audio source to our audio object
		
			// totalBonus lives on GameControl, so every instance's Start zeroes the same counter.
			// The label therefore shows only what was paid on this visit, while Vault keeps
			// growing.
			GameControl.control.totalBonus = 0;					//We reset the counter that shows the total attained

		coinBonus.text = "BONUS: " + GameControl.control.totalBonus; 	//Showing our result
		
		
		// The object name must match exactly; an object named any other way gets no Silver flag
		// from any of these checks.
		if (gameObject.name == "1 Star" && GameControl.control.level10_star01)						//If the item is star 1 and we've already collected the bonus
		{
			anim.SetBool ("Silver1", true);									//We set the animation
		}
		
		if (gameObject.name == "2 Star" && GameControl.control.level10_star02)						//If the item is star 2 and we've already collected the bonus
		{
			anim.SetBool ("Silver2", true);									//We set the animation
		}
		
		if (gameObject.name == "3 Star" && GameControl.control.level10_star03)						//If the item is star 3 and we've already collected the bonus
		{
			anim.SetBool ("Silver3", true);									//We set the animation
		}
		
	}
	
	void Update ()
	{

	}
	
	
//This is the main star collection module
//A star collected for the first time pays the larger bonus, a star collected before pays the smaller one
    public void StarBonus_01()
    {
		// Only one of the two payouts runs per call, because level10_star01 is not changed until
		// after both checks. A first collection pays 2000 and any later one pays 250.
		if (!GameControl.control.level10_star01)										//When level star 1 is false do this:
			{
				GameControl.control.Vault += 2000;												//Add 2000 coins to vault
				GameControl.control.totalBonus += 2000;											//Show total added bonus to screen
				coinBonus.text = ("BONUS: " +  GameControl.control.totalBonus);		//Feature that let's total bonus to be shown to the screen
			}
			
		if (GameControl.control.level10_star01)										//When star 1 previously is collected do this		
		{
			GameControl.control.Vault += 250;												//Add 250 coins to vault
			GameControl.control.totalBonus += 250;											//Show total added bonus to screen
			coinBonus.text = ("BONUS: " +  GameControl.control.totalBonus);		//Feature that let's total bonus to be shown to the screen
		}
		
		// The flag is saved here only when StarCounter_L10 reports neither a second nor a third
		// star. Otherwise StarBonus_02 or StarBonus_03 saves it along with the higher star.
		if (! StarCounter_L10.starCountControl.starCompleted_02 && ! StarCounter_L10.starCountControl.starCompleted_03)
		{	
			GameControl.control.level10_star01 = true;	
			

				
		}
    }
	
	
	
	
	
	public void StarBonus_02()
	{
		if (!GameControl.control.level10_star02)										//When level star 2 is false do this:
		{
			GameControl.control.Vault += 3000;												//Add 3000 coins to vault
			GameControl.control.totalBonus += 3000;											//Show total added bonus to screen
			coinBonus.text = ("BONUS: " +  GameControl.control.totalBonus);		//Feature that let's total bonus to be shown to the screen
		}
			
		if (GameControl.control.level10_star02)										//When star 2 previously is collected do this		
		{
			GameControl.control.Vault += 750;												//Add 750 coins to vault
			GameControl.control.totalBonus += 750;											//Show total added bonus to screen
			coinBonus.text = ("BONUS: " +  GameControl.control.totalBonus);		//Feature that let's total bonus to be shown to the screen
		}
		
		// Without a third star, stars one and two are saved here; with one, StarBonus_03 saves
		// them instead. Example: a first run earning two stars pays 3000 here, and a replay pays
		// 750.
		if (!StarCounter_L10.starCountControl.starCompleted_03)					//When the third star is not completed do this
		{
			GameControl.control.level10_star01 = true;			//Collecting the star updates the data so that later studies can access
			GameControl.control.level10_star02 = true;			//Collecting the star updates the data so that later studies can access
		}

	}
	
	
	
	
	
	public void StarBonus_03()
	{
		if (!GameControl.control.level10_star03)											//When level star 3 is false do this:
		{
			GameControl.control.Vault += 5000;												//Add 5000 coins to vault
			GameControl.control.totalBonus += 5000;											//Show total added bonus to screen
			coinBonus.text = ("BONUS: " +  GameControl.control.totalBonus);		//Feature that let's total bonus to be shown to the screen
		}
			
		if (GameControl.control.level10_star03)												//When star 3 previously is collected do this:		
		{
			GameControl.control.Vault += 1000;												//Add 1000 coins to vault
			GameControl.control.totalBonus += 1000;											//Show total added bonus to screen
			coinBonus.text = ("BONUS: " +  GameControl.control.totalBonus);		//Feature that let's total bonus to be shown to the screen
		}
		
		
		// Which flags are saved depends on the second star: without it only stars one and three
		// are marked, with it all three are. Example: a first clear with every star pays 5000
		// here, and a replay pays 1000.
		if (!StarCounter_L10.starCountControl.starCompleted_02)						//When the second star is not completed do this	
		{
			GameControl.control.level10_star01 = true;			//Collecting the star updates the data so that later studies can access
			GameControl.control.level10_star03 = true;			//Collecting the star updates the data so that later studies can access
			
		}
		
		else if (StarCounter_L10.starCountControl.starCompleted_02)					//If the second star is completed then do this one below
		{
			GameControl.control.level10_star01 = true;			//Collecting the star updates the data so that later studies can access
			GameControl.control.level10_star02 = true;			//Collecting the star updates the data so that later studies can access
			GameControl.control.level10_star03 = true;			//Collecting the star updates the data so that later studies can access
		}
	}
}
