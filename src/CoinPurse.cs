/*
 * The coin purse the ninja scripts keep a field for; nothing is called on it.
 */
using UnityEngine;

public class CoinPurse : MonoBehaviour {
}
