/*
 * Plays a sprite-sheet flipbook on the renderer's main texture while game time is between 0.6 and
 * 1.1 seconds, setting the Animator bool "pr" during that window. Outside it, "pr" is cleared and
 * the texture shows the tile at offset zero.
 */
using System;
using UnityEngine;

[Serializable]
public partial class TEXTUREanim : MonoBehaviour
{
    public int uvAnimationTileX;
    public int uvAnimationTileY;
    public float framesPerSecond;

    public TEXTUREanim()
    {
        // Defaults describe a single row of 24 tiles.
        this.uvAnimationTileX = 24;
        this.uvAnimationTileY = 1;
        this.framesPerSecond = 10f;
    }

    public virtual void Update()
    {
        global::UnityEngine.Vector2 size;
        global::UnityEngine.Vector2 offset = default(global::UnityEngine.Vector2);
        if (!(global::UnityEngine.Time.time < 0.6f) &&
            !(global::UnityEngine.Time.time > 1.1f))
        {
            // Frames count from the window start: at time 0.85 and 10 fps, 0.25 * 10 truncates to
            // frame 2.
            int frameIndex = (int)((global::UnityEngine.Time.time - 0.6f) * framesPerSecond);
            this.GetComponent<global::UnityEngine.Animator>().SetBool("pr",
                    true);
            // Wraps past the last tile; both tile counts must be nonzero or this modulo throws.
            frameIndex = frameIndex % (uvAnimationTileX * uvAnimationTileY);
            size = new global::UnityEngine.Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
            int column = frameIndex % uvAnimationTileX;
            int row = frameIndex / uvAnimationTileX;
            // UV origin is at the bottom, so rows run down from the top; frame 2 of the default
            // sheet gives offset (2/24, 0).
            offset = new global::UnityEngine.Vector2(column * size.x, 1.0f - size.y - row * size.y);
            this.GetComponent<global::UnityEngine.Renderer>().material.SetTextureOffset("_MainTex", offset);
            this.GetComponent<global::UnityEngine.Renderer>().material.SetTextureScale("_MainTex", size);
        }
        else
        {
            this.GetComponent<global::UnityEngine.Animator>().SetBool("pr",
                    false);
            size = new global::UnityEngine.Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
            // Offset still holds its zero default here.
            this.GetComponent<global::UnityEngine.Renderer>().material.SetTextureOffset("_MainTex", offset);
            this.GetComponent<global::UnityEngine.Renderer>().material.SetTextureScale("_MainTex", size);
        }
    }
}
