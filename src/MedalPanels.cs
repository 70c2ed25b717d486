/*
 * Switches a medal menu between four panels so that exactly one is visible at a time.
 */
using UnityEngine;

public class MedalPanels : MonoBehaviour
{
    public GameObject NormalMedalPanel;
    public GameObject EliteMedalPanel;
    public GameObject NegativeMedalPanel;
    public GameObject MysteryMedalPanel;

    /// <summary>
    /// Opens on the normal panel, matching ViewNormal. All four panel references must be assigned,
    /// or the first SetActive call on an empty one throws.
    /// </summary>
    private void Start()
    {
        NormalMedalPanel.SetActive(true);
        EliteMedalPanel.SetActive(false);
        NegativeMedalPanel.SetActive(false);
        MysteryMedalPanel.SetActive(false);
    }

    /// <summary>
    /// Each View method sets all four panels explicitly, so it gives the same result from any prior
    /// state and can be called repeatedly.
    /// </summary>
    public void ViewNormal()
    {
        NormalMedalPanel.SetActive(true);
        EliteMedalPanel.SetActive(false);
        NegativeMedalPanel.SetActive(false);
        MysteryMedalPanel.SetActive(false);
    }

    public void ViewElite()
    {
        NormalMedalPanel.SetActive(false);
        EliteMedalPanel.SetActive(true);
        NegativeMedalPanel.SetActive(false);
        MysteryMedalPanel.SetActive(false);
    }


    public void ViewNegative()
    {
        NormalMedalPanel.SetActive(false);
        EliteMedalPanel.SetActive(false);
        NegativeMedalPanel.SetActive(true);
        MysteryMedalPanel.SetActive(false);
    }

    public void ViewMystery()
    {
        NormalMedalPanel.SetActive(false);
        EliteMedalPanel.SetActive(false);
        NegativeMedalPanel.SetActive(false);
        MysteryMedalPanel.SetActive(true);
    }

}
