/*
 * Keeps a shield at the offset from the player that it had when it started. It also copies the
 * player's ShieldCount into the Animator's shieldCounter parameter every frame.
 */
using UnityEngine;

public class ShieldManager : MonoBehaviour {
	
	public Ninja_Script playerCont;
    public int shieldTracker;
    Vector3 shieldToPlayer;
    private Animator anim;

    private void Awake()
	{
    }
	
    void Start(){
        anim = GetComponent<Animator>();
        playerCont = FindObjectOfType<Ninja_Script>();
        // The offset is recorded once, so later changes to the player's position carry the shield
        // along rigidly.
        shieldToPlayer = transform.position - playerCont.transform.position;
    }

    void Update()
    {
        // ShieldCount values outside 0 to 2 leave the parameter at its last value.
        if (playerCont.ShieldCount == 0)
        {
            anim.SetInteger("shieldCounter", 0);
        }
        else if (playerCont.ShieldCount == 1)
        {
            anim.SetInteger("shieldCounter", 1);
        }
        else if (playerCont.ShieldCount == 2)
        {
            anim.SetInteger("shieldCounter", 2);
        }

        transform.position = playerCont.transform.position + shieldToPlayer;
    }
}
