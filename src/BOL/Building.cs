/*
 * Reads one building record from the game's entities file into a Building, then links it to other
 * entities and to its localized description. Load must start at the beginning of a record and
 * consumes a fixed sequence of lines. The upgrade name and enabler names it collects become
 * prerequisite names, which MakeRelations resolves against the entity dictionary.
 * SetLocalizedStrings finds the description by id.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Globalization;

namespace Ufopedia_AL.BOL {
    public class Building : Entity {
        bool isInner;
        byte size;
        byte maxBuilds;
        byte humanAllow;
        bool isAllowedForSoldier;
        bool isAllowedForScientist;
        bool isAllowedForTechnician;
        byte startQuantity;
        bool isDestroyable;
        float buildingTime;
        string type;
        string upgradeBuildingName;
        
        Building upgradeBuilding;

        /// <summary>
        /// Used as the entity kind, for example in the title of GettingWayForm.
        /// </summary>
        public override string Kind {
            get {
                return "Building";
            }
        }

        public bool IsInner { get { return this.isInner; } }
        public byte Size { get { return this.size; } }
        public byte MaxBuilds { get { return this.maxBuilds; } }
        public byte HumanAllow { get { return this.humanAllow; } }
        public bool IsAllowedForSoldier { get { return this.isAllowedForSoldier; } }
        public bool IsAllowedForScientist { get { return this.isAllowedForScientist; } }
        public bool IsAllowedForTechnician { get { return this.isAllowedForTechnician; } }
        public byte StartQuantity { get { return this.startQuantity; } }
        public bool IsDestroyable { get { return this.isDestroyable; } }
        public float BuildingTime { get { return this.buildingTime; } }
        public string Type { get { return this.type; } }
        public string UpgradeBuildingName { get { return this.upgradeBuildingName; } }

        /// <summary>
        /// Loads building from entities file
        /// </summary>
        /// <param name="streamReader">Entities file can be opened with streamReader</param>
        /// <returns>Building object</returns>
        public static Building Load(StreamReader streamReader) {
            // A fixed dot separator makes buildingTime parse the same under any culture: 2.5 in
            // the file reads as 2.5 even where the current culture uses a comma.
            NumberFormatInfo numberFormatInfo = new NumberFormatInfo();
            numberFormatInfo.NumberDecimalSeparator = ".";
            Building building = new Building();
            string[] lineBits = null;
            StringBuilder rawDataBuilder = new StringBuilder();

            // Fields are taken by position: every read consumes the next line and the value sits
            // at index 2, so a record with a missing or extra line shifts every later field. Lines
            // whose result is unused are still read to keep the position. Each read also receives
            // rawDataBuilder, whose text becomes rawData at the end.
            lineBits = Common.SkipCommentsReadLineBits(streamReader, rawDataBuilder);
            lineBits = Common.SkipCommentsReadLineBits(streamReader, rawDataBuilder);
            building.id = Convert.ToUInt16(lineBits[2]);
            lineBits = Common.SkipCommentsReadLineBits(streamReader, rawDataBuilder);
            // Flags are true only for the exact text T; any other value reads as false.
            building.isInner = lineBits[2] == "T";
            lineBits = Common.SkipCommentsReadLineBits(streamReader, rawDataBuilder);
            // Convert.ToByte throws on non-numeric text or on values above 255, which aborts the
            // load of this record.
            building.size = Convert.ToByte(lineBits[2]);
            lineBits = Common.SkipCommentsReadLineBits(streamReader, rawDataBuilder);
            building.maxBuilds = Convert.ToByte(lineBits[2]);
            lineBits = Common.SkipCommentsReadLineBits(streamReader, rawDataBuilder);
            building.humanAllow = Convert.ToByte(lineBits[2]);
            lineBits = Common.SkipCommentsReadLineBits(streamReader, rawDataBuilder);
            building.isAllowedForSoldier = lineBits[2] == "T";
            lineBits = Common.SkipCommentsReadLineBits(streamReader, rawDataBuilder);
            building.isAllowedForScientist = lineBits[2] == "T";
            lineBits = Common.SkipCommentsReadLineBits(streamReader, rawDataBuilder);
            building.isAllowedForTechnician = lineBits[2] == "T";
            lineBits = Common.SkipCommentsReadLineBits(streamReader, rawDataBuilder);
            building.startQuantity = Convert.ToByte(lineBits[2]);
            lineBits = Common.SkipCommentsReadLineBits(streamReader, rawDataBuilder);
            lineBits = Common.SkipCommentsReadLineBits(streamReader, rawDataBuilder);
            lineBits = Common.SkipCommentsReadLineBits(streamReader, rawDataBuilder);
            building.isDestroyable = lineBits[2] == "T";
            lineBits = Common.SkipCommentsReadLineBits(streamReader, rawDataBuilder);
            building.buildingTime = Convert.ToSingle(lineBits[2], numberFormatInfo);
            lineBits = Common.SkipCommentsReadLineBits(streamReader, rawDataBuilder);
            lineBits = Common.SkipCommentsReadLineBits(streamReader, rawDataBuilder);
            lineBits = Common.SkipCommentsReadLineBits(streamReader, rawDataBuilder);
            lineBits = Common.SkipCommentsReadLineBits(streamReader, rawDataBuilder);
            lineBits = Common.SkipCommentsReadLineBits(streamReader, rawDataBuilder);
            building.name = lineBits[2].Trim('"');
            lineBits = Common.SkipCommentsReadLineBits(streamReader, rawDataBuilder);
            building.type = lineBits[2].Trim('"');
            lineBits = Common.SkipCommentsReadLineBits(streamReader, rawDataBuilder);
            // A non-empty upgrade name also counts as a prerequisite, so the building being
            // upgraded appears in the prerequisite chain.
            building.upgradeBuildingName = lineBits[2].Trim('"');
            if (building.upgradeBuildingName.Length > 0)
                building.prereqNames.Add(building.upgradeBuildingName);

            lineBits = Common.SkipCommentsReadLineBits(streamReader, rawDataBuilder);
            // The enabler lines follow this count, and each name is at index 1, not 2. A count of
            // 0 reads no lines.
            byte enablerCount = Convert.ToByte(lineBits[2]);
            if (enablerCount > 0) {
                for (byte i = 0; i < enablerCount; i++) {
                    lineBits = Common.SkipCommentsReadLineBits(streamReader, rawDataBuilder);
                    building.prereqNames.Add(lineBits[1].Trim('"'));
                }
            }

            // The record's last two lines are consumed so the reader ends at the next record.
            lineBits = Common.SkipCommentsReadLineBits(streamReader, rawDataBuilder);
            lineBits = Common.SkipCommentsReadLineBits(streamReader, rawDataBuilder);
            building.rawData = rawDataBuilder.ToString();
            return building;
        }

        /// <summary>
        /// Base relations are made first. The upgrade building is then looked up by name, and it
        /// stays null when the name is unknown or the entity found is not a Building.
        /// </summary>
        public override void MakeRelations(Dictionary<string, Entity> entities) {
            base.MakeRelations(entities);
            if (!String.IsNullOrEmpty(upgradeBuildingName)) {
                Entity upgradeBuildingEntity = null;
                if (entities.TryGetValue(upgradeBuildingName, out upgradeBuildingEntity))
                    upgradeBuilding = upgradeBuildingEntity as Building;
            }
        }

        public Building UpgradeBuilding { get { return upgradeBuilding; } }

        public override void SetLocalizedStrings(Dictionary<string, string> localizedStrings) {
            base.SetLocalizedStrings(localizedStrings);
            // The id is padded to three digits, so id 7 gives Building/007::description, while
            // longer ids are kept whole. Every case variant of the br tag becomes a newline.
            // Without a matching key, the description is left unchanged.
            string descriptionKey = String.Format("Building/{0}::description", id.ToString().PadLeft(3, '0'));
            string descriptionRaw = null;
            if (localizedStrings.TryGetValue(descriptionKey, out descriptionRaw)) {
                description = descriptionRaw.Replace("<br>", "\n").Replace("<BR>", "\n").Replace("<Br>", "\n").Replace("<bR>", "\n");
            }
        }
    }
}
