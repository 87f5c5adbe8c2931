/*
 * Animates a waiting panel. OpenPanel hides the three dots, resets the timer and starts grid's
 * CircleLoading animation on loop. Update then shows the dots one by one and restarts the cycle
 * every two seconds.
 */
using UnityEngine;

public class PPanelWait : PPanelBase {
    public GameObject dian1;
    public GameObject dian2;
    public GameObject dian3;
    public GameObject grid;
    float curTime = 0;

    public override void OpenPanel()
    {
        base.OpenPanel();
        // When panelAnimation is unset, it is only fetched here and not played during this open.
        if (panelAnimation)
        {
            panelAnimation.Play(true);
        }
        else
        {
            panelAnimation = gameObject.GetComponentInChildren<PPanelAnimation>();
        }
        curTime = 0f;
        dian1.SetActive(false);
        dian2.SetActive(false);
        dian3.SetActive(false);
        grid.animation.Play("CircleLoading");
        grid.animation.wrapMode = WrapMode.Loop;
    }

    // Update is called once per frame
    void Update()
    {
        curTime += Time.deltaTime;

        // Times are tested from longest to shortest so each frame takes one branch. dian1 shows at
        // 0.5 s, dian2 after 1.0 s and dian3 after 1.5 s. Past 2 s all three hide and the timer
        // restarts.
        if (curTime > 2.0f)
        {
            dian1.SetActive(false);
            dian2.SetActive(false);
            dian3.SetActive(false);
            curTime = 0;
            return;
        }
        else if (curTime > 1.5f)
        {
            dian3.SetActive(true);
            return;
        }
        else if (curTime > 1.0f)
        {
            dian2.SetActive(true);
            return;
        }
        else if (curTime >= 0.5f)
        {
            dian1.SetActive(true);
            return;
        }
    }
}
