/*
 * Sizes a GUITexture from a fixed 66 by 33 source and pins it to the bottom-right corner of the
 * screen. Start runs ScaleImage first so the scaled size fields are set, then zeroes the transform
 * so that the pixel inset alone decides placement.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class GuiTextureScaler : MonoBehaviour
{
    public float xpos;
    public int scaledWidth;
    public int scaledHeight;
    public float imageRatio;
    public int originalWidth;
    public int originalHeight;
    public float screenRatio;
    public virtual void Start()
    {
        this.ScaleImage();
        this.xpos = Screen.width / 2f - this.scaledWidth / 2f;
        this.transform.position = Vector3.zero;
        this.transform.localScale = Vector3.zero;
        this.guiTexture.pixelInset = new Rect(Screen.width - this.scaledWidth, 0, this.scaledWidth, this.scaledHeight);
    }
    public virtual void ScaleImage()
    {
        this.originalWidth = 66;
        this.originalHeight = 33;
        // Both operands are ints, so the ratio is truncated: 1024 by 768 gives 1, and 66 over 33
        // gives exactly 2.
        this.screenRatio = Screen.width / Screen.height;
        this.imageRatio = this.originalWidth / this.originalHeight;
        if (!(this.imageRatio > this.screenRatio))
        {
            this.scaledHeight = Screen.height;
            this.scaledWidth = (int)(this.scaledHeight * this.imageRatio);
        }
        else
        {
            // With imageRatio 2 and a 1024-wide screen this gives 256 by 128.
            this.scaledWidth = (int)(Screen.width / this.imageRatio / 2);
            this.scaledHeight = (int)(this.scaledWidth / this.imageRatio);
        };
    }
    public virtual void Main()
    {
    }
}
