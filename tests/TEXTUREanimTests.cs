/*
 * Runs TEXTUREanim on a bare GameObject that also has a Renderer and an Animator, setting
 * Time.time and calling Update() by hand, then reads back the "pr" flag and the "_MainTex" offset
 * and scale.
 */
using UnityEngine;
using Xunit;

public class TEXTUREanimTests
{
    readonly Material material;
    readonly Animator animator;
    readonly TEXTUREanim animation;

    public TEXTUREanimTests()
    {
        GameObject gameObject = new GameObject();
        material = gameObject.AddComponent<Renderer>().material;
        animator = gameObject.AddComponent<Animator>();
        animation = gameObject.AddComponent<TEXTUREanim>();
    }

    /// <summary>
    /// If "pr" or "_MainTex" was never stored, the indexers throw KeyNotFoundException and the test
    /// fails.
    /// </summary>
    string Play(float time)
    {
        Time.time = time;
        animation.Update();
        return $"{animator.bools["pr"]} {material.offsets["_MainTex"]} {material.scales["_MainTex"]}";
    }

    [Fact]
    public void PlaysTheFrameOfTheTime()
    {
        Assert.Equal("True (0.0833, 0) (0.0417, 1)", Play(0.85f));
    }

    /// <summary>
    /// StartsWith leaves scale unchecked; the cases expect "pr" true only from 0.6 to 1.1, with
    /// offset (0, 0) outside that span.
    /// </summary>
    [Theory]
    [InlineData(24, 1, 0.6f, "True (0, 0)")]
    [InlineData(24, 1, 1.1f, "True (0.2083, 0)")]
    [InlineData(24, 1, 0.59f, "False (0, 0)")]
    [InlineData(24, 1, 1.11f, "False (0, 0)")]
    [InlineData(2, 2, 0.85f, "True (0, 0)")]
    [InlineData(2, 2, 1.05f, "True (0, 0.5)")]
    public void WindowEndsRowsAndWrap(int tilesX, int tilesY, float time, string expected)
    {
        animation.uvAnimationTileX = tilesX;
        animation.uvAnimationTileY = tilesY;
        Assert.StartsWith(expected, Play(time));
    }
}
