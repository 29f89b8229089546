/*
 * Loads the game's text data files into one shared set of entities and serves lookups and sorted
 * lists over them. Get builds the single instance on first use and runs Init, which fills
 * entitiesByName from the technology, building, trigger, equipment and training files. It then
 * applies localized names, adds generated resource entities, links each entity to its
 * prerequisites by name and resolves levels. Finally it copies the entities into per-kind lists
 * sorted by display name. Every later query reads that shared dictionary and those lists.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace Ufopedia_AL.BOL
{
  public class GameData
  {
    /// <summary>
    /// Holds the one shared instance. It stays null until the first Get call.
    /// </summary>
    private static GameData instance = null;

    /// <summary>
    /// Paths are resolved against the executable's folder, so the data files are found wherever the
    /// application is installed.
    /// </summary>
    private string technologiesFileName = Path.Combine(System.Windows.Forms.Application.StartupPath, @"GameData\technology.txt");
    private string buildingsFileName = Path.Combine(System.Windows.Forms.Application.StartupPath, @"GameData\building.txt");
    private string triggersFileName = Path.Combine(System.Windows.Forms.Application.StartupPath, @"GameData\trigger.txt");
    private string equipmentFileName = Path.Combine(System.Windows.Forms.Application.StartupPath, @"GameData\equipment.txt");
    private string trainingFileName = Path.Combine(System.Windows.Forms.Application.StartupPath, @"GameData\training.txt");
    private string localizedStrFileName = Path.Combine(System.Windows.Forms.Application.StartupPath, @"GameData\pack.txt");

    /// <summary>
    /// Every loaded or generated entity, keyed by name. Keys must be unique across all files
    /// because Dictionary.Add throws on a duplicate key.
    /// </summary>
    private Dictionary<string, Entity> entitiesByName = new Dictionary<string, Entity>();

    /// <summary>
    /// These lists are rebuilt by FillEntityLists from entitiesByName. They are only filled after
    /// Init has finished.
    /// </summary>
    private List<Entity> listOfAllEntities = new List<Entity>();
    private List<Entity> listOfTechEntities = new List<Entity>();
    private List<Entity> listOfBuildEntities = new List<Entity>();
    private List<Entity> listOfEquipEntities = new List<Entity>();
    private List<Entity> listOfTrainingEntities = new List<Entity>();
    private List<Entity> listOfTriggEntities = new List<Entity>();

    private GameData()
    {
    }

    public string TechnologiesFileName
    {
      get { return technologiesFileName; }
      set { technologiesFileName = value; }
    }

    public string BuildingsFileName
    {
      get { return buildingsFileName; }
      set { buildingsFileName = value; }
    }

    public string TriggersFileName
    {
      get { return triggersFileName; }
      set { triggersFileName = value; }
    }

    public string EquipmentFileName
    {
      get { return equipmentFileName; }
      set { equipmentFileName = value; }
    }

    public string TrainingFileName
    {
      get { return trainingFileName; }
      set { trainingFileName = value; }
    }

    public string LocalizedStrFileName
    {
      get { return localizedStrFileName; }
      set { localizedStrFileName = value; }
    }

    public Dictionary<string, Entity> EntitiesByName
    {
      get { return entitiesByName; }
    }

    public List<Entity> ListOfAllEntities
    {
      get { return listOfAllEntities; }
    }

    public List<Entity> ListOfTechEntities
    {
      get { return listOfTechEntities; }
    }

    public List<Entity> ListOfBuildEntities
    {
      get { return listOfBuildEntities; }
    }

    public List<Entity> ListOfEquipEntities
    {
      get { return listOfEquipEntities; }
    }

    public List<Entity> ListOfTrainingEntities
    {
      get { return listOfTrainingEntities; }
    }

    public List<Entity> ListOfTriggEntities
    {
      get { return listOfTriggEntities; }
    }

    /// <summary>
    /// The first call creates the instance and runs the whole load. Later calls return the same
    /// object without reloading.
    /// </summary>
    public static GameData Get()
    {
      if (instance == null)
      {
        instance = new GameData();
        instance.Init();
      }
      return instance;
    }

    private void LoadTechnologies()
    {
      // A missing file is skipped silently, so its entities are simply absent.
      if (!File.Exists(technologiesFileName))
        return;

      string[] bits = null;

      using (StreamReader streamReader = new StreamReader(technologiesFileName, Encoding.Default))
      {
        bits = Common.SkipCommentsReadLineBits(streamReader);//number in list

        // The entry count is the third token of the second non-comment line. Convert.ToInt32
        // throws if that token is not a number.
        bits = Common.SkipCommentsReadLineBits(streamReader);//number of entries
        int cnt = Convert.ToInt32(bits[2]);

        if (cnt > 0)
        {
          Technology ent;
          for (int i = 0; i < cnt; i++)
          {
            ent = Technology.Load(streamReader);
            // Any duplicate name throws here and stops the whole load.
            entitiesByName.Add(ent.Name, ent);
          }
        }

        // The two trailing lines are read only to consume them. Their contents are not used.
        bits = Common.SkipCommentsReadLineBits(streamReader);//END_OF_TECHNOLOGIES
        bits = Common.SkipCommentsReadLineBits(streamReader);//number of string table strings
      }
    }

    private void LoadBuildings()
    {
      if (!File.Exists(buildingsFileName))
        return;

      string[] bits = null;

      using (StreamReader streamReader = new StreamReader(buildingsFileName, Encoding.Default))
      {
        bits = Common.SkipCommentsReadLineBits(streamReader);//number in list

        bits = Common.SkipCommentsReadLineBits(streamReader);//number of entries
        int cnt = Convert.ToInt32(bits[2]);

        if (cnt > 0)
        {
          Building ent;
          for (int i = 0; i < cnt; i++)
          {
            ent = Building.Load(streamReader);
            entitiesByName.Add(ent.Name, ent);
          }
        }

        bits = Common.SkipCommentsReadLineBits(streamReader);//END_OF_LIST_OF_PROD
        bits = Common.SkipCommentsReadLineBits(streamReader);//number of string table strings
      }
    }

    private void LoadTriggers()
    {
      if (!File.Exists(triggersFileName))
        return;

      string[] bits = null;

      using (StreamReader streamReader = new StreamReader(triggersFileName, Encoding.Default))
      {
        bits = Common.SkipCommentsReadLineBits(streamReader);//number in list

        bits = Common.SkipCommentsReadLineBits(streamReader);//number of entries
        int cnt = Convert.ToInt32(bits[2]);

        if (cnt > 0)
        {
          Trigger ent;
          for (int i = 0; i < cnt; i++)
          {
            ent = Trigger.Load(streamReader);
            entitiesByName.Add(ent.Name, ent);
          }
        }

        bits = Common.SkipCommentsReadLineBits(streamReader);//END_OF_LIST_OF_TRIGGERS
        bits = Common.SkipCommentsReadLineBits(streamReader);//number of string table strings
      }
    }

    private void LoadEquipment()
    {
      if (!File.Exists(equipmentFileName))
        return;

      string[] bits = null;

      using (StreamReader streamReader = new StreamReader(equipmentFileName, Encoding.Default))
      {
        bits = Common.SkipCommentsReadLineBits(streamReader);//number in list

        bits = Common.SkipCommentsReadLineBits(streamReader);//number of entries
        int cnt = Convert.ToInt32(bits[2]);

        if (cnt > 0)
        {
          Equipment ent;
          for (int i = 0; i < cnt; i++)
          {
            ent = Equipment.Load(streamReader);
            entitiesByName.Add(ent.Name, ent);
          }
        }

        bits = Common.SkipCommentsReadLineBits(streamReader);//END_OF_LIST_OF_EQUIPMENT
        bits = Common.SkipCommentsReadLineBits(streamReader);//number of string table strings
      }
    }

    private void LoadTrainings()
    {
      if (!File.Exists(trainingFileName))
        return;

      string[] bits = null;

      using (StreamReader streamReader = new StreamReader(trainingFileName, Encoding.Default))
      {
        bits = Common.SkipCommentsReadLineBits(streamReader);//number in list

        bits = Common.SkipCommentsReadLineBits(streamReader);//number of entries
        int cnt = Convert.ToInt32(bits[2]);

        if (cnt > 0)
        {
          Training ent;
          for (int i = 0; i < cnt; i++)
          {
            ent = Training.Load(streamReader);
            // Trainings are keyed by Kind plus Name, so a training may share its name with an
            // entity of another kind. For example, name "Fui1_49_72_a" gives the key
            // "TrainingFui1_49_72_a".
            entitiesByName.Add(ent.Kind + ent.Name, ent);
          }
        }

        bits = Common.SkipCommentsReadLineBits(streamReader);//END_OF_LIST_OF_TRAINING
        bits = Common.SkipCommentsReadLineBits(streamReader);//number of string table strings
      }
    }

    /// <summary>
    /// Generates seven resource entities per ResourceType value, with ids counting up from 10000.
    /// The first type gets ids 10000–10006 and the second 10007–10013.
    /// </summary>
    private void CreateRosourceEntities()
    {
      Resource ent = null;

      ushort unitID = 10000;
      foreach (string name in Enum.GetNames(typeof(ResourceType)))
      {
        for (byte level = 1; level <= 7; level ++)
        {
          ent = new Resource(unitID, (ResourceType)Enum.Parse(typeof(ResourceType), name), level);
          entitiesByName.Add(ent.Name, ent);
          unitID++;
        }
      }
    }

    /// <summary>
    /// Builds a key-to-text table from the string pack and hands it to every entity. Each entry is
    /// a marker line, then a key line whose second token without spaces and quotes is the key. For
    /// the wanted prefixes this is followed by a raw text line and one closing line.
    /// </summary>
    private void SetLocalizedStrings()
    {
      if (!File.Exists(localizedStrFileName))
        return;

      Dictionary<string, string> localizedStrings = new Dictionary<string, string>();

      using (StreamReader streamReader = new StreamReader(localizedStrFileName, Encoding.Default))
      {
        string[] bits = null;
        string s = null, s2 = null, l = string.Empty;
        string[] bits2 = null;
        char[] chr1 = { ' ' };
        char[] chr2 = { ' ' , '\"' };

        bits = Common.SkipCommentsReadLineBits(streamReader);//LOCALIZE_STRING_RESOURCE

        while (streamReader.Peek() >= 0)
        {
          bits = Common.SkipCommentsReadLineBits(streamReader);
          if (bits[0] == "END_OF_LIST_OF_STR_RES")
            break;

          bits = Common.SkipCommentsReadLineBits(streamReader);

          s = bits[1].Trim(chr2);

          if (s.StartsWith("Entity/") || s.StartsWith("Technology/") || s.StartsWith("Building/") ||
            s.StartsWith("Training/") || s.StartsWith("Equipment/"))
          {
            // The text line is read raw and split only at its first space, so spaces inside the
            // text survive. For example, the text after the first space is kept whole, minus outer
            // spaces and quotes.
            l = streamReader.ReadLine();
            bits2 = l.Trim().Split(chr1, 2);
            s2 = bits2[1].Trim(chr2);

            bits = Common.SkipCommentsReadLineBits(streamReader);
            // A key that appears twice throws here.
            localizedStrings.Add(s, s2);
          }
          else
          {
            do
            {
              // Skips an entry of an unused category, blank lines included; a null line also stops
              // the loop so end of file cannot loop forever.
              l = streamReader.ReadLine();
            }
            while (l != null && l.Trim() != "END_OF_STR_RES");
          }
        }
      }

      // Only entities loaded from files receive the table. Resources are created after this step.
      if (localizedStrings.Count > 0)
        foreach (Entity ent in entitiesByName.Values)
          ent.SetLocalizedStrings(localizedStrings);
    }

    /// <summary>
    /// Relations are made after every entity exists, so name lookups can find entities from any
    /// file.
    /// </summary>
    private void MakeRelations()
    {
      foreach (Entity entity in entitiesByName.Values)
        entity.MakeRelations(entitiesByName);
    }

    /// <summary>
    /// An entity whose SetLevel returns false is retried in the next pass. This lets levels that
    /// depend on entities resolved later in a pass still be set. The 100-pass cap ends the loop if
    /// some never succeed.
    /// </summary>
    private void SetLevelOfEntities()
    {
      int setLevelEntityCounter = 0;
      int forCount = 0;
      do
      {
        setLevelEntityCounter = 0;
        foreach (Entity entity in entitiesByName.Values)
        {
          if (entity.Level < 0)
            if (entity.SetLevel() == false)
              setLevelEntityCounter++;
        }
        forCount++;
      }
      while (setLevelEntityCounter > 0 && forCount < 100);
    }

    /// <summary>
    /// string.Compare is culture-sensitive, and a null display name sorts before any string.
    /// </summary>
    private  int CompareEntitiesByDisplayName(Entity x, Entity y)
    {
      return string.Compare(x.DisplayName, y.DisplayName);
    }

    private void FillEntityLists()
    {
      listOfAllEntities.Clear();
      listOfTechEntities.Clear();
      listOfBuildEntities.Clear();
      listOfEquipEntities.Clear();
      listOfTrainingEntities.Clear();
      listOfTriggEntities.Clear();

      foreach (Entity entity in entitiesByName.Values)
      {
        listOfAllEntities.Add(entity);

        // Entities of any other type, such as Resource, go only into the all-entities list.
        if (entity is Technology)
          listOfTechEntities.Add(entity);
        else if (entity is Building)
          listOfBuildEntities.Add(entity);
        else if (entity is Equipment)
          listOfEquipEntities.Add(entity);
        else if (entity is Training)
          listOfTrainingEntities.Add(entity);
        else if (entity is Trigger)
          listOfTriggEntities.Add(entity);
      }

      listOfAllEntities.Sort(CompareEntitiesByDisplayName);
      listOfTechEntities.Sort(CompareEntitiesByDisplayName);
      listOfBuildEntities.Sort(CompareEntitiesByDisplayName);
      listOfEquipEntities.Sort(CompareEntitiesByDisplayName);
      listOfTrainingEntities.Sort(CompareEntitiesByDisplayName);
      listOfTriggEntities.Sort(CompareEntitiesByDisplayName);
    }

    /// <summary>
    /// Order matters: prerequisites can only be linked once all files are loaded, and levels are
    /// computed from those links.
    /// </summary>
    private void Init()
    {
      entitiesByName.Clear();

      LoadTechnologies();
      LoadBuildings();
      LoadTriggers();
      LoadEquipment();
      LoadTrainings();
      SetLocalizedStrings();
      CreateRosourceEntities();
      MakeRelations();
      SetLevelOfEntities();

      FillEntityLists();
    }

    /// <summary>
    /// Walks prerequisites depth-first and collects the full transitive set. The Contains check
    /// stops revisits, so cycles end. forEntity itself is added if a cycle leads back to it.
    /// </summary>
    private void AddRequiredEntities(Entity forEntity, List<Entity> listOfReqiredEntities)
    {
      if (forEntity.PrereqEntities == null)
        return;

      foreach (Entity entity in forEntity.PrereqEntities)
        if (!listOfReqiredEntities.Contains(entity))
        {
          listOfReqiredEntities.Add(entity);
          AddRequiredEntities(entity, listOfReqiredEntities);
        }
    }

    public List<Entity> GetRequiredEntityList(Entity forEntity)
    {
      List<Entity> listOfReqiredEntities = new List<Entity>();

      AddRequiredEntities(forEntity, listOfReqiredEntities);

      // Sorted with Entity's default ordering, not by display name.
      listOfReqiredEntities.Sort();
      return listOfReqiredEntities;
    }

    /// <summary>
    /// Returns only the entities that list forEntity directly as a prerequisite; dependents further
    /// down the chain are not included.
    /// </summary>
    public List<Entity> GetIsPrerequisiteForEntityList(Entity forEntity)
    {
      List<Entity> isPrerequisiteForEntities = new List<Entity>();

      foreach (Entity entity in entitiesByName.Values)
        if (entity.PrereqEntities.Contains(forEntity))
          if (!isPrerequisiteForEntities.Contains(entity))
            isPrerequisiteForEntities.Add(entity);

      isPrerequisiteForEntities.Sort();
      return isPrerequisiteForEntities;
    }
  }
}
