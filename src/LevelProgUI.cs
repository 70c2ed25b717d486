/*
 * FadeUI lowers the CanvasGroup alpha by half the frame time each frame, so from full opacity the
 * fade takes about two seconds, and then it stops the group being interactable.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class LevelProgUI : MonoBehaviour {
    public static LevelProgUI lpiController;

    void Awake()
    {
        lpiController = this;
    }

    public void FadeUI()
    {
        StartCoroutine(DoFade());
    }

    IEnumerator DoFade()
    {
        CanvasGroup canvasGroup = GetComponent<CanvasGroup>();

        while (canvasGroup.alpha > 0)
        {
            canvasGroup.alpha -= Time.deltaTime / 2;
            yield return null;
        }
        canvasGroup.interactable = false;
        yield return null;
    }
}
