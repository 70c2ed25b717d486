/*
 * Plays sword sound effects: twelve swords with three clips each, every clip wired in the
 * Inspector and exposed through its own public method. Start caches this GameObject's AudioSource
 * once, and every method reuses that cached reference, so no method may run before Start. Each
 * method rereads GameControl.control.muteSFX, skips silently when it is set, and otherwise fires
 * its clip with PlayOneShot so rapid swings overlap rather than cut each other off. Method
 * S{n}_S{m} always plays field Sword{nn}_Sound{mm}, the sword number zero-padded to two digits.
 */
using UnityEngine;



public class SwordSFX : MonoBehaviour {



	/// <summary>
	/// Shared by all 36 play methods; it is null until Start runs, and stays null if the GameObject
	/// has no AudioSource, in which case every unmuted call fails.
	/// </summary>
	private AudioSource audio;

	/// <summary>
	/// Sword01 clips, played by S1_S1, S1_S2 and S1_S3 matching the Sound suffix.
	/// </summary>
	public AudioClip Sword01_Sound01;

	public AudioClip Sword01_Sound02;

	public AudioClip Sword01_Sound03;

	

	/// <summary>
	/// Each later group of three follows the same layout, one group per sword number up to Sword12.
	/// </summary>
	public AudioClip Sword02_Sound01;

	public AudioClip Sword02_Sound02;

	public AudioClip Sword02_Sound03;

	

	public AudioClip Sword03_Sound01;

	public AudioClip Sword03_Sound02;

	public AudioClip Sword03_Sound03;



	/// <summary>
	/// A clip field left empty in the Inspector is passed straight to PlayOneShot by its method.
	/// </summary>
	public AudioClip Sword04_Sound01;

	public AudioClip Sword04_Sound02;

	public AudioClip Sword04_Sound03;



	public AudioClip Sword05_Sound01;

	public AudioClip Sword05_Sound02;

	public AudioClip Sword05_Sound03;



	public AudioClip Sword06_Sound01;

	public AudioClip Sword06_Sound02;

	public AudioClip Sword06_Sound03;



	public AudioClip Sword07_Sound01;

	public AudioClip Sword07_Sound02;

	public AudioClip Sword07_Sound03;



	public AudioClip Sword08_Sound01;

	public AudioClip Sword08_Sound02;

	public AudioClip Sword08_Sound03;



	public AudioClip Sword09_Sound01;

	public AudioClip Sword09_Sound02;

	public AudioClip Sword09_Sound03;



	public AudioClip Sword10_Sound01;

	public AudioClip Sword10_Sound02;

	public AudioClip Sword10_Sound03;



	public AudioClip Sword11_Sound01;

	public AudioClip Sword11_Sound02;

	public AudioClip Sword11_Sound03;



	public AudioClip Sword12_Sound01;

	public AudioClip Sword12_Sound02;

	public AudioClip Sword12_Sound03;

	

	// Use this for initialization

	void Start () {

		// Because the source is cached here, a method invoked from another object's Awake, or
		// otherwise before this Start, finds audio still null.
		audio = GetComponent<AudioSource>();

	}

	

//==========S1====================================================================================

	public void S1_S1()

	{

		// Read on each call, so toggling the mute setting affects the very next swing;
		// GameControl.control must already exist.
		if(!GameControl.control.muteSFX)

		{

			// Assigning clip changes what a later Play would use but not what PlayOneShot plays,
			// since PlayOneShot takes its clip as an argument.
			audio.clip = Sword01_Sound01;

			// Overlaps with any sound this source is already playing; a second call before the
			// first clip ends plays both.
			audio.PlayOneShot(Sword01_Sound01);

		}

	}



	public void S1_S2()

	{

		if(!GameControl.control.muteSFX)

		{

			audio.clip = Sword01_Sound02;

			audio.PlayOneShot(Sword01_Sound02);

		}

	}



	public void S1_S3()

	{

		if(!GameControl.control.muteSFX)

		{

			audio.clip = Sword01_Sound03;

			audio.PlayOneShot(Sword01_Sound03);

		}

	}

	

//==========S2====================================================================================

	

	public void S2_S1()

	{

		// Sword02 group: the number after the first S selects the sword, the suffix selects which
		// of its three clips plays.
		if(!GameControl.control.muteSFX)

		{

			audio.clip = Sword02_Sound01;

			audio.PlayOneShot(Sword02_Sound01);

		}

	}

	

	public void S2_S2()

	{

		if(!GameControl.control.muteSFX)

		{

			audio.clip = Sword02_Sound02;

			audio.PlayOneShot(Sword02_Sound02);

		}

	}

	

	public void S2_S3()

	{

		if(!GameControl.control.muteSFX)

		{

			audio.clip = Sword02_Sound03;

			audio.PlayOneShot(Sword02_Sound03);

		}

	}



//==========S3====================================================================================

	

	public void S3_S1()

	{

		if(!GameControl.control.muteSFX)

		{

			audio.clip = Sword03_Sound01;

			audio.PlayOneShot(Sword03_Sound01);

		}

	}

	

	public void S3_S2()

	{

		if(!GameControl.control.muteSFX)

		{

			audio.clip = Sword03_Sound02;

			audio.PlayOneShot(Sword03_Sound02);

		}

	}

	

	public void S3_S3()

	{

		if(!GameControl.control.muteSFX)

		{

			audio.clip = Sword03_Sound03;

			audio.PlayOneShot(Sword03_Sound03);

		}

	}



//==========S4====================================================================================

	

	public void S4_S1()

	{

		// Example: S4_S3 plays Sword04_Sound03.
		if(!GameControl.control.muteSFX)

		{

			audio.clip = Sword04_Sound01;

			audio.PlayOneShot(Sword04_Sound01);

		}

	}

	

	public void S4_S2()

	{

		if(!GameControl.control.muteSFX)

		{

			audio.clip = Sword04_Sound02;

			audio.PlayOneShot(Sword04_Sound02);

		}

	}

	

	public void S4_S3()

	{

		if(!GameControl.control.muteSFX)

		{

			audio.clip = Sword04_Sound03;

			audio.PlayOneShot(Sword04_Sound03);

		}

	}



//==========S5====================================================================================

	

	public void S5_S1()

	{

		// Each method touches only audio and its own clip field, so the groups can be called in
		// any order or combination.
		if(!GameControl.control.muteSFX)

		{

			audio.clip = Sword05_Sound01;

			audio.PlayOneShot(Sword05_Sound01);

		}

	}

	

	public void S5_S2()

	{

		if(!GameControl.control.muteSFX)

		{

			audio.clip = Sword05_Sound02;

			audio.PlayOneShot(Sword05_Sound02);

		}

	}

	

	public void S5_S3()

	{

		if(!GameControl.control.muteSFX)

		{

			audio.clip = Sword05_Sound03;

			audio.PlayOneShot(Sword05_Sound03);

		}

	}

	

//==========S6====================================================================================

	

	public void S6_S1()

	{

		if(!GameControl.control.muteSFX)

		{

			audio.clip = Sword06_Sound01;

			audio.PlayOneShot(Sword06_Sound01);

		}

	}

	

	public void S6_S2()

	{

		if(!GameControl.control.muteSFX)

		{

			audio.clip = Sword06_Sound02;

			audio.PlayOneShot(Sword06_Sound02);

		}

	}

	

	public void S6_S3()

	{

		if(!GameControl.control.muteSFX)

		{

			audio.clip = Sword06_Sound03;

			audio.PlayOneShot(Sword06_Sound03);

		}

	}



//==========S7====================================================================================

	

	public void S7_S1()

	{

		// Same guard-then-one-shot steps as S1_S1; S7_S2 below plays Sword07_Sound02.
		if(!GameControl.control.muteSFX)

		{

			audio.clip = Sword07_Sound01;

			audio.PlayOneShot(Sword07_Sound01);

		}

	}

	

	public void S7_S2()

	{

		if(!GameControl.control.muteSFX)

		{

			audio.clip = Sword07_Sound02;

			audio.PlayOneShot(Sword07_Sound02);

		}

	}

	

	public void S7_S3()

	{

		if(!GameControl.control.muteSFX)

		{

			audio.clip = Sword07_Sound03;

			audio.PlayOneShot(Sword07_Sound03);

		}

	}

	

//==========S8====================================================================================

	

	public void S8_S1()

	{

		if(!GameControl.control.muteSFX)

		{

			audio.clip = Sword08_Sound01;

			audio.PlayOneShot(Sword08_Sound01);

		}

	}

	

	public void S8_S2()

	{

		if(!GameControl.control.muteSFX)

		{

			audio.clip = Sword08_Sound02;

			audio.PlayOneShot(Sword08_Sound02);

		}

	}

	

	public void S8_S3()

	{

		if(!GameControl.control.muteSFX)

		{

			audio.clip = Sword08_Sound03;

			audio.PlayOneShot(Sword08_Sound03);

		}

	}

	

//==========S9====================================================================================

	

	public void S9_S1()

	{

		// Calls do not queue; a muted call is dropped, not deferred until sound is unmuted.
		if(!GameControl.control.muteSFX)

		{

			audio.clip = Sword09_Sound01;

			audio.PlayOneShot(Sword09_Sound01);

		}

	}

	

	public void S9_S2()

	{

		if(!GameControl.control.muteSFX)

		{

			audio.clip = Sword09_Sound02;

			audio.PlayOneShot(Sword09_Sound02);

		}

	}

	

	public void S9_S3()

	{

		if(!GameControl.control.muteSFX)

		{

			audio.clip = Sword09_Sound03;

			audio.PlayOneShot(Sword09_Sound03);

		}

	}

	

//==========S10====================================================================================

	

	public void S10_S1()

	{

		// From here the sword number has two digits in both names: S10_S1 plays Sword10_Sound01,
		// whereas S1_S1 plays Sword01_Sound01.
		if(!GameControl.control.muteSFX)

		{

			audio.clip = Sword10_Sound01;

			audio.PlayOneShot(Sword10_Sound01);

		}

	}

	

	public void S10_S2()

	{

		if(!GameControl.control.muteSFX)

		{

			audio.clip = Sword10_Sound02;

			audio.PlayOneShot(Sword10_Sound02);

		}

	}

	

	public void S10_S3()

	{

		if(!GameControl.control.muteSFX)

		{

			audio.clip = Sword10_Sound03;

			audio.PlayOneShot(Sword10_Sound03);

		}

	}

	

//==========S11====================================================================================

	

	public void S11_S1()

	{

		// Sword11 clips, same three-method layout.
		if(!GameControl.control.muteSFX)

		{

			audio.clip = Sword11_Sound01;

			audio.PlayOneShot(Sword11_Sound01);

		}

	}

	

	public void S11_S2()

	{

		if(!GameControl.control.muteSFX)

		{

			audio.clip = Sword11_Sound02;

			audio.PlayOneShot(Sword11_Sound02);

		}

	}

	

	public void S11_S3()

	{

		if(!GameControl.control.muteSFX)

		{

			audio.clip = Sword11_Sound03;

			audio.PlayOneShot(Sword11_Sound03);

		}

	}

	

//==========S12====================================================================================

	

	public void S12_S1()

	{

		// Last group; adding a thirteenth sword needs three new clip fields and three new methods
		// following this layout.
		if(!GameControl.control.muteSFX)

		{

			audio.clip = Sword12_Sound01;

			audio.PlayOneShot(Sword12_Sound01);

		}

	}

	

	public void S12_S2()

	{

		if(!GameControl.control.muteSFX)

		{

			audio.clip = Sword12_Sound02;

			audio.PlayOneShot(Sword12_Sound02);

		}

	}

	

	public void S12_S3()

	{

		if(!GameControl.control.muteSFX)

		{

			audio.clip = Sword12_Sound03;

			// Like every other method here, nothing is returned and no state besides audio.clip
			// changes.
			audio.PlayOneShot(Sword12_Sound03);

		}

	}

	

}
