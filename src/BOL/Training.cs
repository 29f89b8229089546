/*
 * Reads one training entry from a stream positioned at its start and keeps its raw lines. It maps
 * the pack strings keyed by its zero-padded id onto its display name and description. GameData
 * calls Load once per entry and later passes the localized table in.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;



namespace Ufopedia_AL.BOL
{
  public class Training : Entity
  {
    private byte pointsNeeded;
    private bool isAllowedForSoldier;
    private bool isAllowedForScientist;
    private bool isAllowedForTechnician;
    private string permanentEffectName;
    private UnitRace race;

    public override string Kind
    {
      get { return "Training"; }
    }

    public byte PointsNeeded
    {
      get { return pointsNeeded; }
    }

    public bool IsAllowedForSoldier
    {
      get { return isAllowedForSoldier; }
    }

    public bool IsAllowedForScientist
    {
      get { return isAllowedForScientist; }
    }

    public bool IsAllowedForTechnician
    {
      get { return isAllowedForTechnician; }
    }

    public string PermanentEffectName
    {
      get { return permanentEffectName; }
    }

    public UnitRace Race
    {
      get { return race; }
    }

    /// <summary>
    /// Fields are read in fixed line order, each value taken from a line's third token. Any extra
    /// or missing line in the entry shifts every field after it.
    /// </summary>
    public static Training Load(StreamReader streamReader)
    {
      System.Globalization.NumberFormatInfo format = new System.Globalization.NumberFormatInfo();
      format.NumberDecimalSeparator = ".";

      Training training = new Training();
      string[] bits = null;
      string prereqName = null;
      // This buffer is passed to every read, and its content becomes rawData.
      StringBuilder lines = new StringBuilder();

      bits = Common.SkipCommentsReadLineBits(streamReader, lines);//  Name = 0
      bits = Common.SkipCommentsReadLineBits(streamReader, lines);//  "00"
      // Convert.ToUInt16 throws on a value outside 0–65535 or a non-number.
      training.id = Convert.ToUInt16(bits[2]);
      bits = Common.SkipCommentsReadLineBits(streamReader, lines);//  InternalName = "Fui1_49_72_a"
      training.name = bits[2].Trim('\"');

      bits = Common.SkipCommentsReadLineBits(streamReader, lines);//  PointNeeded = 80
      // Convert.ToByte throws for values above 255.
      training.pointsNeeded = Convert.ToByte(bits[2]);
      bits = Common.SkipCommentsReadLineBits(streamReader, lines);//  IsAllowedForSoldier = n
      // Only an exact "T" is true; "n" or anything else gives false.
      training.isAllowedForSoldier = bits[2] == "T";
      bits = Common.SkipCommentsReadLineBits(streamReader, lines);//  IsAllowedForScientist = n
      training.isAllowedForScientist = bits[2] == "T";
      bits = Common.SkipCommentsReadLineBits(streamReader, lines);//  IsAllowedForTecnist = n
      training.isAllowedForTechnician = bits[2] == "T";
      bits = Common.SkipCommentsReadLineBits(streamReader, lines);//  PermanentEffectName = ""
      training.permanentEffectName = bits[2].Trim('\"');

      bits = Common.SkipCommentsReadLineBits(streamReader, lines);//  ListOfPrecondition
      bits = Common.SkipCommentsReadLineBits(streamReader, lines);//  Race = 02
      // The byte is cast without a range check, so an undefined race number is kept as is.
      training.race = (UnitRace)Convert.ToByte(bits[2]);
      bits = Common.SkipCommentsReadLineBits(streamReader, lines);//  ID = 59

      bits = Common.SkipCommentsReadLineBits(streamReader, lines);//  InternalName = "Fui1_59"
      prereqName = bits[2].Trim('\"');
      // At most one prerequisite is read, and an empty quoted name means none.
      if (prereqName.Length > 0)
        training.prereqNames.Add(prereqName);

      bits = Common.SkipCommentsReadLineBits(streamReader, lines);//  END_OF_ListOfTraining
      training.rawData = lines.ToString();

      return training;
    }

    /// <summary>
    /// Keys use the id padded to three digits. For example, id 7 gives "Training/007::name", while
    /// id 1234 stays four digits. If a key is missing, the current value is left unchanged.
    /// </summary>
    public override void SetLocalizedStrings(Dictionary<string, string> localizedStrings)
    {
      string key = string.Format("Training/{0}::name", id.ToString().PadLeft(3, '0'));
      string localStr = null;
      if (localizedStrings.TryGetValue(key, out localStr))
        displayName = localStr;

      key = string.Format("Training/{0}::description", id.ToString().PadLeft(3, '0'));
      localStr = null;
      if (localizedStrings.TryGetValue(key, out localStr))
        description = localStr.Replace("<br>", "\n").Replace("<BR>", "\n").
          Replace("<Br>", "\n").Replace("<bR>", "\n");
    }
  }
}
