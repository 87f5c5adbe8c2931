/*
 * Cycles a sprite's tint through ten preset colours: Awake picks a random starting colour, and
 * each FixedUpdate adds a per-channel step in 0–255 units from the calculate entry at the current
 * colour index.
 */
using UnityEngine;

public class PGroundColor : MonoBehaviour {

    int rand;//色号

    tk2dSprite sprite;

    //颜色
    Vector3[] colors = { new Vector3(1, 120, 247), new Vector3(61, 68, 214), new Vector3(117, 20, 179), new Vector3(162, 21, 88), new Vector3(208, 23, 0), new Vector3(219, 86, 1), new Vector3(227, 144, 1), new Vector3(106, 159, 3), new Vector3(0, 171, 16), new Vector3(1, 204, 121) };

    //每帧计算的颜色
    Vector3[] calculate = { new Vector3(2f, -1.73333f, -1.1f), new Vector3(1.866667f, -1.6f, -1.16667f), new Vector3(1.5f, 0.033333f, -3.03333f), new Vector3(1.533333f, 0.066667f, -2.93333f), new Vector3(0.366667f, 2.1f, 0.033333f), new Vector3(0.266667f, 1.933333f, 0), new Vector3(-4.03333f, 0.5f, 0.066667f), new Vector3(-3.53333f, 0.4f, 0.433333f), new Vector3(0.033333f, 1.1f, 3.5f), new Vector3(0, -2.8f, 4.2f) };

    /// <summary>
    /// Counts steps within one colour: starting at 1 and resetting at 30, it allows 29 steps before
    /// rand moves on.
    /// </summary>
    private int index = 1;

    float base_color = 100;

    void Awake()
    {
        index = 1;
        sprite = GetComponent<tk2dSprite>();
        rand = Random.Range(0, 10);
        Debug.Log("PGroundColor rand = " + rand);
        sprite.color = new Color((float)(colors[rand].x) / 255.0f, (float)(colors[rand].y) / 255.0f, (float)(colors[rand].z) / 255.0f, 1);
    }

    void FixedUpdate()
    {
        // Example: from colors[0] (1, 120, 247), step x of 2 over 29 steps brings red to 59.
        float r_ = (sprite.color.r * 255 + calculate[rand].x);
        float g_ = (sprite.color.g * 255 + calculate[rand].y);
        float b_ = (sprite.color.b * 255 + calculate[rand].z);
        sprite.color = new Color(r_ / 255.0f, g_ / 255.0f, b_ / 255.0f, 1);
        index++;
        if (index >= 30)
        {
            index = 1;
            rand++;
            // rand wraps from 9 back to 0, so the cycle repeats indefinitely.
            if (rand > 9)
            {
                rand = 0;
            }
        }   
    }
}
