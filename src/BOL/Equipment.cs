/*
 * Parses one equipment record from a line-based text stream into an Equipment entity. Fields are
 * read in a fixed order, and each optional section (weapon, ammo, armour, add-on, robotic, corpse,
 * manufacturing) goes to a nested loader when its flag line says it is present. Each nested loader
 * collects its own raw text. Equipment.Load appends that text to one record-wide rawData and then
 * clears the nested copy. After loading, MakeRelations resolves the usage requirement to an
 * entity, SetLevel uses it to lift this item's level, and SetLocalizedStrings looks up a
 * description by zero-padded id.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Globalization;
using System.IO;

namespace Ufopedia_AL.BOL
{
	/// <summary>
	/// Adds equipment fields to Entity. Every field is set only inside Load, so the public
	/// properties are read-only.
	/// </summary>
	public class Equipment : Entity
	{
		#region Properties
		private bool isManufacturable;
		public bool IsManufacturable
		{
			get { return this.isManufacturable; }
		}

		private byte startQuantity;
		public byte StartQuantity
		{
			get { return this.startQuantity; }
		}

		private float weight;
		public float Weight
		{
			get { return this.weight; }
		}

		private bool isVisible;
		public bool IsVisible
		{
			get { return this.isVisible; }
		}

		/// <summary>
		/// Name from the REQUIRES_USAGE line with surrounding quotes removed; MakeRelations turns
		/// it into requirementForUsageEntity.
		/// </summary>
		private string requirementForUsageName;
		public string RequirementForUsageName
		{
			get { return this.requirementForUsageName; }
		}

		/// <summary>
		/// Stays null if the name is empty, is "NoneEntity", equals the item's own name, or is not
		/// found in the entity map.
		/// </summary>
		private Entity requirementForUsageEntity;
		public Entity RequirementForUsageEntity
		{
			get { return this.requirementForUsageEntity; }
		}

		private EquipmentType type;
		public EquipmentType Type
		{
			get { return this.type; }
		}

		/// <summary>
		/// This and the section fields below are null unless the record's flag line for that
		/// section was "1".
		/// </summary>
		private WeaponData weapon;
		public WeaponData Weapon
		{
			get { return this.weapon; }
		}

		private AmmoData ammo;
		public AmmoData Ammo
		{
			get { return this.ammo; }
		}

		private ArmourData armour;
		public ArmourData Armour
		{
			get { return this.armour; }
		}

		private AddonData addon;
		public AddonData Addon
		{
			get { return this.addon; }
		}

		private RoboticData robotic;
		public RoboticData Robotic
		{
			get { return this.robotic; }
		}

		private CorpseData corpse;
		public CorpseData Corpse
		{
			get { return this.corpse; }
		}

		private ManufacturableData manufacturable;
		public ManufacturableData Manufacturable
		{
			get { return this.manufacturable; }
		}
		#endregion Properties

		#region Class Methods
		public override string Kind
		{
			get { return "Equipment"; }
		}

		/// <summary>
		/// Consumes one equipment record from the reader's current position and leaves the reader
		/// after the record's closing line. Lines are taken strictly by position, so a missing or
		/// extra line shifts every later field, and a non-numeric value makes Convert throw.
		/// </summary>
		public static Equipment Load(StreamReader streamReader)
		{
			// The decimal separator is fixed to "." so a weight such as "12.5" parses the same
			// under any current culture.
			NumberFormatInfo oNumberFormatInfo = new NumberFormatInfo();
			oNumberFormatInfo.NumberDecimalSeparator = ".";

			Equipment oEquipment = new Equipment();

			string[] saStringBits = null;

			// Passed to every read so the whole record's raw text can be gathered and stored in
			// rawData at the end.
			StringBuilder sbBitRawData = new StringBuilder();

			// The first line is read and discarded; the id is the third token of the second line.
			saStringBits = Common.SkipCommentsReadLineBits(streamReader, sbBitRawData);
			saStringBits = Common.SkipCommentsReadLineBits(streamReader, sbBitRawData);
			oEquipment.id = Convert.ToUInt16(saStringBits[2]);

			saStringBits = Common.SkipCommentsReadLineBits(streamReader, sbBitRawData);
			// Only an exact "T" gives true; "t", "F" or any other value gives false.
			oEquipment.isManufacturable = (saStringBits[2] == "T");

			//C_EQUIP=
			saStringBits = Common.SkipCommentsReadLineBits(streamReader, sbBitRawData);

			//REQUIRES=
			saStringBits = Common.SkipCommentsReadLineBits(streamReader, sbBitRawData);

			//START=0 
			saStringBits = Common.SkipCommentsReadLineBits(streamReader, sbBitRawData);
			// Convert.ToByte throws for values outside 0 to 255.
			oEquipment.startQuantity = Convert.ToByte(saStringBits[2]);

			//WEIGHT= 350
			saStringBits = Common.SkipCommentsReadLineBits(streamReader, sbBitRawData);
			oEquipment.weight = Convert.ToSingle(saStringBits[2], oNumberFormatInfo);

			//C_ALLOW=
			saStringBits = Common.SkipCommentsReadLineBits(streamReader, sbBitRawData);

			// Read only to move the reader past this line.
			saStringBits = Common.SkipCommentsReadLineBits(streamReader, sbBitRawData);

			//SHOW_ON_UFOPAEDIA=T
			saStringBits = Common.SkipCommentsReadLineBits(streamReader, sbBitRawData);
			oEquipment.isVisible = saStringBits[2] == "T";

			//REQUIRES_USAGE="NONE" 
			saStringBits = Common.SkipCommentsReadLineBits(streamReader, sbBitRawData);
			oEquipment.requirementForUsageName = saStringBits[2].Trim('\"');
			// An empty name or the "NoneEntity" marker adds no prerequisite; any other name is
			// added to the inherited prereqNames list.
			if (oEquipment.requirementForUsageName.Length > 0 && 
				oEquipment.requirementForUsageName != "NoneEntity")
			{
				oEquipment.prereqNames.Add(oEquipment.requirementForUsageName);
			}

			saStringBits = Common.SkipCommentsReadLineBits(streamReader, sbBitRawData);

			//EQUIP_TYPE=0 
			saStringBits = Common.SkipCommentsReadLineBits(streamReader, sbBitRawData);
			// The byte is cast without a range check, so a value with no matching EquipmentType
			// member is kept as a bare number.
			oEquipment.type = (EquipmentType)Convert.ToByte(saStringBits[2]);

			//NAME="STR_LASER_PISTOL" 
			saStringBits = Common.SkipCommentsReadLineBits(streamReader, sbBitRawData);
			oEquipment.name = saStringBits[2].Trim('\"');

			// Each of the seven flag lines from here on is tested on its second token. Only "1"
			// runs the matching nested loader, which reads that section's body from the same
			// reader.
			saStringBits = Common.SkipCommentsReadLineBits(streamReader, sbBitRawData);
			if (saStringBits[1] == "1")
			{
				oEquipment.weapon = WeaponData.Load(streamReader);
				// The nested loader used its own builder, so its text is appended here after the
				// flag line. It is then cleared, so the section text is kept only in this record's
				// rawData.
				sbBitRawData.Append(oEquipment.weapon.RawData);
				oEquipment.weapon.ClearRawData();
			}

			saStringBits = Common.SkipCommentsReadLineBits(streamReader, sbBitRawData);
			if (saStringBits[1] == "1")
			{
				oEquipment.ammo = AmmoData.Load(streamReader);
				sbBitRawData.Append(oEquipment.ammo.RawData);
				oEquipment.ammo.ClearRawData();
			}

			saStringBits = Common.SkipCommentsReadLineBits(streamReader, sbBitRawData);
			if (saStringBits[1] == "1")
			{
				oEquipment.armour = ArmourData.Load(streamReader);
				sbBitRawData.Append(oEquipment.armour.RawData);
				oEquipment.armour.ClearRawData();
			}

			saStringBits = Common.SkipCommentsReadLineBits(streamReader, sbBitRawData);
			if (saStringBits[1] == "1")
			{
				oEquipment.addon = AddonData.Load(streamReader);
				sbBitRawData.Append(oEquipment.addon.RawData);
				oEquipment.addon.ClearRawData();
			}

			saStringBits = Common.SkipCommentsReadLineBits(streamReader, sbBitRawData);
			if (saStringBits[1] == "1")
			{
				oEquipment.robotic = RoboticData.Load(streamReader);
				sbBitRawData.Append(oEquipment.robotic.RawData);
				oEquipment.robotic.ClearRawData();
			}

			saStringBits = Common.SkipCommentsReadLineBits(streamReader, sbBitRawData);
			if (saStringBits[1] == "1")
			{
				oEquipment.corpse = CorpseData.Load(streamReader);
				sbBitRawData.Append(oEquipment.corpse.RawData);
				oEquipment.corpse.ClearRawData();
			}

			saStringBits = Common.SkipCommentsReadLineBits(streamReader, sbBitRawData);
			if (saStringBits[1] == "1")
			{
				oEquipment.manufacturable = ManufacturableData.Load(streamReader);
				// The entity's prerequisite list becomes the same list object the manufacturing
				// data holds. This replaces the earlier list, including any usage requirement
				// added above.
				oEquipment.prereqNames = oEquipment.manufacturable.PrereqNames;
				sbBitRawData.Append(oEquipment.manufacturable.RawData);
				oEquipment.manufacturable.ClearRawData();
			}

			// Consumes the record's closing line so the next Load starts on the following record.
			saStringBits = Common.SkipCommentsReadLineBits(streamReader, sbBitRawData);

			oEquipment.rawData = sbBitRawData.ToString();

			return oEquipment;
		}

		/// <summary>
		/// Runs the base relations first, then resolves the usage requirement. A requirement naming
		/// the item itself is skipped. TryGetValue leaves the entity null when the name is absent.
		/// </summary>
		public override void MakeRelations(Dictionary<string, Entity> entities)
		{
			base.MakeRelations(entities);
			if (!string.IsNullOrEmpty(requirementForUsageName) &&
				requirementForUsageName != name &&
				requirementForUsageName != "NoneEntity"
			) entities.TryGetValue(
				requirementForUsageName,
				out requirementForUsageEntity);
		}

		/// <summary>
		/// Returns false while the requirement still has level -1, so the caller can try again once
		/// that entity has a level. After a valid base level, the level is raised to one above the
		/// requirement. For example, a requirement at 3 and an own level of 2 gives 4, while an own
		/// level of 5 stays 5.
		/// </summary>
		public override bool SetLevel()
		{
			if (requirementForUsageEntity != null &&
				requirementForUsageEntity.Level == -1
			) return false;
			bool valid = base.SetLevel();
			if (valid &&
				requirementForUsageEntity != null &&
				requirementForUsageEntity.Level >= level
			) level = (short)(requirementForUsageEntity.Level + 1);
			return valid;
		}

		public override void SetLocalizedStrings(Dictionary<string, string> localizedStrings)
		{
			base.SetLocalizedStrings(localizedStrings);
			// The id is zero-padded to three digits: id 7 gives "Equipment/007::description". Id
			// 1234 stays "1234" because PadLeft never truncates.
			string key =
				string.Format(
				"Equipment/{0}::description",
				id.ToString().PadLeft(3, '0'));
			string txt = null;
			// With no matching key, the description set by the base call is kept. Only these four
			// casings of <br> become newlines; a form such as "<br/>" is left as it is.
			if (localizedStrings.TryGetValue(key, out txt))
				description = txt
					.Replace("<br>", "\n")
					.Replace("<BR>", "\n")
					.Replace("<Br>", "\n")
					.Replace("<bR>", "\n");
		}
		#endregion Class Methods
		
		/// <summary>
		/// Base for section data. It holds the raw text its loader collected until the owning
		/// Equipment copies and clears it.
		/// </summary>
		public class EquipmentSubData {
			protected string rawData;
			public string RawData {
				get { return this.rawData; }
			}

			public void ClearRawData()
			{
				this.rawData = null;
			}
		}

		public class WeaponData : EquipmentSubData
		{
			/// <summary>
			/// Reads one line without checking it, then keeps reading until a line whose first
			/// token is "END_OF_Weapon". The do-while consumes that marker line too, so it ends up
			/// in the raw text.
			/// </summary>
			public static WeaponData Load(StreamReader streamReader)
			{
				WeaponData weaponData = new WeaponData();

				string[] saStringBits = null;

				StringBuilder sbBitRawData = new StringBuilder();

				// This first read is never compared with the marker, so the marker cannot be the
				// section's first line.
				saStringBits = Common.SkipCommentsReadLineBits(streamReader, sbBitRawData);

				do
				{
					saStringBits = Common.SkipCommentsReadLineBits(streamReader, sbBitRawData);
				}
				while (saStringBits[0] != "END_OF_Weapon");

				weaponData.rawData = sbBitRawData.ToString();

				return weaponData;
			}
		}

		public class AmmoData : EquipmentSubData
		{
			/// <summary>
			/// Same scan as the weapon loader, stopping after the "END_OF_Ammo" line.
			/// </summary>
			public static AmmoData Load(StreamReader streamReader)
			{
				AmmoData ammoData = new AmmoData();
				string[] saStringBits = null;
				StringBuilder sbBitRawData = new StringBuilder();
				saStringBits = Common.SkipCommentsReadLineBits(streamReader, sbBitRawData);

				do
				{
					saStringBits = Common.SkipCommentsReadLineBits(streamReader, sbBitRawData);
				}
				while (saStringBits[0] != "END_OF_Ammo");

				ammoData.rawData = sbBitRawData.ToString();

				return ammoData;

			}
		}

		public class ArmourData : EquipmentSubData
		{
			private ushort maxHostility;
			public ushort MaxHostility { get { return this.maxHostility; } }

			private ushort selfRepairCoef;
			public ushort SelfRepairCoef { get { return this.selfRepairCoef; } }

			private string showStatisticsId;
			public string ShowStatisticsId { 
				get { return this.showStatisticsId; } 
				set { this.showStatisticsId = value; } 
			}

			private byte headSlotIndex1;
			public byte HeadSlotIndex1 { 
				get { return this.headSlotIndex1; } 
				set { this.headSlotIndex1 = value; } 
			}
			
			private byte headSlotIndex2;
			public byte HeadSlotIndex2 { 
				get { return this.headSlotIndex2; } 
				set { this.headSlotIndex2 = value; }
			}

			private byte additionalSlotIndex;
			public byte AdditionalSlotIndex { 
				get { return this.additionalSlotIndex; } 
				set { this.additionalSlotIndex = value; }
			}

			private float protectionProjectile;
			public float ProtectionProjectile { 
				get { return this.protectionProjectile; }
				set { this.protectionProjectile = value; }
			}

			private float protectionFire;
			public float ProtectionFire {
				get { return this.protectionFire; }
				set { this.protectionFire = value; }
			}

			private float protectionCut;
			public float ProtectionCut {
				get { return this.protectionCut; }
				set { this.protectionCut = value; }
			}

			private float protectionEM;
			public float ProtectionEM {
				get { return this.protectionEM; }
				set { this.protectionEM = value; }
			}

			private float protectionPsi;
			public float ProtectionPsi {
				get { return this.protectionPsi; }
				set { this.protectionPsi = value; }
			}

			private float protectionExplosion;
			public float ProtectionExplosion {
				get { return this.protectionExplosion; }
				set { this.protectionExplosion = value; }
			}

			private float protectionLaser;
			public float ProtectionLaser {
				get { return this.protectionLaser; }
				set { this.protectionLaser = value; }
			}

			private float protectionOrganicHeal;
			public float ProtectionOrganicHeal {
				get { return this.protectionOrganicHeal; }
				set { this.protectionOrganicHeal = value; }
			}

			private float protectionInorganicHeal;
			public float ProtectionInorganicHeal {
				get { return this.protectionInorganicHeal; }
				set { this.protectionInorganicHeal = value; }
			}

			private float protectionArmourRepair;
			public float ProtectionArmourRepair {
				get { return this.protectionArmourRepair; }
				set { this.protectionArmourRepair = value; }
			}

			private float protectionProjectileAP;
			public float ProtectionProjectileAP {
				get { return this.protectionProjectileAP; }
				set { this.protectionProjectileAP = value; }
			}

			private float protectionProjectileAPI;
			public float ProtectionProjectileAPI {
				get { return this.protectionProjectileAPI; }
				set { this.protectionProjectileAPI = value; }
			}

			private float protectionStun;
			public float ProtectionStun {
				get { return this.protectionStun; }
				set { this.protectionStun = value; }
			}

			private float protectionHeat;
			public float ProtectionHeat {
				get { return this.protectionHeat; }
				set { this.protectionHeat = value; }
			}
			
			/// <summary>
			/// Same scan as the weapon loader, stopping after the "END_OF_Armour" line. Only the
			/// raw text is collected here.
			/// </summary>
			public static ArmourData Load(StreamReader streamReader)
			{
				ArmourData armourData = new ArmourData();
				string[] saStringBits = null;
				StringBuilder sbBitRawData = new StringBuilder();

				saStringBits = Common.SkipCommentsReadLineBits(streamReader, sbBitRawData);

				do
				{
					saStringBits = Common.SkipCommentsReadLineBits(streamReader, sbBitRawData);
				}
				while (saStringBits[0] != "END_OF_Armour");

				armourData.rawData = sbBitRawData.ToString();

				return armourData;

			}
		}

		public class AddonData : EquipmentSubData
		{
			/// <summary>
			/// Same scan as the weapon loader, stopping after the "END_OF_Addon" line.
			/// </summary>
			public static AddonData Load(StreamReader streamReader)
			{
				AddonData addonData = new AddonData();
				string[] saStringBits = null;
				StringBuilder sbBitRawData = new StringBuilder();

				saStringBits = Common.SkipCommentsReadLineBits(streamReader, sbBitRawData);

				do
				{
					saStringBits = Common.SkipCommentsReadLineBits(streamReader, sbBitRawData);
				}
				while (saStringBits[0] != "END_OF_Addon");

				addonData.rawData = sbBitRawData.ToString();

				return addonData;

			}
		}

		public class RoboticData : EquipmentSubData
		{
			/// <summary>
			/// Same scan as the weapon loader, stopping after the "END_OF_Robotic" line.
			/// </summary>
			public static RoboticData Load(StreamReader streamReader)
			{
				RoboticData roboticData = new RoboticData();
				string[] saStringBits = null;
				StringBuilder sbBitRawData = new StringBuilder();

				saStringBits = Common.SkipCommentsReadLineBits(streamReader, sbBitRawData);

				do
				{
					saStringBits = Common.SkipCommentsReadLineBits(streamReader, sbBitRawData);
				}
				while (saStringBits[0] != "END_OF_Robotic");

				roboticData.rawData = sbBitRawData.ToString();

				return roboticData;

			}
		}

		public class CorpseData : EquipmentSubData
		{
			/// <summary>
			/// Same scan as the weapon loader, stopping after the "END_OF_Corpse" line.
			/// </summary>
			public static CorpseData Load(StreamReader streamReader)
			{
				CorpseData corpseData = new CorpseData();
				string[] saStringBits = null;
				StringBuilder sbBitRawData = new StringBuilder();

				saStringBits = Common.SkipCommentsReadLineBits(streamReader, sbBitRawData);

				do
				{
					saStringBits = Common.SkipCommentsReadLineBits(streamReader, sbBitRawData);
				}
				while (saStringBits[0] != "END_OF_Corpse");

				corpseData.rawData = sbBitRawData.ToString();

				return corpseData;

			}
		}

		public class ManufacturableData : EquipmentSubData
		{
			private float manufacturingTime;
			public float ManufacturingTime { get { return this.manufacturingTime; } }
			
			private float assemblyTime;
			public float AssemblyTime { get { return this.assemblyTime; } }
			
			/// <summary>
			/// Starts empty, so a count of zero still yields a usable list. Equipment.Load adopts
			/// this same list object as the item's prerequisites.
			/// </summary>
			private List<string> prereqNames = new List<string>();
			public List<string> PrereqNames { get { return this.prereqNames; } }

			/// <summary>
			/// Reads a fixed sequence: an opening line, the manufacturing time, the assembly time,
			/// a prerequisite count, that many name lines, then two closing lines. Times use "." as
			/// the decimal separator.
			/// </summary>
			public static ManufacturableData Load(StreamReader streamReader)
			{
				NumberFormatInfo oNumberFormatInfo = new NumberFormatInfo();
				oNumberFormatInfo.NumberDecimalSeparator = ".";

				ManufacturableData manufacturableData = new ManufacturableData();

				string[] saStringBits = null;

				StringBuilder sbBitRawData = new StringBuilder();

				saStringBits = Common.SkipCommentsReadLineBits(streamReader, sbBitRawData);

				saStringBits = Common.SkipCommentsReadLineBits(streamReader, sbBitRawData);
				manufacturableData.manufacturingTime = Convert.ToSingle(saStringBits[2], oNumberFormatInfo);

				//ASSEMBLY_TIME=6 
				saStringBits = Common.SkipCommentsReadLineBits(streamReader, sbBitRawData);
				manufacturableData.assemblyTime = Convert.ToSingle(saStringBits[2], oNumberFormatInfo);

				saStringBits = Common.SkipCommentsReadLineBits(streamReader, sbBitRawData);
				// The count is a byte, 0 to 255, and Convert.ToByte throws above that. A count of
				// 0 reads no name lines. A count of 2 reads the next two lines, each giving a name
				// from its second token with quotes stripped.
				byte prereqNameCount = Convert.ToByte(saStringBits[2]);
				if (prereqNameCount > 0)
				for (byte i = 0; i < prereqNameCount; i++)
				{
					saStringBits = Common.SkipCommentsReadLineBits(streamReader, sbBitRawData);
					manufacturableData.prereqNames.Add(
						saStringBits[1].Trim('\"'));
				}

				//;END_OF_PRODUCTION 
				saStringBits = Common.SkipCommentsReadLineBits(streamReader, sbBitRawData);

				// The second closing line is consumed so the next read in Equipment.Load gets the
				// record's closing line.
				saStringBits = Common.SkipCommentsReadLineBits(streamReader, sbBitRawData);

				manufacturableData.rawData = sbBitRawData.ToString();

				return manufacturableData;

			}

			/// <summary>
			/// Lists assembly time before manufacturing time.
			/// </summary>
			public override string ToString()
			{
				return string.Format(
					"AssemblyTime {0}; ManufacturingTime {1}", 
					this.assemblyTime, 
					this.manufacturingTime);
			}
		}
	}
}
