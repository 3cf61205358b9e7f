using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class GuiTextureCenteredScaler : MonoBehaviour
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
        // Position and scale are zeroed so pixelInset alone places the image. Its x starts the
        // image two scaled widths from the right edge, so one scaled width stays free beside it.
        this.guiTexture.pixelInset = new Rect(Screen.width - this.scaledWidth * 2, 0, this.scaledWidth, this.scaledHeight);
    }
    public virtual void ScaleImage()
    {
        this.originalWidth = 66;
        this.originalHeight = 33;
        // Both divisions are between ints, so the ratios are whole numbers. On a 1920x1080 screen,
        // screenRatio is 1 and imageRatio is 2 (66/33), so the else branch gives 480x240.
        this.screenRatio = Screen.width / Screen.height;
        this.imageRatio = this.originalWidth / this.originalHeight;
        if (!(this.imageRatio > this.screenRatio))
        {
            this.scaledHeight = Screen.height;
            this.scaledWidth = (int)(this.scaledHeight * this.imageRatio);
        }
        else
        {
            this.scaledWidth = (int)(Screen.width / this.imageRatio / 2);
            this.scaledHeight = (int)(this.scaledWidth / this.imageRatio);
        };
    }
    public virtual void Main()
    {
    }
}
