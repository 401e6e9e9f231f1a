/*
 * Checks the game through Example's hand-driven scene: each test gets a fresh Level, calls Frame
 * to move the player onto an object, and asserts on animator values, sounds, destroyed flags,
 * score text or angles. Input is static and only Walking sets it.
 */
using UnityEngine;
using Xunit;
using static Example;

public class JobTests
{
    public JobTests()
    {
        score.Instance = null;
        Level();
    }

    [Fact]
    public void Walking()
    {
        Animator a = P.PlayerAnimator;
        Input.axes["Vertical"] = 0.5f;
        Input.keys = [KeyCode.D];
        Frame(Box);
        Assert.Equal((0.5f, true, false), (a.GetFloat("vertical"), a.GetBool("L"), a.GetBool("R")));
        Input.keys = [KeyCode.A];
        Frame(Box);
        Assert.Equal((false, true), (a.GetBool("L"), a.GetBool("R")));
    }

    [Fact]
    public void KeyTaken()
    {
        Frame(Key);
        Assert.True(P.KeySound.isPlaying && Key.destroyed && P.PlayerAnimator.GetBool("state"));
    }

    [Fact]
    public void Coins()
    {
        // A key's collider entering a coin does not count: two player pickups still read X2.
        Coin.SendMessage("OnTriggerEnter", Key.GetComponent<Collider>());
        Frame(Coin);
        Frame(Coin2);
        Assert.Equal("X2", score.Instance.text.text);
        Assert.True(Coin.destroyed && P.CoinSound.isPlaying);
    }

    [Fact]
    public void Crates()
    {
        // Same for a crate: only the player's touch destroys it.
        Box.SendMessage("OnTriggerEnter", Key.GetComponent<Collider>());
        Assert.False(Box.destroyed);
        Frame(Box);
        Assert.True(Box.destroyed && P.BoxSound.isPlaying);
    }

    [Fact]
    public void CameraFollows()
    {
        Frame(Key);
        Assert.True(Vector3.Distance(Key.transform.position + new Vector3(0, 3, -5), Camera.transform.position) < 1e-4);
    }

    [Fact]
    public void Spinning()
    {
        Frame(Box);
        // After one Update, Coin's Y angle is 2 and Key's is 1.
        Assert.Equal((2f, 1f), (Coin.transform.eulerAngles.Y, Key.transform.eulerAngles.Y));
    }
}
