/*
 * Four public methods each set MothershipImage to one of four distance sprites. Nothing here calls
 * them, so the image changes only when something else invokes one.
 */
using UnityEngine;
using UnityEngine.UI;

public class MoveMotherShip : MonoBehaviour {
    
    public Image MothershipImage;
    public Sprite Distance01;
    public Sprite Distance02;
    public Sprite Distance03;
    public Sprite Distance04;

    public void ChangeResolution01()
    {
        MothershipImage.sprite = Distance01;
    }

    public void ChangeResolution02()
    {
        MothershipImage.sprite = Distance02;
    }

    public void ChangeResolution03()
    {
        MothershipImage.sprite = Distance03;
    }

    public void ChangeResolution04()
    {
        MothershipImage.sprite = Distance04;
    }
}
