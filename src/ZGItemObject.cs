/*
 * Base item class whose constructor sets the item type to "Object" for its subclasses.
 */
using UnityEngine;

[System.Serializable]
public class ZGItemObject : ZGItem
{
    public ZGItemObject()
    {
        m_szType = "Object";
    }

    public override void Main()
    {
    }
}
