/*
 * Holds a bank of Inspector-assigned clips and exposes one public method per game event, each
 * playing its clip through this object's AudioSource. Every method rereads
 * GameControl.control.muteSFX when called, so a mute toggled mid-game silences the very next call.
 * All methods except HostileLaser use PlayOneShot, which lets overlapping calls layer on one
 * source instead of cutting each other off. Callers only need a reference to this component;
 * GameControl.control must already exist, but no other call order is required.
 */
using UnityEngine;



public class SoundFX : MonoBehaviour {



	/// <summary>
	/// Each clip is assigned in the Inspector and read fresh on every call, so swapping a clip at
	/// runtime changes the next play.
	/// </summary>
	public AudioClip smallBreak;

	public AudioClip medBreak;

	public AudioClip largeBreak;

	public AudioClip cometBreak;

	public AudioClip shieldBreak;

	public AudioClip shieldPower;

	public AudioClip coinBreak;

	public AudioClip mineAlarm;

	public AudioClip coinDrop;

	public AudioClip NoBreak;

	public AudioClip hostileLaser;

	public AudioClip BoosterCoin;

	public AudioClip CashOut;

	public AudioClip Equip;

	public AudioClip MenuClick;

	public AudioClip MenuError;

	public AudioClip MenuSelect;

	public AudioClip Concussor;

	public AudioClip Blank01;

	public AudioClip Blank02;

	public AudioClip Blank03;

	public AudioClip Blank04;



	void start()

	{

		

	}



	/// <summary>
	/// Every method below follows the same steps: check the mute flag, fetch the AudioSource, then
	/// fire the clip as a one-shot.
	/// </summary>
	public void BreakSmall()

	{

		// The flag is read on every call rather than cached, so unmuting takes effect immediately.
		if(!GameControl.control.muteSFX)

		{

			// The source is fetched per call rather than cached, so this works even before Start,
			// but it needs an AudioSource on the same GameObject.
			AudioSource audio = GetComponent<AudioSource>();

			audio.clip = smallBreak;

			// PlayOneShot plays the clip passed in and leaves any sound already playing on this
			// source running, so two quick breaks overlap.
			audio.PlayOneShot(smallBreak);

		}

	}



	public void BreakMed()

	{

		if(!GameControl.control.muteSFX)

		{

			AudioSource audio = GetComponent<AudioSource>();

			audio.clip = medBreak;

			audio.PlayOneShot(medBreak);

		}

	}



	public void BreakLarge()

	{

		if(!GameControl.control.muteSFX)

		{

			AudioSource audio = GetComponent<AudioSource>();

			audio.clip = largeBreak;

			audio.PlayOneShot(largeBreak);

		}

	}



	public void BreakComet()

	{

		if(!GameControl.control.muteSFX)

		{

			AudioSource audio = GetComponent<AudioSource>();

			audio.clip = cometBreak;

			audio.PlayOneShot(cometBreak);

		}

	}



	public void BreakShield()

	{

		if(!GameControl.control.muteSFX)

		{

			AudioSource audio = GetComponent<AudioSource>();

			audio.clip = shieldBreak;

			audio.PlayOneShot(shieldBreak);

		}

	}



	public void PowerShield()

	{

		if(!GameControl.control.muteSFX)

		{

			AudioSource audio = GetComponent<AudioSource>();

			audio.clip = shieldPower;

			audio.PlayOneShot(shieldPower);

		}

	}



	public void BreakCoin()

	{

		if(!GameControl.control.muteSFX)

		{

			AudioSource audio = GetComponent<AudioSource>();

			audio.clip = coinBreak;

			audio.PlayOneShot(coinBreak);

		}

	}



	public void MineAlarm()

	{

		if(!GameControl.control.muteSFX)

		{

			AudioSource audio = GetComponent<AudioSource>();

			audio.clip = mineAlarm;

			audio.PlayOneShot(mineAlarm);

		}

	}



	public void DropCoin()

	{

		if(!GameControl.control.muteSFX)

		{

			AudioSource audio = GetComponent<AudioSource>();

			audio.clip = coinDrop;

			audio.PlayOneShot(coinDrop);

		}

	}



	public void AsteroidHard()

	{

		if(!GameControl.control.muteSFX)

		{

			AudioSource audio = GetComponent<AudioSource>();

			// This method plays the NoBreak clip; the method and field names differ, so search by
			// clip name when rewiring.
			audio.clip = NoBreak;

			audio.PlayOneShot(NoBreak);

		}

	}



	public void HostileLaser()

	{

		if(!GameControl.control.muteSFX)

		{

			AudioSource audio = GetComponent<AudioSource>();

			audio.clip = hostileLaser;

			// PlayClipAtPoint spawns a temporary source at this object's position at volume 1, so
			// the sound ignores this AudioSource's settings and keeps playing if this object is
			// destroyed right after.
			AudioSource.PlayClipAtPoint(hostileLaser, transform.position, 1f);

		}

	}



	public void CoinBooster()

	{

		if(!GameControl.control.muteSFX)

		{

			AudioSource audio = GetComponent<AudioSource>();

			audio.clip = BoosterCoin;

			audio.PlayOneShot(BoosterCoin);

		}

	}



	public void CashOutFX()

	{

		if(!GameControl.control.muteSFX)

		{

			AudioSource audio = GetComponent<AudioSource>();

			audio.clip = CashOut;

			audio.PlayOneShot(CashOut);

		}

	}



	public void EquipFX()

	{

		if(!GameControl.control.muteSFX)

		{

			AudioSource audio = GetComponent<AudioSource>();

			audio.clip = Equip;

			audio.PlayOneShot(Equip);

		}

	}



	public void MenuClickFX()

	{

		if(!GameControl.control.muteSFX)

		{

			AudioSource audio = GetComponent<AudioSource>();

			audio.clip = MenuClick;

			audio.PlayOneShot(MenuClick);

		}

	}



	public void MenuErrorFX()

	{

		if(!GameControl.control.muteSFX)

		{

			AudioSource audio = GetComponent<AudioSource>();

			audio.clip = MenuError;

			audio.PlayOneShot(MenuError);

		}

	}



	public void MenuSelectFX()

	{

		if(!GameControl.control.muteSFX)

		{

			AudioSource audio = GetComponent<AudioSource>();

			audio.clip = MenuSelect;

			audio.PlayOneShot(MenuSelect);

		}

	}



	public void ConcussorFX()

	{

		if(!GameControl.control.muteSFX)

		{

			AudioSource audio = GetComponent<AudioSource>();

			audio.clip = Concussor;

			audio.PlayOneShot(Concussor);

		}

	}



	/// <summary>
	/// Blank01 through Blank04 follow the same mute-then-one-shot steps, each with its own clip.
	/// </summary>
	public void blank01FX()

	{

		if(!GameControl.control.muteSFX)

		{

			AudioSource audio = GetComponent<AudioSource>();

			audio.clip = Blank01;

			audio.PlayOneShot(Blank01);

		}

	}



	public void blank02FX()

	{

		if(!GameControl.control.muteSFX)

		{

			AudioSource audio = GetComponent<AudioSource>();

			audio.clip = Blank02;

			audio.PlayOneShot(Blank02);

		}

	}



	public void blank03FX()

	{

		if(!GameControl.control.muteSFX)

		{

			AudioSource audio = GetComponent<AudioSource>();

			audio.clip = Blank03;

			audio.PlayOneShot(Blank03);

		}

	}



	public void blank04FX()

	{

		if(!GameControl.control.muteSFX)

		{

			AudioSource audio = GetComponent<AudioSource>();

			audio.clip = Blank04;

			audio.PlayOneShot(Blank04);

		}

	}

}
