/*
 * Builds a Technology from one record of a line-based text file and then attaches its localized
 * description. Load reads a fixed sequence of tagged lines through
 * Common.SkipCommentsReadLineBits, taking each value from the third field of the split line.
 * SetLocalizedStrings is a separate step that looks up a key derived from the id. The byte-backed
 * enums alongside it give names to numeric codes, such as the origin code stored in the record.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Globalization;

namespace Ufopedia_AL.BOL
{
    /// <summary>
    /// Technological knowledge to develop
    /// </summary>
    public class Technology : Entity
    {
        private bool isOnStart;
        /// <summary>
        /// Available at start of game
        /// </summary>
        public bool IsOnStart { get { return this.isOnStart; } }

        private float timeToDevelop;
        /// <summary>
        /// Scientist-weeks needed to develop (finish the research)
        /// </summary>
        public float TimeToDevelop { get { return this.timeToDevelop; } }

        private TechnologyOrigin origin;
        /// <summary>
        /// Discovery type that lead to this technology 
        /// </summary>
        public TechnologyOrigin Origin { get { return this.origin; } }

        public override string Kind { get { return "Technology"; } }

        public static Technology Load(StreamReader streamReader)
        {
            // A fixed "." separator makes parsing independent of the machine's culture, so a cost
            // of "1.5" reads as 1.5 even where the comma is the decimal mark.
            NumberFormatInfo nfi = new NumberFormatInfo();
            nfi.NumberDecimalSeparator = ".";

            Technology technology = new Technology();

            string[] tagBits = null;
            // The same builder is handed to every read, and its text becomes the technology's
            // rawData at the end.
            StringBuilder rawData = new StringBuilder();

            tagBits = Common.SkipCommentsReadLineBits(streamReader, rawData);//#
            tagBits = Common.SkipCommentsReadLineBits(streamReader, rawData);//@TECHNOLOGY
            technology.id = Convert.ToUInt16(tagBits[2]);//ID
            tagBits = Common.SkipCommentsReadLineBits(streamReader, rawData);//AVAILABLE_FROM_START
            // Only an exact "T" counts as true; any other text gives false.
            technology.isOnStart = tagBits[2] == "T";
            tagBits = Common.SkipCommentsReadLineBits(streamReader, rawData);//COST
            technology.timeToDevelop = Convert.ToSingle(tagBits[2], nfi);
            tagBits = Common.SkipCommentsReadLineBits(streamReader, rawData);//NAME
            technology.name = tagBits[2].Trim('"');
            tagBits = Common.SkipCommentsReadLineBits(streamReader, rawData);//ORIGIN
            // The byte is cast straight to the enum, so 7 gives Autopsy and numbers outside the
            // declared members are kept without an error.
            technology.origin = (TechnologyOrigin)Convert.ToByte(tagBits[2]);
            tagBits = Common.SkipCommentsReadLineBits(streamReader, rawData);//NP
            // Read as a byte, so a count above 255 or a negative count throws during conversion.
            byte prereqCount = Convert.ToByte(tagBits[2]);
            if (prereqCount > 0)
            {
                // Each prerequisite takes four lines in this order, and only the name line is
                // kept; the other three are read just to move past them.
                for (byte j = 0; j < prereqCount; j++)
                {
                    tagBits = Common.SkipCommentsReadLineBits(streamReader, rawData);//PC
                    tagBits = Common.SkipCommentsReadLineBits(streamReader, rawData);//PN
                    technology.prereqNames.Add(tagBits[2].Trim('"'));//PN[j]
                    tagBits = Common.SkipCommentsReadLineBits(streamReader, rawData);//PID
                    tagBits = Common.SkipCommentsReadLineBits(streamReader, rawData);//PF
                }
            }
            // Reading the END line and the line after it leaves the reader just past this record.
            tagBits = Common.SkipCommentsReadLineBits(streamReader, rawData);//END
            tagBits = Common.SkipCommentsReadLineBits(streamReader, rawData);//empty or comment line

            technology.rawData = rawData.ToString();

            return technology;
        }

        public override void SetLocalizedStrings(Dictionary<string, string> localizedStrings)
        {
            base.SetLocalizedStrings(localizedStrings);
            // The id is padded to three digits, so id 7 gives
            // "Technology/007::description_finished"; ids of four or more digits stay as they are.
            string tagDescriptionDone = String.Format("Technology/{0}::description_finished", this.id.ToString().PadLeft(3, '0'));
            string descriptionDone = null;

            // When the key is missing, the description is left as it was after the base call.
            if( localizedStrings.TryGetValue( tagDescriptionDone, out descriptionDone ) )
            {
                // Each of the four letter-case spellings of the br tag becomes a newline.
                this.description = descriptionDone.Replace("<br>", "\n").Replace("<BR>", "\n").Replace("<Br>", "\n").Replace("<bR>", "\n");
            }
        }
    }

    public enum EquipmentType : byte
    {
        None = 0,
        Armour,
	    AddOn,
	    Weapon,
	    Ammo,
	    SelfAmmoWeapon,
	    Corpse,
        Robotic
    }

    public enum ResourceType : byte 
    {
        Metal = 0,
        Fuel,
        Chemicals,
        Energy,
        Water,
        Noble,
        Crystals,
    }

    /// <summary>
    /// Numbered from 0 in declaration order, so None is 0 and Interrogation is 8.
    /// </summary>
    public enum TechnologyOrigin : byte
    {
        None = 0,
        Medicine,
        Planetology,
        Human,
        Reticulan,
        Beastman,
        Martian,
        Autopsy,
        Interrogation
    }

    public enum TriggerType : byte
    {
        None = 0,
        CharacterAppear,
        Delivery,
        FactionAppear,
        Captive,
        Observation,
        Ownership,
        MissionBefore,
        MissionSuccessful,
        MissionAfter,
        TerraformationLevel,
        DiplomacyEvent,
        EntityTimed,
        FactionNeighbour,
        AfterStart
    }

    public enum UnitRace : byte
    {
        None = 0,
        Human,
        Reticulan,
        Martian,
        Beastman,
        Robot,
        PlantPet,
        Worm,
        Roller,
        Spider,
        Boss,
        Elements,
        Fireball
    }
}
