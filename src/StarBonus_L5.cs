/*
 * Pays coin bonuses for level 5 stars into GameControl's Vault and totalBonus, shown on the bonus
 * text. A star not yet saved pays its full bonus, and a repeat pays a smaller one. Afterwards each
 * method saves stars according to this run's StarCounter_L5 results.
 */
using UnityEngine;
using UnityEngine.UI;

public class StarBonus_L5 : MonoBehaviour {

	public Text coinBonus;
	Animator anim;
	public AudioClip cashBonus;
	AudioSource audio;

	// Use this for initialization
	void Awake()
	{

	}

	void Start () {

		anim = GetComponent<Animator> ();
		audio = GetComponent<AudioSource> ();

		// totalBonus is reset per results screen, so the text shows only this run's payout.
		GameControl.control.totalBonus = 0;
		coinBonus.text = "BONUS: " + GameControl.control.totalBonus;

		// Each star object checks only its own saved flag to set its silver animation. The check
		// runs before any StarBonus call saves new stars.
		if (this.gameObject.name == "1 Star" && GameControl.control.level05_star01) {anim.SetBool("Silver1", true);}
		if (this.gameObject.name == "2 Star" && GameControl.control.level05_star02) {anim.SetBool("Silver2", true);}
		if (this.gameObject.name == "3 Star" && GameControl.control.level05_star03) {anim.SetBool("Silver3", true);}

	}

	// Update is called once per frame
	void Update () {

	}

	public void StarBonus_01()
	{


		// The flag does not change between these two checks, so exactly one payout runs. A first
		// star 1 pays 1000; later runs pay 250.
		if (!GameControl.control.level05_star01) 
		{
			GameControl.control.Vault += 1000f;
			GameControl.control.totalBonus += 1000f;
			coinBonus.text = "BONUS: " + GameControl.control.totalBonus;
		}

		if (GameControl.control.level05_star01) 
		{
			GameControl.control.Vault += 250f;
			GameControl.control.totalBonus += 250f;
			coinBonus.text = "BONUS: " + GameControl.control.totalBonus;
		}

		// Star 1 is saved here only when this run earned no second or third star. With those,
		// StarBonus_02 or StarBonus_03 saves it instead.
		if (StarCounter_L5.starCountControl.starCompleted_02 == false && StarCounter_L5.starCountControl.starCompleted_03 == false)
			GameControl.control.level05_star01 = true;

	}

	public void StarBonus_02()
	{
		if (!GameControl.control.level05_star02) 
		{
			GameControl.control.Vault += 2000f;
			GameControl.control.totalBonus += 2000f;
			coinBonus.text = "BONUS: " + GameControl.control.totalBonus;
		}

		if (GameControl.control.level05_star02) 
		{
			GameControl.control.Vault += 750f;
			GameControl.control.totalBonus += 750f;
			coinBonus.text = "BONUS: " + GameControl.control.totalBonus;
		}

		// Star 2 pays 2000 the first time, or 750 after that. If star 3 was also earned this run,
		// saving is left to StarBonus_03.
		if (StarCounter_L5.starCountControl.starCompleted_03 == false)
		{
			GameControl.control.level05_star01 = true;
			GameControl.control.level05_star02 = true;
		}

	}
	public void StarBonus_03()
	{


		if (!GameControl.control.level05_star03) 
		{
			GameControl.control.Vault += 3000f;
			GameControl.control.totalBonus += 3000f;
			coinBonus.text = "BONUS: " + GameControl.control.totalBonus;
		}

		if (GameControl.control.level05_star03) 
		{
			GameControl.control.Vault += 1000f;
			GameControl.control.totalBonus += 1000f;
			coinBonus.text = "BONUS: " + GameControl.control.totalBonus;
		}


		// Star 3 pays 3000 the first time, or 1000 after that. It saves star 3 with star 1, and
		// also star 2 when this run completed star 2.
		if (StarCounter_L5.starCountControl.starCompleted_02 == false)
		{
			GameControl.control.level05_star01 = true;
			GameControl.control.level05_star03 = true;
		}else
		{
			GameControl.control.level05_star01 = true;
			GameControl.control.level05_star02 = true;
			GameControl.control.level05_star03 = true;
		}
	}
}
