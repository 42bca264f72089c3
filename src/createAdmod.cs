/*
 * On scene start, asks the ad object named admod for a full-screen ad; Escape quits the app.
 */
using UnityEngine;

public class createAdmod : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        GameObject.Find("admod").GetComponent<AdMobInteritial>().ShowFullAds();
    }
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Application.Quit();
        }
    }
}
