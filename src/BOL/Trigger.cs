/*
 * Reads one trigger entry: id, time delay, name and type. It then skips a delivery block of any
 * length and keeps the raw lines. Triggers always get an empty display name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;



namespace Ufopedia_AL.BOL
{
  public class Trigger : Entity
  {
    private float timeDelay;
    private TriggerType type;

    public override string Kind
    {
      get { return "Trigger"; }
    }

    public float TimeDelay
    {
      get { return timeDelay; }
    }

    public TriggerType Type
    {
      get { return type; }
    }

    public static Trigger Load(StreamReader streamReader)
    {
      // The fixed "." separator makes "0.00000" parse the same under any culture.
      System.Globalization.NumberFormatInfo format = new System.Globalization.NumberFormatInfo();
      format.NumberDecimalSeparator = ".";

      Trigger trigger = new Trigger();

      string[] bits = null;
      StringBuilder lines = new StringBuilder();

      bits = Common.SkipCommentsReadLineBits(streamReader, lines);//  ID = 0
      bits = Common.SkipCommentsReadLineBits(streamReader, lines);//  "00"
      trigger.id = Convert.ToUInt16(bits[2]);

      bits = Common.SkipCommentsReadLineBits(streamReader, lines);//  TimeDelay = 0.00000
      trigger.timeDelay = Convert.ToSingle(bits[2], format);
      bits = Common.SkipCommentsReadLineBits(streamReader, lines);//  InternalName = "Dr4ju_rider_3"
      trigger.name = bits[2].Trim('\"');
      bits = Common.SkipCommentsReadLineBits(streamReader, lines);//  Type = 04
      trigger.type = (TriggerType)Convert.ToByte(bits[2]);
      // Lines are read until one starting with END_OF_ListOfDelivery, so the block may hold any
      // number of lines.
      do
      {
        bits = Common.SkipCommentsReadLineBits(streamReader, lines);//  ListOfDelivery
      }
      while (bits[0] != "END_OF_ListOfDelivery");
      bits = Common.SkipCommentsReadLineBits(streamReader, lines);//  END_OF_ListOfTech
      trigger.rawData = lines.ToString();

      return trigger;
    }

    /// <summary>
    /// Ignores the table and sets the display name to empty for every trigger.
    /// </summary>
    public override void SetLocalizedStrings(Dictionary<string, string> localizedStrings)
    {
      this.displayName = string.Empty;
    }
  }
}
