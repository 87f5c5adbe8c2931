/*
 * Keeps at most one BuffItem per BuffType, either added one at a time or replaced wholesale from a
 * list.
 */
using System.Collections.Generic;
using com.bravarex.pmg.proto.client;

public class PGameBuffDictionary
{
    public Dictionary<BuffType, BuffItem> buffs;
    public PGameBuffDictionary() 
    {
        buffs = new Dictionary<BuffType, BuffItem>();
    }
    public void AddBuffItem(BuffItem item)
    {
        // Keeps the first item for a type; later ones are ignored.
        if (!buffs.ContainsKey(item.BuffType))
        {
            buffs.Add(item.BuffType, item);
        }
    }
    public void RefreshDict(IList<BuffItem> buffitems)
    {
        // Replaces all entries; a type repeated in buffitems makes Dictionary.Add throw.
        buffs.Clear();
        for (int i = 0; i < buffitems.Count; i++)
        {
            buffs.Add(buffitems[i].BuffType, buffitems[i]);
        }
    }
    public BuffItem GetBuffItem(BuffType type)
    {
        // Null when the type is absent.
        if (buffs.ContainsKey(type))
          return  buffs[type];
        return null;
    }
}
