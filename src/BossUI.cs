/*
 * FadeBossUI raises the CanvasGroup alpha by the frame time until it reaches 1, about one second
 * from fully clear, and then stops the group being interactable.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class BossUI : MonoBehaviour {
    public static BossUI buiController;

    void Awake()
    {
        buiController = this;
    }

    public void FadeBossUI()
    {
        StartCoroutine("DoFade");
    }

    IEnumerator DoFade()
    {
        CanvasGroup canvasGroup = GetComponent<CanvasGroup>();

        while (canvasGroup.alpha < 1)
        {
            canvasGroup.alpha += Time.deltaTime;
            yield return null;
        }
        canvasGroup.interactable = false;
        yield return null;
    }
}
