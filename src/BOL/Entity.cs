using System;
using System.Collections.Generic;

namespace Ufopedia_AL.BOL
{
  public class Entity : System.IComparable
  {
    #region Constructors

    protected Entity()
    { }

    #endregion

    #region propriétés

    protected ushort id;

    public ushort ID
    { get { return id; } }

    protected string name;

    public string Name
    { get { return name; } }
    
    protected string description;
    
    public string Description
    { get { return description; } }

    /// <summary>
    /// Les données "raw" reçoivent les données non affiné du fichier original de l'UFOPEDIA 
    /// </summary>
    protected string rawData = String.Empty;

    public string RawData
    { get { return rawData; } }

    public virtual string Kind
    {get {return "Entity";}}

    protected string displayName;

    /// <summary>
    /// si <see cref="displayName"/> est vide rend <see cref="name"/> sinon <see cref="displayName"/>
    /// </summary>
    public string DisplayName
    {
      get
      {
        // When no localized name was found, the name read from the file is shown instead.
        if (String.IsNullOrEmpty(displayName))
        {
          return name;
        }
        else
        {
          return displayName;
        }
      }
    }

    /// <summary>
    /// les noms des prérequits de cet objet
    /// </summary>
    protected List<string> prereqNames = new List<string>();

    public List<string> PrereqNames
    { get { return prereqNames; } }

    protected List<Entity> prereqEntities = new List<Entity>();

    public List<Entity> PrereqEntities
    { get { return prereqEntities; } }

    /// <summary>
    /// le chaîne de prérèquit à laquelle appartient l'objet
    /// </summary>
    protected short level = -1;

    public short Level
    { get { return level; } }

    #endregion

    #region READ FILE and APPLY FORMATTING

    #region Load from disk

    public virtual void SetLocalizedStrings(Dictionary<string, string> localizedStrings)
    {
      // The key uses the id padded to three digits, so id 7 looks up "Entity/007::name".
      string key = String.Format(@"Entity/{0}::name", id.ToString().PadLeft(3, '0'));
      string strValue = null;

      if (localizedStrings.TryGetValue(key, out strValue))
      {
        this.displayName = strValue;
      }
    }

    /// <summary>
    /// fait des relations avec les objets de la liste <paramref name="entitiesByName"/>
    /// </summary>
    public virtual void MakeRelations(Dictionary<string, Entity> entitiesByName)
    {
      if (prereqNames == null || prereqNames.Count == 0)
        return;

      // The list is rebuilt from scratch, so calling this again does not duplicate links.
      prereqEntities = new List<Entity>();

      Entity matchingBase = null;

      foreach (string prereqName in prereqNames)
      {
        // A prerequisite naming the entity itself is skipped. Names with no match in
        // entitiesByName are dropped without notice.
        if (prereqName != name)
        {
          if (entitiesByName.TryGetValue(prereqName, out matchingBase))
          {
            prereqEntities.Add(matchingBase);
          }
        }
      }
    }

    #endregion

    #region Formatting

    /// <summary>
    /// Cet fonction est appelée de manière récursive pour connaître le niveau des objets
    /// dans l'arborescence des prérequits
    /// </summary>
    /// <remarks>vérrifie <see cref="level"/></remarks>
    public virtual bool SetLevel()
    {
      bool bMadeChange = false;

      // With no linked prerequisites, the entity is a root at level 0. It reports a change on
      // every call.
      if (prereqEntities == null || prereqEntities.Count == 0)
        { level = 0; bMadeChange = true; }
      else
      {
        short numLevel = -1;

        foreach (Entity prereqBase in prereqEntities)
        {
          // If any prerequisite has no level yet, this pass leaves the level unchanged. Callers
          // must repeat until no entity reports a change, and entities caught in a prerequisite
          // cycle stay at -1.
          if (prereqBase.level == -1)
          {
            numLevel = -1;
            break;
          }
          else 
          {
            if (prereqBase.level > numLevel)
              { numLevel = prereqBase.level; }
          }
        }

        if (numLevel > -1)
        {
          // One above the deepest prerequisite. Prerequisites at levels 0 and 2 give level 3.
          level = (short)(numLevel + 1);
          bMadeChange = true;
        }
      }

      return bMadeChange;
    }

    #endregion

    #region overrides
    
    public override string ToString()
    {
      return name;
    }

    #endregion

    #region IComparable Members

    /// <summary>
    /// Method intended to help with sorting.
    /// </summary>
    public int CompareTo(object obj)
    {
      Entity other = obj as Entity;

      if (other == null)
      {
        throw new ArgumentException("object is not a EntityControl or is null!");
      }

      // Orders by prerequisite depth only. Entities on the same level compare as equal.
      return this.level.CompareTo(other.level);
    }

    #endregion
    #endregion
  }

}
