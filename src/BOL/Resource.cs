/*
 * Resource is an Entity made from an id, a ResourceType and a mining level; it builds its own name
 * from the last two and has no prerequisites of its own.
 */
using System;
using Ufopedia_AL.MyControls;

namespace Ufopedia_AL.BOL
{
  public class Resource : Entity
  {
    #region constructeurs

    public Resource(ushort id, ResourceType type, byte miningLevel)
    {
      this.id = id;
      this.type = type;
      this.miningLevel = miningLevel;

      // The name is the type's text followed by the level's digits, with no separator, so a mining
      // level of 3 appends "3".
      name = type.ToString() + miningLevel.ToString();
    }

    #endregion

    #region propriétés

    public override string Kind { get { return "Resource"; } }

    private ResourceType type;
    public ResourceType Type
    { get { return type; } }

    private byte miningLevel;

    public byte MiningLevel
    { get { return miningLevel; } }

    #endregion
  }
}
