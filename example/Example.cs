// The start: does the engine's part for src/.
using TMPro;
using UnityEngine;

/// <summary>
/// Builds a small scene of stub objects and plays Unity's part by hand, sending Start,
/// OnTriggerEnter and Update as messages; the static fields keep that scene so Main and the tests
/// share it, and Level must run before Frame.
/// </summary>
public static class Example
{
    public static GameObject Score, Camera, Player, Coin, Key, Box, Coin2;
    public static player P;
    /// <summary>
    /// Built anew on each read, so it holds the objects Level last made; Main's All[3..] relies on
    /// Coin being fourth, which skips Score, Camera and Player.
    /// </summary>
    static GameObject[] All => [Score, Camera, Player, Coin, Key, Box, Coin2];

    /// <summary>
    /// Each placed object gets a Collider, which Frame hands over in OnTriggerEnter.
    /// </summary>
    static GameObject Place<T>(string tag, float z) where T : Component, new()
    {
        GameObject o = new() { tag = tag, transform = { position = new(0, 0, z) } };
        o.AddComponent<Collider>();
        return o.AddComponent<T>().gameObject;
    }

    public static void Level()
    {
        Score = new();
        Score.AddComponent<score>().text = Score.AddComponent<TextMeshProUGUI>();
        Player = Place<player>("Player", 0);
        P = Player.GetComponent<player>();
        P.PlayerAnimator = Player.AddComponent<Animator>();
        P.KeySound = Player.AddComponent<AudioSource>();
        P.CoinSound = Player.AddComponent<AudioSource>();
        P.BoxSound = Player.AddComponent<AudioSource>();
        Camera = new() { transform = { position = new(0, 3, -5) } };
        Camera.AddComponent<camera>().player = Player.transform;
        Coin = Place<coin>("coin", 2);
        Key = Place<key>("key", 4);
        Box = Place<Crate>("Box", 6);
        Coin2 = Place<coin>("coin", 8);
        // Start goes out only once every object and link exists.
        foreach (GameObject o in All) o.SendMessage("Start");
    }

    public static void Frame(GameObject other)
    {
        Player.transform.position = other.transform.position;
        // The trigger is sent to both sides, the player first.
        Player.SendMessage("OnTriggerEnter", other.GetComponent<Collider>());
        other.SendMessage("OnTriggerEnter", Player.GetComponent<Collider>());
        // Stub Destroy only sets a flag, so destroyed objects are skipped here, though they still
        // got their trigger above.
        foreach (GameObject o in All) if (!o.destroyed) o.SendMessage("Update");
    }

    public static void Main()
    {
        Level();
        Animator a = P.PlayerAnimator;
        Input.axes["Vertical"] = 1;
        Input.keys = [KeyCode.D];
        foreach (GameObject o in All[3..])
        {
            Frame(o);
            System.Console.WriteLine($"{o.tag} gone {o.destroyed}, player {Player.transform.position} camera {Camera.transform.position:F1}, " +
                $"vertical {a.GetFloat("vertical")} L {a.GetBool("L")} R {a.GetBool("R")} state {a.GetBool("state")}, " +
                $"sounds {P.KeySound.isPlaying} {P.CoinSound.isPlaying} {P.BoxSound.isPlaying}, {score.Instance.text.text}");
        }
    }
}
