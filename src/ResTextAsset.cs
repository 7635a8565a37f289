/*
 * Gives the loaded text file as pText, or null once Destroy has released it.
 */
using UnityEngine;

public class ResTextAsset : ResBase<TextAsset>
{
    public ResTextAsset(TextAsset text) : base(text)
    {
    }

    public TextAsset pText { get { return mAsset; } }
}
