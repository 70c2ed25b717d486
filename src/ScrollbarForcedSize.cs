/*
 * Forces the attached Scrollbar's handle size to 0.1: Awake sets it, Start zeroes it, and a
 * coroutine sets 0.1 again on a later frame after its very short wait.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ScrollbarForcedSize : MonoBehaviour
{
    void Awake()
    {
        transform.GetComponent<Scrollbar>().size = 0.1f;
    }
    void Start()
    {
        transform.GetComponent<Scrollbar>().size = 0;
        StartCoroutine("ScrollBarSize");
    }



    void Update()
    {

    }

    IEnumerator ScrollBarSize()
    {
        yield return new WaitForSeconds(0.0001f);
        transform.GetComponent<Scrollbar>().size = 0.1f;

    }


}
