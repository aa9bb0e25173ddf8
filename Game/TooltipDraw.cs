/*
 * Base tooltip renderer; subclasses set width and height and override these no-op hooks.
 */
using UnityEngine;

public class TooltipDraw 
{
    public int width;
    public int height;

    public virtual void make(WebAssetsManager was) { }
    public virtual void AssetLoaded(WebAssetsManager was, string AssetName) { }
    public virtual void draw() { }
}
