using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class PanicMeter : MonoBehaviour
{
    Image image;
    // Start is called before the first frame update
    void Start()
    {
        image = GetComponent<Image>();// NEEDS UI COMPONENT IMAGE
    }

    public void ChancePanicMeter()
    {
        // Unity clamps fillAmount to 0..1, so extra calls stay full.
        image.fillAmount = image.fillAmount + 0.1f;
    }

}
