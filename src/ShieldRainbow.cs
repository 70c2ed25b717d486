/*
 * Moves this object with the player, keeping the offset captured in Start.
 */
using UnityEngine;

public class ShieldRainbow : MonoBehaviour {
	
	public Ninja_Script playerCont;
	public int shieldTracker;
	Vector3 shieldToPlayer;

	void Start(){
		playerCont = FindObjectOfType<Ninja_Script>();
		shieldToPlayer = transform.position - playerCont.transform.position;
	}

	void Update(){
		
	transform.position = playerCont.transform.position + shieldToPlayer;
	
	}
}
