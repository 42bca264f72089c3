// Stand-in for the Unity player: builds the one scene, starts it, then plays a frame per input line.
using UnityEngine;

public static class Player
{
    public static void Main()
    {
        var admod = new GameObject("admod").AddComponent<AdMobInteritial>();
        var game = new GameObject("game").AddComponent<createAdmod>();
        admod.SendMessage("Start");
        game.SendMessage("Start");
        while (!Application.quit && (Input.key = System.Console.ReadLine()) != null)
            game.SendMessage("Update");
    }
}
